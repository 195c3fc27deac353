/*
 * Checks that the chosen serial settings and options survive a restart, and that the XML settings
 * store copes with missing and malformed content. Window.Run keeps each test on the shared UI
 * thread. The first test opens a window with its settings file deleted and exits through the menu
 * handler. It then opens a second window that reads the file left behind. The other tests write
 * the XML themselves, either to a temporary file given straight to XMLConfig or to the form's own
 * settings path before the window is shown.
 */
using System;
using System.IO;
using System.Xml;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Xunit;

namespace BlueConsole.Tests
{
    /// <summary>J13 and J15: settings saved at File > Exit and read back at the next start.</summary>
    public class SettingsTests
    {
        [Fact]
        public void ExitSavesTheChoicesAndTheNextWindowShowsThem()
        {
            Window.Run(() =>
            {
                Blue_Console.BlueConsole form = Window.Open(false);
                form.comboComPort.SelectedItem = Window.PortName;
                // Baud index 3 and data-bits index 1 are expected back as 38400 and 6. Parity and
                // stop bits are compared by item text read from the second window's combos.
                form.comboBaud.SelectedIndex = 3;
                form.comboParity.SelectedIndex = 2;
                form.comboStopBits.SelectedIndex = 2;
                form.comboDataBits.SelectedIndex = 1;
                Window.Get<CheckBoxItem>(form, "cbShowToolTips").Checked = false;
                // Setting Checked does not run the handler, so it is called as a click would call
                // it.
                Window.Call(form, "cbShowToolTips_Click");
                Window.Get<CheckBoxItem>(form, "cbEcho").Checked = true;
                // Exit is where the settings are written, and it must also dispose the window.
                Window.Call(form, "btnExit_Click");
                Assert.True(form.IsDisposed);

                // Passing true keeps the file that the first window wrote.
                Blue_Console.BlueConsole again = Window.Open(true);
                string expected = "COM Settings: " + Window.PortName + ", 38400, 6, " + again.comboParity.Items[2] + ", " + again.comboStopBits.Items[2];
                Assert.Equal(expected, Window.Get<LabelItem>(again, "lblComSettings").Text);
                Assert.False(Window.Get<CheckBoxItem>(again, "cbShowToolTips").Checked);
                Assert.False(Window.Get<SuperTooltip>(again, "superTooltip1").Enabled);
                Assert.True(Window.Get<CheckBoxItem>(again, "cbEcho").Checked);
                again.Dispose();
            });
        }

        [Fact]
        public void MissingPathsAreBuiltWithoutMovingOtherElements()
        {
            Window.Run(() =>
            {
                Blue_Console.BlueConsole form = new Blue_Console.BlueConsole();
                string path = Path.Combine(Path.GetTempPath(), "blueconsole-" + Guid.NewGuid().ToString("N") + ".xml");
                // The profile element holds comsettings and an empty b; where b ends up is checked
                // after the edits.
                File.WriteAllText(path, "<oblaria.config><profile><comsettings/><b/></profile></oblaria.config>");
                Blue_Console.XMLConfig config = new Blue_Console.XMLConfig(path, form, false);
                Assert.True(config.LoadXMLFromFile(false));

                // comsettings already exists, so only port has to be added inside it.
                config.ReplaceInnerText("1", "//comsettings/port");
                // None of a, b or c exist on this path, so the whole chain is built beneath the
                // root element, leaving the b inside profile where it was.
                config.ReplaceInnerText("2", "//a/b/c");
                // Created where the path does not point: logged, not thrown.
                Assert.Null(Record.Exception(() => config.ReplaceInnerText("3", "/comsettings/port")));

                // Reading the file back shows that each replacement reached the disk, not only the
                // in-memory document.
                XmlDocument saved = new XmlDocument();
                saved.Load(path);
                File.Delete(path);
                form.Dispose();
                Assert.Equal("1", saved.SelectSingleNode("/oblaria.config/profile/comsettings/port")?.InnerText);
                Assert.NotNull(saved.SelectSingleNode("/oblaria.config/profile/b"));
                Assert.Equal("2", saved.SelectSingleNode("/oblaria.config/a/b/c")?.InnerText);
            });
        }

        [Fact]
        public void SavedValueThatIsNotANumberLeavesTheDefaults()
        {
            Window.Run(() =>
            {
                Blue_Console.BlueConsole form = new Blue_Console.BlueConsole();
                // The file is written before Show, so the window's load reads it. The stopbits
                // value "one" is not a number.
                File.WriteAllText(Window.ConfigPath(form), "<?xml version=\"1.0\" encoding=\"UTF-8\"?><oblaria.config>" +
                    "<comsettings><port>0</port><baud>3</baud><parity>0</parity><stopbits>one</stopbits><databits>0</databits></comsettings>" +
                    "</oblaria.config>");
                form.Show();
                Application.DoEvents();

                // baud holds 3, yet 9600 is expected: the one bad value leaves every combo at its
                // default, not just the stop bits.
                Assert.Equal("9600", form.comboBaud.Text);
                Assert.Equal("8", form.comboDataBits.Text);
                form.Dispose();
            });
        }
    }
}
