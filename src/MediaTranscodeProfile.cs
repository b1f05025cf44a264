/*
 * Transcode quality levels with display descriptions. Medium is 0 and thus the default value, and
 * Unknown is -1.
 */
using System.ComponentModel;


namespace melveLia.MedullaClr.MediaClr.Service
{
    public enum MediaTranscodeProfile : int
    {
        [Description("Medium")]            Medium = 0,
        [Description("Low")]               Low = 1,
        [Description("High")]              High = 2,
        [Description("Unknown Profile")]   Unknown = -1
    }

}
