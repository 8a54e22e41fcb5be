// Stands in for the host framework's message boxes: standard error, and a modal box while the message loop runs.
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
        public static void Show(string message)
        {
            Console.Error.WriteLine(message);
            if (Application.MessageLoop)
            {
                MessageBox.Show(message);
            }
        }
    }
}
