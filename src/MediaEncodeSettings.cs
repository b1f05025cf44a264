/*
 * Holds a complete encode choice as a value type: container, codecs, encode profile, and flags
 * that enable video and audio. Partial MediaEncodeFormat values are merged in with AssignIf or
 * compared with EqualIf. ReplaceEmptyFields fills empty GUIDs from Default. CorrectForAudio and
 * CorrectForVideo switch to MOV when the pair is not H264 plus AAC. Save, Load and DeleteValue
 * persist the six fields as registry values under a key the caller supplies.
 */
using System;
using Microsoft.Win32;


namespace melveLia.MedullaClr.MediaClr.Service
{
    public struct MediaEncodeSettings
    {
        public Guid VideoCodec;
        public Guid AudioCodec;
        public Guid Container;
        public Guid EncodeProfile;
        public bool VideoEnabled;
        public bool AudioEnabled;

        /// <summary>
        /// The Int32 argument is not used. The result has all GUIDs empty and both streams
        /// disabled.
        /// </summary>
        public MediaEncodeSettings(Int32 v)
        {
            VideoCodec = Guid.Empty;
            AudioCodec = Guid.Empty;
            Container = Guid.Empty;
            EncodeProfile = Guid.Empty;
            VideoEnabled = false;
            AudioEnabled = false;
        }


        public MediaEncodeSettings(Guid container,
                                   Guid vidCodec,
                                   Guid audCodec,
                                   Guid encProfile,
                                   bool vidEnabled,
                                   bool audEnabled)
        {
            VideoCodec = vidCodec;
            AudioCodec = audCodec;
            Container = container;
            EncodeProfile = encProfile;
            VideoEnabled = vidEnabled;
            AudioEnabled = audEnabled;
        }


        /// <summary>
        /// Uses the same overlay rule as MediaEncodeFormat.AssignIf, and never changes
        /// EncodeProfile or the enable flags. Being a struct method, it changes only the variable
        /// it is called on.
        /// </summary>
        public void AssignIf(MediaEncodeFormat v)
        {
            if (v != null)
            {
                if (v.Container != System.Guid.Empty)
                    Container = v.Container;
                if (v.VideoCodec != System.Guid.Empty)
                    VideoCodec = v.VideoCodec;
                if (v.AudioCodec != System.Guid.Empty)
                    AudioCodec = v.AudioCodec;
            }
        }

        /// <summary>
        /// Compares only the fields that v sets, so an empty GUID in v matches anything; against
        /// AudioAAC, for example, only AudioCodec is checked. Unlike AssignIf, a null v throws
        /// NullReferenceException.
        /// </summary>
        public bool EqualIf(MediaEncodeFormat v)
        {
            if (v.Container != Guid.Empty)
            {
                if (Container != v.Container)
                    return false;
            }
            if (v.VideoCodec != Guid.Empty)
            {
                if (VideoCodec != v.VideoCodec)
                    return false;
            }
            if (v.AudioCodec != Guid.Empty)
            {
                if (AudioCodec != v.AudioCodec)
                    return false;
            }
            return true;
        }


        /// <summary>
        /// Fills each empty GUID from Default but leaves the enable flags as they are. All-empty
        /// settings therefore become MP4, H264, AAC and NormalMedium while staying disabled.
        /// </summary>
        public void ReplaceEmptyFields()
        {
            if (EncodeProfile == Guid.Empty)
                EncodeProfile = MediaEncodeSettings.Default.EncodeProfile;
            if (Container == Guid.Empty)
                Container = MediaEncodeSettings.Default.Container;
            if (VideoCodec == Guid.Empty)
                VideoCodec = MediaEncodeSettings.Default.VideoCodec;
            if (AudioCodec == Guid.Empty)
                AudioCodec = MediaEncodeSettings.Default.AudioCodec;
        }


        public static readonly MediaEncodeSettings Default = new MediaEncodeSettings(
                                               MediaParam.MediaContainerType_MP4,
                                               MediaParam.MediaCodec_H264,
                                               MediaParam.MediaCodec_AAC,
                                               MediaParam.MediaObjectValue_EncodeProfile_NormalMedium,
                                               true, true);


        /// <summary>
        /// Forces MOV whenever the pair is not H264 plus AAC. It never switches back to MP4.
        /// </summary>
        public void CorrectForAudio()
        {
            if (VideoCodec != MediaParam.MediaCodec_H264 || AudioCodec != MediaParam.MediaCodec_AAC)
                Container = MediaParam.MediaContainerType_MOV;
        }


