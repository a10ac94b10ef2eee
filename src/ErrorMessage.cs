namespace Scales_Cloud
{
    /// <summary>
    /// The texts the popups show: OK1 for OK, error for Error and Message, and Interval1 for how
    /// long Error (seconds) and Message (milliseconds) stay open.
    /// </summary>
    static class ErrorMessage
    {
        static private string Error;
        static private string OK;
        static private int Interval;

        static public string error
        {
            get { return Error; }
            set { Error = value; }
        }
        static public string OK1
        {
            get { return OK; }
            set { OK = value; }
        }
        static public int Interval1
        {
            get { return Interval; }
            set { Interval = value; }
        }
    }
}
