using System;

namespace melveLia.MedullaClr.MediaClr.Service
{
    /// <summary>
    /// Shown in the debugger so a transcode job can be told apart by its file names and length
    /// without expanding it.
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("SourceFileName:{SourceFileName} TargetFileName:{TargetFileName} Duration:{Duration}")]
    public class MediaClipTranscoder : IDisposable
    {

        /// <summary>
        /// Either clip may be null; every getter below then falls back to null, zero or
        /// TimeCode.Disabled instead of throwing.
        /// </summary>
        public MediaClipTranscoder(MediaClip sourceClip, MediaClip targetClip)
        {
            SourceClip = sourceClip;
            TargetClip = targetClip;
        }

        /// <summary>
        /// KopiePfaddatei
        /// </summary>
        public MediaClip TargetClip { get; protected set; }

        /// <summary>
        /// SchnappsPfaddatei
        /// </summary>
        public MediaClip SourceClip { get; protected set; }

        /// <summary>
        /// Optional and never set here; a subclass or caller assigns it when one transcoder handles
        /// the whole clip at once.
        /// </summary>
        public MediaClipMonolithicTranscoder MonolithicTranscoder { get; set; }


        public string SourceFileName
        {
            get
            {
                if (SourceClip != null)
                    return SourceClip.FileName;
                return null;
            }
        }


        public string TargetFileName
        {
            get
            {
                if (TargetClip != null)
                    return TargetClip.FileName;
                return null;
            }
        }


        /// <summary>
        /// Gibt die Dauer der TargetClip zurueck.
        /// </summary>
        public float Duration
        {
            get
            {
                if (TargetClip == null)
                    return 0;
                if (TargetClip.CutInTimeCode == TimeCode.Disabled || TargetClip.CutOutTimeCode == TimeCode.Disabled)
                    return 100;
                // Difference of the two cut times, e.g. cut in at 2.5 and cut out at 10.0 gives
                // 7.5.
                return (float)(TargetClip.CutOutTimeCode.Time - TargetClip.CutInTimeCode.Time);
            }
        }


        /// <summary>
        /// Start-Timecode definiert durch TargetClip.CutInTimeCode
        /// </summary>
        public TimeCode CutInTimeCode
        {
            get
            {
                if (TargetClip == null)
                    return TimeCode.Disabled;
                return TargetClip.CutInTimeCode;
            }
        }

        /// <summary>
        /// Stop-Timecode wie definiert durch TargetClip.CutOutTimeCode
        /// </summary>
        public TimeCode CutOutTimeCode
        {
            get
            {
                if (TargetClip == null)
                    return TimeCode.Disabled;
                return TargetClip.CutOutTimeCode;
            }
        }


        /// <summary>
        /// Always 0 here; subclasses that track progress override it.
        /// </summary>
        public virtual float Progress
        {
            get { return 0; }
        }


        /// <summary>
        /// Routes through PrvDispose so subclasses can add cleanup by overriding either method.
        /// </summary>
        public virtual void Dispose()
        {
            PrvDispose();
        }

        public virtual void PrvDispose()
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
        /// Bereitet den naechsten Frame vor. Kann in ein temporaeres File schreiben (kopiertes File).
        /// Gibt false falls es keine Frames mehr gibt false zurueck.
        /// </summary>
        public virtual bool NextFrame()
        {
            // The base transcoder has no frames, so a caller's frame loop ends at once and goes
            // straight to Finish.
            return false;
        }


        /// <summary>
        /// Lets a subclass hand out extra data under a key; the base knows no keys and gives null.
        /// </summary>
        public virtual object GetExtraObject(Guid key)
        {
            return null;
        }

    }
}
