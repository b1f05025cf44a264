using System.ComponentModel;


namespace melveLia.MedullaClr.MediaClr.Service
{
    /// <summary>
    /// The Description texts are the names shown to the user; the numbers fix each mode's value.
    /// </summary>
    public enum TargetClipTimeBaseMode : int
    {
        /// <summary>
        /// Targetclip.(In/Out)TimeCode = Sourceclip.(In/Out)TimeCode
        /// </summary>
        [Description("Original Time Base")]           Original = 0,

        /// <summary>
        /// Targetclip.(In/Out)TimeCode Original, aber auf Timebase Frames/Sec, 23.97 usw angepasst!!!!
        /// Targetclip.(In/Out)TimeCode
        /// </summary>
        [Description("Automatic Time Base Adjustment")]            AutoAdjust = 1,

        /// <summary>
        /// Targetclip.(In/Out)TimeCode nach Userwunsch
        /// </summary>
        [Description("Custom Time Base")]                Custom = 2,

        /// <summary>
        /// Like AutoAdjust, but maps the frame rate to PAL or NTSC.
        /// </summary>
        [Description("Automatic Time Base Adjustment (Frame Rate to PAL/NTSC)")] AutoPalNtsc = 3

    }
}
