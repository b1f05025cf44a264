/*
 * Declares a clip bin contract: the full clip collection, the selected subset and a single caret
 * clip, each with its own change event. Per-clip added, removed and property-changed events carry
 * MediaClipEventArgs.
 */
using System;

namespace melveLia.MedullaClr.MediaClr.Service
{
    /// <summary>
    /// Interface eines Clip-Bins als Datenstruktur
    /// </summary>
    public interface IMediaClipBin
    {

        /// <summary>
        /// BinClips
        /// </summary>
        event EventHandler BinClipsChanged;

        /// <summary>
        /// SelectedClips
        /// </summary>
        event EventHandler SelectedClipsChanged;

        event EventHandler CaretClipChanged;

        event EventHandler<MediaClipEventArgs> ClipPropertyChanged;

        event EventHandler<MediaClipEventArgs> BinClipAdded;

        event EventHandler<MediaClipEventArgs> BinClipRemoved;

        IMediaClipCollection BinClips { get; }

        IMediaClipCollection SelectedClips { get; }

        /// <summary>
        /// Unlike the two read-only collections, the caret clip can be set through the interface.
        /// </summary>
        MediaClip CaretClip { get; set; }

    }

}
