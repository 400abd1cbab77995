namespace TelreLin.ProgressBar
{
    /// <summary>
    /// The state of the tools' progress window.
    /// </summary>
    public static class Progress
    {
        public static bool IsCancelButtonVisible { get; private set; } = true;

        public static void HideCancelButton()
        {
            IsCancelButtonVisible = false;
        }
    }
}
