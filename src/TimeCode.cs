namespace melveLia.MedullaClr.MediaClr.Service
{
    /// <summary>
    /// A point in time of a clip, in seconds. TimeCode.Disabled is the one instance that marks an
    /// unset cut point; it is compared with ==.
    /// </summary>
    public class TimeCode
    {

        public static readonly TimeCode Disabled = new TimeCode(0);


        public TimeCode(double time)
        {
            Time = time;
        }

        /// <summary>
        /// Seconds from the start of the clip.
        /// </summary>
        public double Time { get; private set; }

    }
}
