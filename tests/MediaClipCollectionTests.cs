/*
 * Checks the clip list's lookups by file name, GID and output file name. Names match ignoring
 * case; a miss gives null from Find and false from Contains.
 */
using System;
using System.IO;
using Xunit;

namespace melveLia.MedullaClr.MediaClr.Service.Tests
{
    public class MediaClipCollectionTests
    {

        [Fact]
        public void LookupsFindTheMatchingClipOrNothing()
        {
            MediaClip a = new MediaClip { FileName = "Holiday.avi", OutputFileName = Path.Combine("out", "Holiday.mp4") };
            MediaClip b = new MediaClip { FileName = "Party.mov" };
            // b comes first, so each search passes over a clip that doesn't match before reaching
            // a.
            IMediaClipCollection clips = new MediaClipCollection { b, a };

            Assert.Same(a, clips.FindByFileName("holiday.AVI"));
            Assert.True(clips.ContainsFileName("PARTY.mov"));
            Assert.Null(clips.FindByFileName("Other.avi"));
            Assert.False(clips.ContainsFileName("Other.avi"));

            Assert.Same(b, clips.FindByGID(b.GID));
            Assert.True(clips.ContainsGID(a.GID));
            Assert.Null(clips.FindByGID(Guid.NewGuid()));
            Assert.False(clips.ContainsGID(Guid.NewGuid()));

            Assert.Same(a, clips.FindByOutputFileName(Path.Combine("OUT", "holiday.mp4")));
            // Without plainFileName the whole path must match, so the bare name finds nothing.
            // With true only the file name part of each output name is compared, and b's null
            // OutputFileName matches nothing.
            Assert.Null(clips.FindByOutputFileName("Holiday.mp4"));
            Assert.True(clips.ContainsOutputFileName(Path.Combine("out", "HOLIDAY.mp4"), false));
            Assert.False(clips.ContainsOutputFileName("Holiday.mp4", false));
            Assert.True(clips.ContainsOutputFileName("holiday.MP4", true));
            Assert.False(clips.ContainsOutputFileName("Party.mp4", true));
        }

    }
}
