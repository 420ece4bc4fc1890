using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace RensaVio
{
    /// <summary>
    /// Message boxes captioned with the product name, and a debug log for caught exceptions.
    /// </summary>
    public static class Notifier
    {
        public static void Warning(string message)
        {
            MessageBox.Show(message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public static void Information(string message)
        {
            MessageBox.Show(message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Writes the exception to the debug listeners only; no dialog is shown.
        /// </summary>
        public static void DebugError(Exception ex)
        {
            Debug.WriteLine(ex);
        }
    }
}
