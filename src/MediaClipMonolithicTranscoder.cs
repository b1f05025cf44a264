/*
 * Base transcoder type whose Dispose and Close are empty virtual methods.
 */
using System;

namespace melveLia.MedullaClr.MediaClr.Service
{
    public class MediaClipMonolithicTranscoder : IDisposable
    {

        public virtual void Dispose()
        {
        }

        public virtual void Close()
        {
        }

    }

}
