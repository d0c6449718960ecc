/*
 * Runs Form1 until it closes, then saves user settings such as Form_Size.
 */
using System;
using System.Windows.Forms;

namespace TrainingSW2014
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Application.Run(new Form1());
            TrainingSW2014.My.MySettingsProperty.Settings.Save();
        }
    }
}
