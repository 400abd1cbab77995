using System;
using System.Windows.Forms;

namespace TelreLin.LoggingUtility.ExceptionHandlingForms
{
    public static class ExceptionHandler
    {
        /// <summary>
        /// Shows the error in a dialog.
        /// </summary>
        public static void Show(Exception ex)
        {
            MessageBox.Show(ex.ToString(), ex.GetType().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
