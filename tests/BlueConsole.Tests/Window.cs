using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Blue_Console;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BlueConsole.Tests
{
    /// <summary>
    /// Runs the real main window on a UI thread of its own and reaches its handlers as the
    /// window's controls do. Settings go to a temporary folder, never to the user's own file.
    /// </summary>
    static class Window
    {
        public static readonly string PortName = Environment.GetEnvironmentVariable("BLUECONSOLE_PORT") ?? "/dev/ttyUSB0";
        public static readonly string DevicePath = Environment.GetEnvironmentVariable("BLUECONSOLE_DEVICE") ?? "/tmp/blueconsole-device";

        /// <summary>
        /// One UI thread for every test, as the program has: Mono's WinForms synchronization
        /// context stays bound to the first thread that used it.
        /// </summary>
        static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();

        static Window()
        {
            string settings = Path.Combine(Path.GetTempPath(), "blueconsole-tests-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", settings);
            Thread thread = new Thread(() =>
            {
                foreach (Action action in work.GetConsumingEnumerable())
                    action();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
        }

        public static void Run(Action body)
        {
            Exception error = null;
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                work.Add(() =>
                {
                    try { body(); }
                    catch (Exception e) { error = e is TargetInvocationException ? e.InnerException : e; }
                    finally { done.Set(); }
                });
                Assert.True(done.Wait(60000), "the UI thread did not finish");
            }
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>A fresh window with no saved settings; the port is closed again afterwards.</summary>
        public static void With(Action<Blue_Console.BlueConsole> body)
        {
            Run(() =>
            {
                Blue_Console.BlueConsole form = Open(false);
                try { body(form); }
                finally
                {
                    if (form.ComOpen)
                        Call(form, "btnConnect_Click");
                    form.Dispose();
                }
            });
        }

        public static Blue_Console.BlueConsole Open(bool savedSettings)
        {
            Blue_Console.BlueConsole form = new Blue_Console.BlueConsole();
            if (!savedSettings)
                File.Delete(ConfigPath(form));
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static string ConfigPath(Blue_Console.BlueConsole form)
        {
            return Get<string>(Get<XMLConfig>(form, "myConfig"), "filePath");
        }

        public static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        /// <summary>Calls a private handler with the arguments its event would give.</summary>
        public static void Call(object owner, string handler, object sender = null, EventArgs args = null)
        {
            owner.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(owner, new object[] { sender, args ?? EventArgs.Empty });
        }

        /// <summary>
        /// Runs the action while answering each modal dialog it opens (its accept button, else
        /// close), and returns the dialogs' titles.
        /// </summary>
        public static List<string> Answering(Action action, Action<Form> before = null)
        {
            List<string> titles = new List<string>();
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 300 })
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                    {
                        titles.Add(dialog.Text);
                        if (before != null)
                            before(dialog);
                        if (dialog.AcceptButton != null)
                            dialog.AcceptButton.PerformClick();
                        else
                            dialog.Close();
                    }
                };
                timer.Start();
                action();
            }
            return titles;
        }

        /// <summary>Chooses the stand-in's port and connects, as the Connect button does.</summary>
        public static void Connect(Blue_Console.BlueConsole form)
        {
            form.comboComPort.SelectedItem = PortName;
            Call(form, "btnConnect_Click");
            Assert.True(form.ComOpen, "could not open " + PortName);
        }

        /// <summary>The device side of the stand-in, emptied of anything left from before.</summary>
        public static SerialPort Device()
        {
            SerialPort device = new SerialPort(DevicePath) { ReadTimeout = 5000 };
            device.Open();
            Thread.Sleep(100);
            device.DiscardInBuffer();
            return device;
        }

        public static string Read(SerialPort device, int count)
        {
            byte[] buffer = new byte[count];
            for (int got = 0; got < count; )
                got += device.Read(buffer, got, count - got);
            return new string(buffer.Select(b => (char)b).ToArray());
        }

        /// <summary>Raises the port's receive handler from another thread, as SerialPort would.</summary>
        public static void Receive(Blue_Console.BlueConsole form, SerialPort device, string data)
        {
            Communications comm = Get<Communications>(form, "comm");
            device.Write(data);
            for (int i = 0; i < 100 && comm.ComPort.BytesToRead < data.Length; i++)
                Thread.Sleep(20);
            Thread thread = new Thread(() => comm.comPort_DataReceived(comm.ComPort, null));
            thread.Start();
            while (thread.IsAlive)
                Application.DoEvents();
        }
    }
}
