/*
 * Gives each container, video codec, audio codec and encode profile a fixed Guid. Settings hold
 * these values in Container, VideoCodec, AudioCodec and EncodeProfile, and the tests compare
 * against them.
 */
using System;

namespace melveLia.MedullaClr.MediaClr.Service
{
    /// <summary>
    /// Fixed identifiers of containers, codecs and encode profiles. Settings are saved to the
    /// registry as these values, so they must never change.
    /// </summary>
    public static class MediaParam
    {

        /// <summary>
        /// The tests show MP4 counting as not encodeable with PCM16LE audio or ProRes video until
        /// the settings are corrected.
        /// </summary>
        public static readonly Guid MediaContainerType_MP4 = new Guid("C5734B98-54A1-4C2C-BBB6-26D7C61B9B8C");
        public static readonly Guid MediaContainerType_MOV = new Guid("1D3A8FDF-D7D4-4467-8E58-79C33BC9045D");

        public static readonly Guid MediaCodec_H264 = new Guid("220651EE-D6CF-4F9C-A77B-39846454859F");
        public static readonly Guid MediaCodec_H265 = new Guid("62D54BEB-8C8B-45C0-A51E-3F5296460966");
        public static readonly Guid MediaCodec_PRORES = new Guid("136C7554-C1C2-431B-AE6B-B7095FBFDD28");
        public static readonly Guid MediaCodec_MJPEG = new Guid("6224FA8A-6C24-40BF-B8E2-5CCA7D77A53C");

        /// <summary>
        /// AAC is Default's audio codec and the one CorrectForVideo puts in when MP4 can't carry
        /// the audio.
        /// </summary>
        public static readonly Guid MediaCodec_AAC = new Guid("E7445146-45BA-490B-A1B4-DCCE62CB0C22");
        public static readonly Guid MediaCodec_PCM16LE = new Guid("3E428260-FD32-4C77-8BB4-8C41621F3E11");
        public static readonly Guid MediaCodec_AC3 = new Guid("41C601FB-2D7C-4338-8386-8BFCD89A2AF2");
        public static readonly Guid MediaCodec_ALAC = new Guid("C7BBC75C-A837-4855-91EF-DF817307395D");

        /// <summary>
        /// ReplaceEmptyFields fills an empty EncodeProfile with this value.
        /// </summary>
        public static readonly Guid MediaObjectValue_EncodeProfile_NormalMedium = new Guid("CD7E6AF8-81AC-4B4C-8931-48E66E3679DD");

    }
}
