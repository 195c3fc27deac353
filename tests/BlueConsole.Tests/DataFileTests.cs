/*
 * Drives the main form's data-file controls: each test picks a fresh temp file, feeds text through
 * a serial device, invokes the snapshot or capture handlers by name, then checks the file's text
 * and which buttons are enabled.
 */
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Xunit;

namespace BlueConsole.Tests
{
    /// <summary>J8–J10: choosing the data file, snapshot and capture.</summary>
    public class DataFileTests
    {
        /// <summary>
        /// Sets the save dialog's FileName to a random temp path before running the location
        /// handler, so each test writes its own file, and returns that path so the test can read
        /// the file back.
        /// </summary>
        static string Choose(Blue_Console.BlueConsole form)
        {
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".txt");
            Window.Get<SaveFileDialog>(form, "saveFileDialogData").FileName = path;
            Window.Answering(() => Window.Call(form, "btnDataFileLocation_Click"));
            return path;
        }

        [Fact]
        public void ChosenPathEnablesSnapshotAndEmptiedPathDisablesIt()
        {
            Window.With(form =>
            {
                string path = Choose(form);

                Assert.Equal(path, Window.Get<TextBoxItem>(form, "tbDataFilePath").Text);
                Assert.True(Window.Get<ButtonItem>(form, "btnSnapShot").Enabled);
                // Unlike the tests below, this one makes no Window.Connect call, and capture stays
                // disabled even with a path chosen.
                Assert.False(Window.Get<ButtonItem>(form, "btnCapture").Enabled);

                Window.Get<TextBoxItem>(form, "tbDataFilePath").Text = "";
                Assert.False(Window.Get<ButtonItem>(form, "btnSnapShot").Enabled);
            });
        }

        [Fact]
        public void SnapshotWritesEverythingShownSinceTheLastClear()
        {
            Window.With(form =>
            {
                Window.Connect(form);
                string path = Choose(form);
                Assert.True(Window.Get<ButtonItem>(form, "btnCapture").Enabled);
                using (SerialPort device = Window.Device())
                {
                    // Clearing before the two receives keeps anything shown earlier out of the
                    // snapshot, so the file must hold exactly the two pieces.
                    Window.Call(form, "btnClrWindow_Click");
                    Window.Receive(form, device, "first ");
                    Window.Receive(form, device, "second");
                }

                Window.Call(form, "btnSnapShot_Click");

                // The pieces are joined with no separator; the space comes from "first " itself.
                Assert.Equal("first second", File.ReadAllText(path));
            });
        }

        [Fact]
        public void CaptureWritesWhatArrivedWhileItRan()
        {
            Window.With(form =>
            {
                Window.Connect(form);
                string path = Choose(form);
                using (SerialPort device = Window.Device())
                {
                    Window.Receive(form, device, "before");
                    Window.Call(form, "btnCapture_Click");
                    Assert.True(Window.Get<LabelItem>(form, "lblDataCapture").Visible);
                    Assert.Equal("Stop Capture", Window.Get<ButtonItem>(form, "btnCapture").Text);
                    Window.Receive(form, device, "during");
                    Window.Call(form, "btnCapture_Click");
                }

                // "before" arrived ahead of the first capture click, so only "during", received
                // between the start and stop clicks, may be in the file.
                Assert.Equal("during", File.ReadAllText(path));
                Assert.False(Window.Get<LabelItem>(form, "lblDataCapture").Visible);
                Assert.Equal("Capture", Window.Get<ButtonItem>(form, "btnCapture").Text);
            });
        }

        [Fact]
        public void PathThatCannotBeWrittenDisablesBothButtons()
        {
            Window.With(form =>
            {
                Window.Connect(form);
                Choose(form);
                Window.Get<TextBoxItem>(form, "tbDataFilePath").Text = "/no/such/folder/data.txt";
                // This first click's dialogs are not checked; only the titles collected by
                // Window.Answering around the second click are compared, and exactly one "Filepath
                // Error" is expected.
                Window.Call(form, "btnCapture_Click");

                var dialogs = Window.Answering(() => Window.Call(form, "btnCapture_Click"));

                Assert.Equal(new[] { "Filepath Error" }, dialogs);
                Assert.False(Window.Get<ButtonItem>(form, "btnCapture").Enabled);
                Assert.False(Window.Get<ButtonItem>(form, "btnSnapShot").Enabled);
            });
        }
    }
}
