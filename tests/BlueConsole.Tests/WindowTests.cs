/*
 * Checks the main window's start state, the COM settings label, clearing, font size, tool tips,
 * the About box and error logging, each on a fresh window from Window.With. Handlers are invoked
 * by name as their controls would invoke them, and modal dialogs are answered by Window.Answering.
 * The last test reads the application log beside the test binaries, taking only what was appended
 * while the test ran.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Xunit;

namespace BlueConsole.Tests
{
    /// <summary>J1, J2, J7, J11, J12, J14 and J16 on the real window.</summary>
    public class WindowTests
    {
        [Fact]
        public void StartsDisconnectedOnTheHomeTab()
        {
            Window.With(form =>
            {
                Assert.True(form.Visible);
                Assert.True(Window.Get<RibbonTabItem>(form, "tabHome").Checked);
                Assert.True(Window.Get<RibbonPanel>(form, "rBarCommand").Visible);
                Assert.Equal("Disconnected", Window.Get<LabelItem>(form, "lblComStatus").Text);
                // The defaults are 9600 baud, 8 data bits, no parity and one stop bit; the port
                // part is whatever the combo shows at start.
                Assert.Equal("COM Settings: " + form.comboComPort.Text + ", 9600, 8, None, One",
                    Window.Get<LabelItem>(form, "lblComSettings").Text);
            });
        }

        [Fact]
        public void ComSettingsLabelFollowsTheCombosAndSurvivesThePortRescan()
        {
            Window.With(form =>
            {
                form.comboComPort.SelectedItem = Window.PortName;
                // Baud index 5 and data-bits index 2 are expected to read 115200 and 7.
                form.comboBaud.SelectedIndex = 5;
                form.comboParity.SelectedItem = "Even";
                form.comboStopBits.SelectedItem = "Two";
                form.comboDataBits.SelectedIndex = 2;
                // This handler runs when the Settings tab is opened. The chosen port must still be
                // selected after it, and the label must reflect all five combos.
                Window.Call(form, "tabSettings_Click");

                Assert.Equal(Window.PortName, form.comboComPort.Text);
                Assert.Equal("COM Settings: " + Window.PortName + ", 115200, 7, Even, Two",
                    Window.Get<LabelItem>(form, "lblComSettings").Text);
            });
        }

        [Fact]
        public void ClearEmptiesWindowAndBothBuffers()
        {
            Window.With(form =>
            {
                Window.Get<TextBoxItem>(form, "tbDataFilePath").Text = Path.GetTempFileName();
                // Capture is started first, so the clear runs while a capture is in progress.
                Window.Call(form, "btnCapture_Click");
                // newDataReceivedEvent takes the received text as its one argument. It is invoked
                // directly instead of through Call, which always passes a sender and event
                // arguments.
                form.GetType().GetMethod("newDataReceivedEvent", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(form, new object[] { "data" });

                Window.Call(form, "btnClrWindow_Click");

                Assert.Equal("", Window.Get<TextBox>(form, "tbTerminalWindow").Text);
                Assert.Equal("", Window.Get<string>(form, "allRcvData"));
                Assert.Equal("", Window.Get<string>(form, "futureRcvData"));
            });
        }

        [Fact]
        public void FontSizeChangesTheTerminalFont()
        {
            Window.With(form =>
            {
                ComboBoxItem sizes = Window.Get<ComboBoxItem>(form, "comboFontSize");
                // Item 7 of the size list is expected to be 14.
                sizes.SelectedItem = sizes.Items[7];

                // The combo is handed to the handler as its sender, as the command would hand it.
                Window.Call(form, "commandFontSize_Executed", sizes);

                Assert.Equal(14f, Window.Get<TextBox>(form, "tbTerminalWindow").Font.Size);
                Assert.Equal("14", sizes.Text);
            });
        }

        [Fact]
        public void ToolTipsTurnOff()
        {
            Window.With(form =>
            {
                Window.Get<CheckBoxItem>(form, "cbShowToolTips").Checked = false;
                // Unchecking alone does not reach the tooltip component; the click handler has to
                // run.
                Window.Call(form, "cbShowToolTips_Click");

                Assert.False(Window.Get<SuperTooltip>(form, "superTooltip1").Enabled);
            });
        }

        [Fact]
        public void AboutOpensAndOkClosesIt()
        {
            Window.With(form =>
            {
                string version = null;
                var dialogs = Window.Answering(() => Window.Call(form, "btnAbout_Click"),
                    dialog => version = dialog.Controls["lblVersion"].Text);

                Assert.Equal(new[] { "About" }, dialogs);
                Assert.Equal("Version " + form.AssemblyFileVersion, version);
            });
        }

        [Fact]
        public void HandlerErrorIsLoggedAndClosingWritesOneFatalLine()
        {
            string log = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "BlueConsole.log");
            // Only bytes written after this length are read, so entries from earlier runs do not
            // count.
            long before = File.Exists(log) ? new FileInfo(log).Length : 0;
            Window.With(form =>
            {
                // With no port selected, the Settings tab handler fails. The test expects the
                // error to be logged, since Call would otherwise rethrow it through With.
                form.comboComPort.SelectedIndex = -1;
                Window.Call(form, "tabSettings_Click");
                // Closing the window is expected to write exactly one FATAL line.
                form.Close();
            });

            string written;
            // ReadWrite sharing lets the log be read while the logger may still hold it open.
            using (FileStream stream = new FileStream(log, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                stream.Seek(before, SeekOrigin.Begin);
                written = new StreamReader(stream).ReadToEnd();
            }
            Assert.Contains("ERROR Blue_Console.BlueConsole - ribbonTabSettings_Click", written);
            Assert.Single(System.Text.RegularExpressions.Regex.Matches(written, "FATAL"));
            Assert.Contains("Exception occurred, Console Version: 1.0.0.0", written);
        }
    }
}
