/*
 * Stores, reads and removes objects attached to a clip ID, keyed by their type, and can dispose
 * them on removal.
 */
using System;

namespace melveLia.MedullaClr.MediaClr.Service
{
    public interface IMediaProjectClipUnitExt
    {

        Object GetProjectClipUnit(Guid clipID, Type unitObjectType);

        void SetProjectClipUnit(Guid clipID, Type unitObjectType, Object unitObject);

        void RemoveProjectClipUnits(Guid clipID, Boolean disposeObjects);

    }

}
