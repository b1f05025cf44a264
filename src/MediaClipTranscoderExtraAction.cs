using System;

namespace melveLia.MedullaClr.MediaClr.Service
{
    /// <summary>
    /// Per-clip action run alongside a transcode, with the same Begin, MoveNext, Finish and Abort
    /// life cycle.
    /// </summary>
    public class MediaClipTranscoderExtraAction : IDisposable
    {

        public MediaClipTranscoderExtraAction(MediaClip sourceClip, MediaClip targetClip)
        {
            SourceClip = sourceClip;
            TargetClip = targetClip;
        }


        public MediaClip TargetClip { get; protected set; }

        public MediaClip SourceClip { get; protected set; }

        /// <summary>
        /// Empty by default; subclasses supply a label for the action.
        /// </summary>
        public virtual string Text
        {
            get { return ""; }
        }

        public virtual float Duration
        {
            get
            {
                if (TargetClip == null)
                    return 0;
                // Same rule as the transcoder: a disabled cut point yields the fixed length 100.
                if (TargetClip.CutInTimeCode == TimeCode.Disabled
                  || TargetClip.CutOutTimeCode == TimeCode.Disabled)
                    return 100;
                return (float)(TargetClip.CutOutTimeCode.Time - TargetClip.CutInTimeCode.Time);
            }
        }


        public virtual float Progress
        {
            get { return 0; }
        }

        public virtual void Dispose()
        {
        }

        /// <summary>
        /// Initialisiert den Transcode-Prozess. Wird einmalig nach Konstruktor aufgerufen.
        /// </summary>
        public virtual void Begin()
        {
        }

        /// <summary>
        /// Beendet den Transcode-Prozess. Wird nach Nextframe aufgerufen, wenn es keinen Frame mehr gibt.
        /// </summary>        
        public virtual void Finish()
        {
        }

        /// <summary>
        /// Stopt den Transcode-Prozess. Wird aufgerufen wenn der Benutzer Abbruch drueckt.
        /// </summary>
        public virtual void Abort()
        {
        }


        /// <summary>
        /// False in the base, so a step loop over an action ends without doing work.
        /// </summary>
        public virtual bool MoveNext()
        {
            return false;
        }

        public virtual object GetExtraObject(Guid key)
        {
            return null;
        }

    }

}
