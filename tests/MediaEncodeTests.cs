/*
 * Tests encode formats and settings: fresh format lists, composing formats and copying them into
 * settings, and the MP4 correction rules. It also tests filling empty fields from Default,
 * field-by-field equality and the registry round trip. The tests treat settings as a value: a copy
 * corrected on its own leaves the original unchanged.
 */
using System;
using Microsoft.Win32;
using Xunit;

namespace melveLia.MedullaClr.MediaClr.Service.Tests
{
    public class MediaEncodeTests
    {

        [Fact]
        public void FormatListsComposeAndMatchSettings()
        {
            // Each call returns a new list, so one caller's changes don't reach another's.
            Assert.NotSame(MediaEncodeFormat.GetVideoContainerFormats(), MediaEncodeFormat.GetVideoContainerFormats());
            Assert.Contains(MediaEncodeFormat.AudioALAC, MediaEncodeFormat.GetAudioFormats());

            MediaEncodeFormat vid = new MediaEncodeFormat("", MediaParam.MediaContainerType_MOV, MediaParam.MediaCodec_PRORES, MediaParam.MediaCodec_AC3);
            // The container and video come from the first format and the audio from the second:
            // MOV, ProRes and PCM16LE, with vid's AC3 dropped.
            MediaEncodeFormat x = MediaEncodeFormat.ComposeFrom(vid, MediaEncodeFormat.AudioPCM16);
            Assert.Equal(MediaParam.MediaContainerType_MOV, x.Container);
            Assert.Equal(MediaParam.MediaCodec_PRORES, x.VideoCodec);
            Assert.Equal(MediaParam.MediaCodec_PCM16LE, x.AudioCodec);
            // A null video format leaves the container Guid.Empty.
            x = MediaEncodeFormat.ComposeFrom(null, MediaEncodeFormat.AudioAAC);
            Assert.Equal(Guid.Empty, x.Container);
            Assert.Equal(MediaParam.MediaCodec_AAC, x.AudioCodec);
            // AssignIf(null) changes nothing; MovVideoH265 replaces the video codec, and the AAC
            // audio stays.
            x.AssignIf(null);
            x.AssignIf(MediaEncodeFormat.MovVideoH265);
            Assert.Equal(MediaParam.MediaCodec_H265, x.VideoCodec);
            Assert.Equal(MediaParam.MediaCodec_AAC, x.AudioCodec);

            MediaEncodeSettings s = MediaEncodeSettings.Default;
            // Starting from Default, MOV and MJPEG replace the container and video, while
            // Default's AAC audio stays.
            s.AssignIf(MediaEncodeFormat.MovVideoMJpeg);
            Assert.Equal(MediaParam.MediaContainerType_MOV, s.Container);
            Assert.Equal(MediaParam.MediaCodec_MJPEG, s.VideoCodec);
            Assert.Equal(MediaParam.MediaCodec_AAC, s.AudioCodec);
            Assert.True(s.EqualIf(MediaEncodeFormat.MovVideoMJpeg));
            Assert.True(s.EqualIf(MediaEncodeFormat.AudioAAC));
            // EqualIf compares only what the format sets: a format with nothing set matches, while
            // one with other video or audio does not.
            Assert.True(s.EqualIf(new MediaEncodeFormat()));
            Assert.False(s.EqualIf(MediaEncodeFormat.MovVideoH264));
            Assert.False(s.EqualIf(MediaEncodeFormat.AudioPCM16));
        }


