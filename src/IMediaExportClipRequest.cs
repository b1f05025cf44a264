using System;

namespace melveLia.MedullaClr.MediaClr.Service
{
    /// <summary>
    /// Hooks the export asks whether a clip needs transcoding and through which the target clip is
    /// created.
    /// </summary>
    public interface IMediaExportClipRequest
    {

        /// <summary>
        /// Liefert true falls zum Export der Targetclip benoetigt wird
        /// </summary>
        Boolean TranscodeRequired(MediaClip sourceClip, MediaClip targetClip);

        /// <summary>
        /// Liefert new MediaClip falls zum Export der Targetclip benoetigt wird
        /// </summary>
        MediaClip NewTranscodeTargetClipFrom(MediaClip sourceClip, String targetFileName);

        /// <summary>
        /// Transcoding fertig. Nur falls "TranscodeRequired"  true geliefert hatte
        /// </summary>        
        void TranscodeFinished(MediaClip sourceClip, MediaClip targetClip);

        /// <summary>
        /// Hands the export an identity block stored under a key, with a comment.
        /// </summary>
        void SetExportIdentity(Guid key, Byte[] identityData, String comment);

    }
}
