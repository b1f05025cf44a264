/*
 * Keeps, for each clip GID, a table of objects keyed by their Type, with at most one object per
 * type. Attaching a project through MediaProjectExt subscribes to the ItemRemoved event of its
 * clip collection, so removing a clip from the project disposes and drops that clip's objects.
 * Get, set and remove lock on the clip table. ObjectDispose detaches the project and disposes each
 * stored IDisposable.
 */
using System;
using System.Collections.Generic;

namespace melveLia.MedullaClr.MediaClr.Service
{
    public class MediaProjectClipUnitExt : IMediaProjectClipUnitExt, IDisposable
    {

        public MediaProjectClipUnitExt()
        {
            Clips = new ClipDic();
        }


        /// <summary>
        /// Maps a unit type to the one object stored for it.
        /// </summary>
        private class UnitDic : Dictionary<Type, Object> { }


        /// <summary>
        /// Maps a clip GID to that clip's units.
        /// </summary>
        private class ClipDic : Dictionary<Guid, UnitDic> { }


        private ClipDic Clips;


        private IMediaProjectExt mMediaProjectExt;


        public virtual void Dispose()
        {
            ObjectDispose();
        }

        public void ObjectDispose()
        {
            // Detaching first stops ItemRemoved callbacks for the project while the table is being
            // cleared.
            MediaProjectExt = null;

            if (Clips != null)
            {
                // If one Dispose throws, the exception is reported and the loop ends. Clear still
                // runs, so later units are dropped without being disposed.
                try
                {
                    foreach (UnitDic units in Clips.Values)
                    {
                        foreach (Object unit in units.Values)
                        {
                            if (unit is System.IDisposable)
                                ((System.IDisposable)unit).Dispose();
                        }
                    }
                }
                catch (System.Exception e)
                {
                    melveLia.MedullaClr.Medulla.VerboseException(e);
                }
                Clips.Clear();
            }
        }

        public IMediaProjectExt MediaProjectExt
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return mMediaProjectExt; }
            set
            {
                // Unhooks the old project's collection before switching, so its removals no longer
                // touch this table. Setting null only detaches.
                if (mMediaProjectExt != value)
                {
                    if (mMediaProjectExt != null)
                        mMediaProjectExt.Clips.ItemRemoved -= Clips_ItemRemoved;
                    mMediaProjectExt = value;
                    if (mMediaProjectExt != null)
                        mMediaProjectExt.Clips.ItemRemoved += Clips_ItemRemoved;
                }
            }
        }

        private void Clips_ItemRemoved(object sender, pSystemClr.ContainerClr.ContainerCollectionItemEventArgs<MediaClip> e)
        {
            // Passes true, so the removed clip's IDisposable units are disposed as well as
            // dropped.
            RemoveProjectClipUnits(e.Item.GID, true);
        }


        public System.Object GetProjectClipUnit(
                                     Guid clipID,
                                     Type unitObjectType)
        {
            // A null type throws with the parameter name as the message. An unknown clip or type
            // returns null.
            if (unitObjectType == null) throw new NullReferenceException("unitObjectType");

            lock (Clips)
            {
                if (Clips.ContainsKey(clipID))
                {
                    UnitDic units = Clips[clipID];
                    if (units.ContainsKey(unitObjectType))
                        return units[unitObjectType];
                }
            }
            return null;
        }


        public void SetProjectClipUnit(
                    Guid clipID,
                    Type unitObjectType,
                    Object unitObject)
        {
            if (unitObjectType == null) throw new NullReferenceException("unitObjectType");

            lock (Clips)
            {
                // A non-null object is added, and the clip's table is created on first use. A
                // second object for the same clip and type throws instead of replacing the first.
                if (unitObject != null)
                {
                    if (!Clips.ContainsKey(clipID))
                        Clips.Add(clipID, new UnitDic());
                    UnitDic units = Clips[clipID];
                    if (units.ContainsKey(unitObjectType))
                        throw new System.Exception("Unit-Object already exists");
                    units.Add(unitObjectType, unitObject);
                }
                else if (Clips.ContainsKey(clipID))
                {
                    // A null object means removal: the stored unit is taken out and disposed if it
                    // is IDisposable. The clip's table is kept even when it becomes empty.
                    UnitDic units = Clips[clipID];
                    if (units.ContainsKey(unitObjectType))
                    {
                        Object unit = units[unitObjectType];
                        units.Remove(unitObjectType);
                        if (unit is System.IDisposable)
                            ((System.IDisposable)unit).Dispose();
                    }
                }
            }
        }


        public void RemoveProjectClipUnits(
                             Guid clipID,
                             bool disposeObjects)
        {
            lock (Clips)
            {
                if (Clips.ContainsKey(clipID))
                {
                    // With false, the units are only removed from the table and are not disposed.
                    if (disposeObjects)
                    {
                        UnitDic units = Clips[clipID];
                        foreach (Object unit in units.Values)
                        {
                            if (unit is System.IDisposable)
                                ((System.IDisposable)unit).Dispose();
                        }
                    }
                    Clips.Remove(clipID);
                }
            }
        }

    }

}