        [Fact]
        public void CorrectionsFollowTheMp4Rule()
        {
            // MP4, H264 and PCM16LE, with an empty profile and both flags true: PCM16LE in MP4
            // makes the settings not encodeable.
            MediaEncodeSettings s = new MediaEncodeSettings(MediaParam.MediaContainerType_MP4, MediaParam.MediaCodec_H264, MediaParam.MediaCodec_PCM16LE, Guid.Empty, true, true);
            Assert.False(MediaEncodeSettings.Encodeable(s));
            MediaEncodeSettings v = s;
            // v is a copy of s. CorrectForVideo keeps MP4 and swaps the audio to AAC, while
            // CorrectForAudio on s keeps PCM16LE and moves the container to MOV.
            v.CorrectForVideo();
            Assert.Equal(MediaParam.MediaCodec_AAC, v.AudioCodec);
            Assert.Equal(MediaParam.MediaContainerType_MP4, v.Container);
            Assert.True(MediaEncodeSettings.Encodeable(v));
            s.CorrectForAudio();
            Assert.Equal(MediaParam.MediaCodec_PCM16LE, s.AudioCodec);
            Assert.Equal(MediaParam.MediaContainerType_MOV, s.Container);
            Assert.True(MediaEncodeSettings.Encodeable(s));

            s = new MediaEncodeSettings(MediaParam.MediaContainerType_MP4, MediaParam.MediaCodec_PRORES, MediaParam.MediaCodec_AAC, Guid.Empty, true, true);
            Assert.False(MediaEncodeSettings.Encodeable(s));
            // ProRes in MP4 fails only while video is enabled; CorrectForVideo then moves the
            // container to MOV.
            s.VideoEnabled = false;
            Assert.True(MediaEncodeSettings.Encodeable(s));
            s.VideoEnabled = true;
            s.CorrectForVideo();
            Assert.Equal(MediaParam.MediaContainerType_MOV, s.Container);
            // AC3 in MP4 passes when the last flag, the audio one, is false.
            s = new MediaEncodeSettings(MediaParam.MediaContainerType_MP4, MediaParam.MediaCodec_H264, MediaParam.MediaCodec_AC3, Guid.Empty, true, false);
            Assert.True(MediaEncodeSettings.Encodeable(s));
        }


        [Fact]
        public void EmptyFieldsComeFromDefaultAndEqualityCoversEveryField()
        {
            // The int constructor leaves the fields empty and both flags false. ReplaceEmptyFields
            // fills only the empty fields from Default, so H265 and the false flags stay.
            MediaEncodeSettings s = new MediaEncodeSettings(0);
            s.VideoCodec = MediaParam.MediaCodec_H265;
            s.ReplaceEmptyFields();
            Assert.Equal(MediaParam.MediaCodec_H265, s.VideoCodec);
            Assert.Equal(MediaParam.MediaContainerType_MP4, s.Container);
            Assert.Equal(MediaParam.MediaCodec_AAC, s.AudioCodec);
            Assert.Equal(MediaParam.MediaObjectValue_EncodeProfile_NormalMedium, s.EncodeProfile);
            Assert.False(s.VideoEnabled || s.AudioEnabled);

            s.VideoCodec = MediaParam.MediaCodec_H264;
            // One differing pair of fields, here the flags, makes != true and ToString differ;
            // once the flags match, == and ToString agree with Default.
            Assert.True(s != MediaEncodeSettings.Default);
            Assert.NotEqual(MediaEncodeSettings.Default.ToString(), s.ToString());
            s.VideoEnabled = s.AudioEnabled = true;
            Assert.True(s == MediaEncodeSettings.Default);
            Assert.Equal(MediaEncodeSettings.Default.ToString(), s.ToString());
        }


        [Fact]
        public void SettingsRoundTripThroughTheRegistry()
        {
            // A new Guid subkey per run keeps runs from seeing each other's values.
            string path = @"Software\melveLia\MediaServiceTests\" + Guid.NewGuid().ToString("N");
            RegistryKey key = Registry.CurrentUser.CreateSubKey(path);
            try
            {
                // DeleteValue on a key with no values must not throw.
                MediaEncodeSettings.DeleteValue(key);
                MediaEncodeSettings s = new MediaEncodeSettings(MediaParam.MediaContainerType_MOV, MediaParam.MediaCodec_PRORES, MediaParam.MediaCodec_ALAC, Guid.Empty, false, true);
                s.Save(key);
                // == after Load confirms that every field, the empty profile too, survives Save
                // and Load.
                Assert.True(MediaEncodeSettings.Load(key, MediaEncodeSettings.Default) == s);

                // With AudioCodec and VideoEnabled deleted, Load takes those two from Default (AAC
                // and true) and keeps the stored ProRes and empty profile.
                key.DeleteValue("AudioCodec");
                key.DeleteValue("VideoEnabled");
                MediaEncodeSettings loaded = MediaEncodeSettings.Load(key, MediaEncodeSettings.Default);
                Assert.Equal(MediaParam.MediaCodec_AAC, loaded.AudioCodec);
                Assert.True(loaded.VideoEnabled);
                Assert.Equal(MediaParam.MediaCodec_PRORES, loaded.VideoCodec);
                Assert.Equal(Guid.Empty, loaded.EncodeProfile);

                MediaEncodeSettings.DeleteValue(key);
                // DeleteValue removes every value Save wrote.
                Assert.Empty(key.GetValueNames());
            }
            finally
            {
                key.Close();
                // DeleteSubKeyTree in finally removes the test key even when an assert fails.
                Registry.CurrentUser.DeleteSubKeyTree(path);
            }
        }

    }
}
