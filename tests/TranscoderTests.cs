/*
 * Checks the transcode job and its extra action. Names come from the source and target clips,
 * Duration is the target's cut length in seconds, and Begin, one step and Finish run with no
 * frames.
 */
using Xunit;

namespace melveLia.MedullaClr.MediaClr.Service.Tests
{
    public class TranscoderTests
    {

        [Fact]
        public void TranscodeJobsGiveNamesAndTheCutLength()
        {
            MediaClip source = new MediaClip { FileName = "source.mov" };
            MediaClip target = new MediaClip { FileName = "target.mp4", CutInTimeCode = new TimeCode(2.5), CutOutTimeCode = new TimeCode(10.0) };
            MediaClipTranscoder transcoder = new MediaClipTranscoder(source, target);
            MediaClipTranscoderExtraAction action = new MediaClipTranscoderExtraAction(source, target);
            Assert.Equal("source.mov", transcoder.SourceFileName);
            Assert.Equal("target.mp4", transcoder.TargetFileName);
            // 10.0 − 2.5 gives 7.5 seconds for both types.
            Assert.Equal(7.5f, transcoder.Duration);
            Assert.Equal(7.5f, action.Duration);

            transcoder.Begin();
            // No frames are produced, so the first NextFrame and MoveNext both return false.
            Assert.False(transcoder.NextFrame());
            transcoder.Finish();
            action.Begin();
            Assert.False(action.MoveNext());
            action.Finish();
        }


        [Fact]
        public void DurationFallsBackWithoutCutPointsOrTarget()
        {
            MediaClip target = new MediaClip { CutInTimeCode = new TimeCode(1) };
            // With only cut in set, cut out stays Disabled and Duration falls back to 100. With no
            // target it is 0, the names are null and both cut points are TimeCode.Disabled.
            Assert.Equal(100f, new MediaClipTranscoder(null, target).Duration);
            Assert.Equal(100f, new MediaClipTranscoderExtraAction(null, target).Duration);

            MediaClipTranscoder empty = new MediaClipTranscoder(null, null);
            Assert.Equal(0f, empty.Duration);
            Assert.Equal(0f, new MediaClipTranscoderExtraAction(null, null).Duration);
            Assert.Null(empty.SourceFileName);
            Assert.Null(empty.TargetFileName);
            Assert.Same(TimeCode.Disabled, empty.CutInTimeCode);
            Assert.Same(TimeCode.Disabled, empty.CutOutTimeCode);
        }

    }
}
