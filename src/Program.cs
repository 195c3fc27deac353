/*
 * Points log4net at log4net.config and runs the BlueConsole window on an STA thread.
 */
using System;
using System.Windows.Forms;

[assembly: log4net.Config.XmlConfigurator(ConfigFile = "log4net.config")]

namespace Blue_Console
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new BlueConsole());
        }
    }
}
