/*
 * Drives the connected main window against a serial device on the other end of the link. The form
 * opens Window.PortName, and each test opens Window.DevicePath through Window.Device to read what
 * the form sends or to write what it should receive. Every test runs inside Window.With, so it
 * starts from a fresh window with no saved settings. Any port left open is closed before that
 * window is disposed. Handlers and fields are reached by name through reflection, so renaming one
 * in the form breaks these tests at run time, not at compile time.
 */
using System.IO.Ports;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Xunit;

namespace BlueConsole.Tests
{
    /// <summary>J3–J6 against the serial device stand-in.</summary>
    public class SerialTests
    {
        [Fact]
        public void ConnectThenDisconnect()
        {
            Window.With(form =>
            {
                // Connect itself asserts that the port opened, so a failure here points at the
                // device link rather than at the labels checked below.
                Window.Connect(form);
                Assert.Equal("Connected", Window.Get<LabelItem>(form, "lblComStatus").Text);
                Assert.Equal("Disconnect", form.btnConnect.Text);
                Assert.True(Window.Get<ButtonItem>(form, "btnSendCommand").Enabled);
                Assert.False(Window.Get<ButtonItem>(form, "btnCapture").Enabled);

                // The same handler toggles: with the port already open, a second click
                // disconnects.
                Window.Call(form, "btnConnect_Click");
                Assert.Equal("Disconnected", Window.Get<LabelItem>(form, "lblComStatus").Text);
                Assert.Equal("Connect", form.btnConnect.Text);
                Assert.False(Window.Get<ButtonItem>(form, "btnSendCommand").Enabled);
            });
        }

        [Fact]
        public void PortThatCannotOpenShowsErrorAndChangesNothing()
        {
            Window.With(form =>
            {
                // The name is added to the combo only so that it can be selected; nothing answers
                // at that path, so opening it fails.
                form.comboComPort.Items.Add("/dev/ttyUSB99");
                form.comboComPort.SelectedItem = "/dev/ttyUSB99";

                // Answering closes the error box, which would otherwise block the UI thread, and
                // returns its title for the check below.
                var dialogs = Window.Answering(() => Window.Call(form, "btnConnect_Click"));

                Assert.Equal(new[] { "ComPort Error" }, dialogs);
                Assert.False(form.ComOpen);
                Assert.Equal("Disconnected", Window.Get<LabelItem>(form, "lblComStatus").Text);
                Assert.Equal("Connect", form.btnConnect.Text);
                Assert.False(Window.Get<ButtonItem>(form, "btnSendCommand").Enabled);
            });
        }

        [Fact]
        public void ReceivedDataShowsWithoutNuls()
        {
            Window.With(form =>
            {
                Window.Connect(form);
                // Opening the device end discards stale input; disposing it afterwards leaves the
                // form's own port open until With closes it.
                using (SerialPort device = Window.Device())
                    Window.Receive(form, device, "OK\0 ready");

                // Only the tail is checked. The NUL between "OK" and " ready" must be dropped,
                // giving "OK ready" in both the text box and allRcvData.
                Assert.EndsWith("OK ready", Window.Get<TextBox>(form, "tbTerminalWindow").Text);
                Assert.EndsWith("OK ready", Window.Get<string>(form, "allRcvData"));
            });
        }

        [Fact]
        public void TypedLetterGoesOutUnchangedAndEchoDecidesWhetherItShows()
        {
            Window.With(form =>
            {
                Window.Connect(form);
                using (SerialPort device = Window.Device())
                {
                    KeyPressEventArgs key = new KeyPressEventArgs('a');
                    Window.Call(form, "tbTerminalWindow_KeyPress", null, key);
                    Assert.Equal("a", Window.Read(device, 1));
                    // Without echo, the key is marked handled, so the text box does not insert it.
                    Assert.True(key.Handled);

                    // Waits up to 100 × 20 ms = 2 s for the send worker to finish, pumping
                    // messages so that work posted to the UI thread can complete.
                    for (int i = 0; i < 100 && Window.Get<System.ComponentModel.BackgroundWorker>(form, "bwSendData").IsBusy; i++)
                    {
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(20);
                    }
                    Window.Get<CheckBoxItem>(form, "cbEcho").Checked = true;
                    key = new KeyPressEventArgs('h');
                    Window.Call(form, "tbTerminalWindow_KeyPress", null, key);
                    Assert.Equal("h", Window.Read(device, 1));
                    // With echo on, the key is left unhandled so the text box shows it, and the
                    // same character is recorded in allRcvData.
                    Assert.False(key.Handled);
                    Assert.Equal("h", Window.Get<string>(form, "allRcvData"));

                    // Keys typed while the previous one is still being sent all go out, in order.
                    var dialogs = Window.Answering(() =>
                    {
                        Window.Call(form, "tbTerminalWindow_KeyPress", null, new KeyPressEventArgs('x'));
                        Window.Call(form, "tbTerminalWindow_KeyPress", null, new KeyPressEventArgs('y'));
                        // Waits up to 250 × 20 ms = 5 s for both bytes, pumping messages
                        // meanwhile. Answering returns the title of any error box raised for the
                        // second key instead of letting it block.
                        for (int i = 0; i < 250 && device.BytesToRead < 2; i++)
                        {
                            Application.DoEvents();
                            System.Threading.Thread.Sleep(20);
                        }
                    });
                    Assert.Empty(dialogs);
                    Assert.Equal("xy", Window.Read(device, 2));
                }
            });
        }

        [Fact]
        public void SendCommandWithWakeupAndCarriageReturn()
        {
            Window.With(form =>
            {
                Window.Connect(form);
                using (SerialPort device = Window.Device())
                {
                    Window.Get<TextBoxItem>(form, "tbCommand").Text = "ver";
                    Window.Get<CheckBoxItem>(form, "cbSendWake").Checked = true;
                    Window.Get<CheckBoxItem>(form, "cbAppendCR").Checked = true;

                    Window.Call(form, "btnSendCommand_Click");

                    // Six bytes are expected: the wake character Z, the three letters of ver, then
                    // CR and LF from the carriage-return option.
                    Assert.Equal("Zver\r\n", Window.Read(device, 6));
                }
            });
        }
    }
}
