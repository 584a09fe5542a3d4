/*
 * Stores an integer and raises OnProgressChanged synchronously on every set, even when the value
 * is unchanged.
 */
namespace GASmixingDEVICE
{
    /// <summary>
    /// Setting Progress tells every OnProgressChanged handler the new value.
    /// </summary>
    public class ProgressReport
    {
        public delegate void ProgressChangedHandler(int progress);

        public event ProgressChangedHandler OnProgressChanged;

        private int progress;

        public int Progress
        {
            get { return progress; }
            set
            {
                progress = value;
                // Copying the event to a local lets the null test and the call use the same
                // handler list.
                ProgressChangedHandler handler = OnProgressChanged;
                if (handler != null)
                    handler(value);
            }
        }
    }
}
