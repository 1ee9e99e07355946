/*
 * Entry point: runs the main form on a multithreaded apartment thread, passing the command-line
 * arguments.
 */
using System;
using System.Windows.Forms;
using Obtetix.Mobile.Startup.Forms;

namespace Startup
{
    static class Program
    {
        [MTAThread]
        static void Main(string[] args)
        {
            Application.Run(new frmMain(args));
        }
    }
}
