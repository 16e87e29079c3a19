/*
 * Enables visual styles, then runs the message loop until the StartScreen closes.
 */
using System;
using System.Windows.Forms;

namespace The_Belrinex
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new StartScreen());
        }
    }
}