        /// <summary>
        /// First restores AAC when H264 already sits in MP4, so the second check then keeps MP4.
        /// Example: H264 with PCM16 in MP4 becomes H264 with AAC in MP4, while ProRes in MP4
        /// becomes ProRes in MOV and keeps its audio codec.
        /// </summary>
        public void CorrectForVideo()
        {
            if (VideoCodec == MediaParam.MediaCodec_H264 && Container == MediaParam.MediaContainerType_MP4)
                AudioCodec = MediaParam.MediaCodec_AAC;
            if (VideoCodec != MediaParam.MediaCodec_H264 || AudioCodec != MediaParam.MediaCodec_AAC)
                Container = MediaParam.MediaContainerType_MOV;
        }


        /// <summary>
        /// Writes the flags as integer 0 or 1 and the GUIDs as strings. Load casts to exactly these
        /// types.
        /// </summary>
        public void Save(RegistryKey key)
        {
            key.SetValue("VideoEnabled", VideoEnabled ? 1 : 0);
            key.SetValue("AudioEnabled", AudioEnabled ? 1 : 0);
            key.SetValue("Container", Container.ToString());
            key.SetValue("VideoCodec", VideoCodec.ToString());
            key.SetValue("AudioCodec", AudioCodec.ToString());
            key.SetValue("EncodeProfile", EncodeProfile.ToString());
        }


        /// <summary>
        /// Passing false makes a missing value be skipped instead of throwing.
        /// </summary>
        public static void DeleteValue(RegistryKey key)
        {
            key.DeleteValue("VideoEnabled", false);
            key.DeleteValue("AudioEnabled", false);
            key.DeleteValue("Container", false);
            key.DeleteValue("VideoCodec", false);
            key.DeleteValue("AudioCodec", false);
            key.DeleteValue("EncodeProfile", false);
        }


        /// <summary>
        /// Starts from the copy passed in and overwrites only the values present in the key, so
        /// missing values keep the caller's defaults. A value stored with another type makes the
        /// cast throw InvalidCastException. A malformed GUID string makes new Guid throw
        /// FormatException.
        /// </summary>
        public static MediaEncodeSettings Load(RegistryKey key, MediaEncodeSettings Settings)
        {
            Object v = key.GetValue("VideoEnabled");
            if (v != null)
                Settings.VideoEnabled = ((int)v == 0) ? false : true;

            v = key.GetValue("AudioEnabled");
            if (v != null)
                Settings.AudioEnabled = ((int)v == 0) ? false : true;

            v = key.GetValue("Container");
            if (v != null)
                Settings.Container = new Guid((string)v);

            v = key.GetValue("VideoCodec");
            if (v != null)
                Settings.VideoCodec = new Guid((string)v);

            v = key.GetValue("AudioCodec");
            if (v != null)
                Settings.AudioCodec = new Guid((string)v);

            v = key.GetValue("EncodeProfile");
            if (v != null)
                Settings.EncodeProfile = new Guid((string)v);

            return Settings;
        }


        /// <summary>
        /// Only MP4 is restricted: enabled audio must be AAC and enabled video must be H264. The
        /// codec of a disabled stream is not checked, and any other container passes.
        /// </summary>
        public static bool Encodeable(MediaEncodeSettings v)
        {
            if (v.AudioEnabled == true)
            {
                if (v.Container == MediaParam.MediaContainerType_MP4 && v.AudioCodec != MediaParam.MediaCodec_AAC)
                    return false;
            }
            if (v.VideoEnabled == true)
            {
                if (v.Container == MediaParam.MediaContainerType_MP4 && v.VideoCodec != MediaParam.MediaCodec_H264)
                    return false;
            }
            return true;
        }


        /// <summary>
        /// Joins the fields without separators: the two flag words, then the video codec, audio
        /// codec, container and profile GUIDs.
        /// </summary>
        public override string ToString()
        {
            return VideoEnabled.ToString()
                 + AudioEnabled.ToString()
                 + VideoCodec.ToString()
                 + AudioCodec.ToString()
                 + Container.ToString()
                 + EncodeProfile.ToString();
        }

        public static bool operator ==(MediaEncodeSettings a, MediaEncodeSettings b)
        {
            return a.VideoCodec == b.VideoCodec &&
                   a.AudioCodec == b.AudioCodec &&
                   a.Container == b.Container &&
                   a.EncodeProfile == b.EncodeProfile &&
                   a.VideoEnabled == b.VideoEnabled &&
                   a.AudioEnabled == b.AudioEnabled;
        }

        public static bool operator !=(MediaEncodeSettings a, MediaEncodeSettings b)
        {
            return !(a == b);
        }

    }

}
