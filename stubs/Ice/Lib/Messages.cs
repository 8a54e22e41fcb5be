// Stands in for the host framework's message boxes: standard error, and a modal box when the program runs from the launcher's Start.
using System;
using System.Windows.Forms;

namespace Ice.Lib
{
    public static class ExceptionBox
    {
        public static void Show(Exception ex)
        {
            EpiMessageBox.Show(ex.Message);
        }
    }

    public static class EpiMessageBox
    {
        /// <summary>
        /// Set by the launcher's Start; the tests open the screen without it, so no box blocks them.
        /// </summary>
        internal static bool ShowsBox;

        public static void Show(string message)
        {
            Console.Error.WriteLine(message);
            if (ShowsBox)
            {
                MessageBox.Show(message);
            }
        }
    }
}
