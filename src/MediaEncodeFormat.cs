/*
 * Describes an encode target as a display text plus container, video codec and audio codec GUIDs,
 * where Guid.Empty counts as unset. Static presets cover video containers, which set a container
 * and a video codec, and audio-only formats, which set only the audio codec. AssignIf overlays
 * only the set GUIDs of another format, and ComposeFrom uses it to merge a video preset and an
 * audio preset into one new format.
 */
using System;

namespace melveLia.MedullaClr.MediaClr.Service
{
    public class MediaEncodeFormat
    {

        public string Text { get; set; }


        public Guid VideoCodec;
        public Guid AudioCodec;
        public Guid Container;
        /// <summary>
        /// The constructor order is text, container, video codec, audio codec. The video presets
        /// therefore leave the audio codec empty.
        /// </summary>
        public static readonly MediaEncodeFormat Mp4VideoH264 = new MediaEncodeFormat("AVC/H264 (mp4)", MediaParam.MediaContainerType_MP4, MediaParam.MediaCodec_H264, System.Guid.Empty);
        public static readonly MediaEncodeFormat MovVideoH264 = new MediaEncodeFormat("AVC/H264 (mov)", MediaParam.MediaContainerType_MOV, MediaParam.MediaCodec_H264, System.Guid.Empty);
        public static readonly MediaEncodeFormat MovVideoH265 = new MediaEncodeFormat("HEVC/H265 (mov)", MediaParam.MediaContainerType_MOV, MediaParam.MediaCodec_H265, System.Guid.Empty);
        public static readonly MediaEncodeFormat MovVideoProRes = new MediaEncodeFormat("Apple ProRes (mov)", MediaParam.MediaContainerType_MOV, MediaParam.MediaCodec_PRORES, System.Guid.Empty);
        public static readonly MediaEncodeFormat MovVideoMJpeg = new MediaEncodeFormat("MJpeg (mov)", MediaParam.MediaContainerType_MOV, MediaParam.MediaCodec_MJPEG, System.Guid.Empty);
        /// <summary>
        /// Audio presets set only the audio codec, so AssignIf with one of them leaves the
        /// container and the video codec untouched.
        /// </summary>
        public static readonly MediaEncodeFormat AudioAAC = new MediaEncodeFormat("AAC", System.Guid.Empty, System.Guid.Empty, MediaParam.MediaCodec_AAC);
        public static readonly MediaEncodeFormat AudioPCM16 = new MediaEncodeFormat("PCM 16bit", System.Guid.Empty, System.Guid.Empty, MediaParam.MediaCodec_PCM16LE);
        public static readonly MediaEncodeFormat AudioAC3 = new MediaEncodeFormat("AC-3", System.Guid.Empty, System.Guid.Empty, MediaParam.MediaCodec_AC3);
        public static readonly MediaEncodeFormat AudioALAC = new MediaEncodeFormat("Apple Lossless (ALAC)", System.Guid.Empty, System.Guid.Empty, MediaParam.MediaCodec_ALAC);


        public MediaEncodeFormat()
        {
            Text = "";
            Container = Guid.Empty;
            VideoCodec = Guid.Empty;
            AudioCodec = Guid.Empty;
        }


        public MediaEncodeFormat(string text, Guid container, Guid videoCodec, Guid audioCodec)
        {
            Text = text;
            Container = container;
            VideoCodec = videoCodec;
            AudioCodec = audioCodec;
        }


        /// <summary>
        /// Copies each non-empty GUID of v over this instance. Text is never copied, and a null v
        /// is ignored.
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
        /// Example: ComposeFrom(Mp4VideoH264, AudioAAC) yields an MP4 container, H264 video, AAC
        /// audio and empty Text. aud is applied second, so its non-empty fields win over those of
        /// vid.
        /// </summary>
        public static MediaEncodeFormat ComposeFrom(MediaEncodeFormat vid, MediaEncodeFormat aud)
        {
            MediaEncodeFormat format = new MediaEncodeFormat();
            if (vid != null)
                format.AssignIf(vid);
            if (aud != null)
                format.AssignIf(aud);
            return format;
        }


        /// <summary>
        /// Builds a new array on each call, so changing the array does not affect other callers.
        /// The elements, however, are the shared static preset instances.
        /// </summary>
        public static MediaEncodeFormat[] GetVideoContainerFormats()
        {
            return new MediaEncodeFormat[] {
               MediaEncodeFormat.Mp4VideoH264,
               MediaEncodeFormat.MovVideoH264,
               MediaEncodeFormat.MovVideoMJpeg,
               MediaEncodeFormat.MovVideoProRes,
               MediaEncodeFormat.MovVideoH265
            };
        }


        public static MediaEncodeFormat[] GetAudioFormats()
        {
            return new MediaEncodeFormat[] {
               MediaEncodeFormat.AudioAAC,
               MediaEncodeFormat.AudioPCM16,
               MediaEncodeFormat.AudioAC3,
               MediaEncodeFormat.AudioALAC
            };
        }

    }
}
