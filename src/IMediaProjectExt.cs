/*
 * Exposes a project's clip collection; MediaProjectClipUnitExt subscribes to its ItemRemoved
 * event.
 */
namespace melveLia.MedullaClr.MediaClr.Service
{

    public interface IMediaProjectExt
    {

        IMediaClipCollection Clips { get; }

    }

}
