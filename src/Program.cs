using System;
using System.IO;
using System.Windows.Forms;
using Obsalin.Obsalin.Helpers;

namespace Obsalin
{
    internal static class Program
    {
        /// <summary>Runs the main window on the session file named on the command line, default session.json beside the program.</summary>
        [STAThread]
        private static void Main(string[] args)
        {
            string path = args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "session.json");
            AppSession session = File.Exists(path) ? SessionFile.Load(path) : new AppSession("", "", new AppSettings());

            Application.EnableVisualStyles();
            Application.Run(new FrmGhanapropertycentreCom(session, path));
        }
    }
}
