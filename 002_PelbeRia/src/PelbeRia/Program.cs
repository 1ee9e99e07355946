/*
 * Runs the message loop on a new frmMain until that form closes.
 */
using System;
using System.Windows.Forms;

using PelbeRia;

namespace PelbeRia
{
    public class Program
    {
        [MTAThread]
        public static void Main()
        {
            Application.Run(new frmMain());
        }
    }
}
