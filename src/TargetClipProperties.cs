namespace melveLia.MedullaClr.MediaClr.Service
{
    /// <summary>
    /// The properties IMediaProjectTargetClipProperties stores per clip; the caller fills them.
    /// </summary>
    public class TargetClipProperties
    {
    }
}
