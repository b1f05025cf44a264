/*
 * Gets, sets and removes the TargetClipProperties stored for each clip ID.
 */
using System;

namespace melveLia.MedullaClr.MediaClr.Service
{
    public interface IMediaProjectTargetClipProperties
    {

        TargetClipProperties GetTargetClipProperties(Guid clipID);

        void SetTargetClipProperties(Guid clipID, TargetClipProperties pValue);

        void RemoveTargetClipProperties(Guid clipID);

    }

}
