namespace Papa.Common
{
    /// <summary>
    /// Message for wait cursors
    /// </summary>
    public class IsBusyMessage
    {
        /// <summary>
        /// Determines if the cursor should be busy
        /// </summary>
        public bool IsBusy { get; private set; }

        /// <summary>
        /// Initializes a cew instance of <see cref="IsBusyMessage" />
        /// </summary>
        /// <param name="isBusy"></param>
        public IsBusyMessage(bool isBusy)
        {
            // Set only here, so a message keeps the busy state it was created with.
            IsBusy = isBusy;
        }
    }
}
