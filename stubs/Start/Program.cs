// Stand-in for the host client program: makes the session from the settings, runs the screen's Launch and shows its form.
using System;
using System.Configuration;
using System.Windows.Forms;

namespace CountCycleEntry.Start
{
    public static class Program
    {
        public static Ice.Core.Session SessionFromSettings()
        {
            var settings = ConfigurationManager.AppSettings;
            return new Ice.Core.Session(settings["Company"] ?? "DEMO", settings["Plant"] ?? "MAIN", settings["User"] ?? "manager");
        }

        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new Ice.Lib.App.Launch().Start(SessionFromSettings()));
        }
    }
}
