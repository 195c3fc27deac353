/*
 * A serial terminal form. The Settings tab's combos choose port, baud, parity, stop bits and data
 * bits, and Connect copies them into a Communications object and opens the port. Received text
 * arrives through that object's DataReceivedEvent in newDataReceivedEvent. It strips NUL
 * characters, appends the text to the terminal box and to allRcvData, and also to futureRcvData
 * while capture is on. Keys typed in the terminal go out one at a time through bwSendData, and
 * pendingKeys holds keys that arrive while a send is running; Send Command writes a whole line at
 * once. Snapshot writes allRcvData to the chosen file, and Stop Capture writes futureRcvData. Port
 * settings, view options, window state and last folder are read from an XMLConfig at load and
 * written back at closing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Media;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Timers;
using System.Windows.Forms;
using log4net;
using DevComponents.DotNetBar;

namespace Blue_Console
{
    public partial class BlueConsole : DevComponents.DotNetBar.Office2007RibbonForm
    {
        /// <summary>
        /// XMLConfig is created with UserAppDataPath true, so the file sits in the parent folder of
        /// Application.UserAppDataPath.
        /// </summary>
        private static string xmlFilePath = "app.config.xml";
        /// <summary>
        /// Built in the constructor, read once in BlueConsole_Load through LoadXMLFromFile and
        /// LoadFromConfig, and updated by SaveToXML when the form closes.
        /// </summary>
        private XMLConfig myConfig;

        protected static readonly ILog log = LogManager.GetLogger(typeof(BlueConsole));

        /// <summary>
        /// Mirrors the tooltip checkbox; SaveToXML stores it as "True" or "False" under
        /// //showtooltips, and LoadFromConfig reads it back with Convert.ToBoolean.
        /// </summary>
        private bool showToolTips = true;
        
        /// <summary>
        /// The full path of the executable, file name included, so GetFolderPaths must strip two
        /// levels to reach the folder above the one holding the exe.
        /// </summary>
        private string startupDir = Application.ExecutablePath;

        // Global Variables
        private Assembly thisAssembly = Assembly.GetExecutingAssembly(); // used to get exe version #

        /// <summary>
        /// Round-tripped through //folderpaths/last: LoadFromConfig reads it and SaveToXML writes
        /// it back unchanged unless GetFolderPaths has set it.
        /// </summary>
        private string lastFolder = "";
        private string helpFolder = "";

        /// <summary>
        /// True between Capture and Stop Capture. Set it through ActiveCapture so the status-bar
        /// label follows; newDataReceivedEvent appends to futureRcvData only while this is true.
        /// </summary>
        private bool activeCapture = false;
        /// <summary>
        /// Flipped on every blink-timer tick to alternate the two capture icons.
        /// </summary>
        private bool captureImageFlag = false;

        /// <summary>
        /// Owns the serial port; the constructor wires its parent reference and its received-data
        /// event to this form.
        /// </summary>
        private Communications comm = new Communications();
        /// <summary>
        /// Backing field for ComOpen. Assign through the property so the status label changes with
        /// it; bwSendData_RunWorkerCompleted and tbTerminalWindow_KeyPress read the field directly.
        /// </summary>
        private bool comOpen = false;
        /// <summary>Keys typed while the previous key is still being sent, in typing order.</summary>
        private Queue<KeyPressEventArgs> pendingKeys = new Queue<KeyPressEventArgs>();
        /// <summary>
        /// Everything received since the last Clear Window, plus typed characters when echo is on;
        /// Snapshot writes all of it.
        /// </summary>
        private string allRcvData = "";
        /// <summary>
        /// Text received while capture is active. It is cleared only after Stop Capture writes it
        /// successfully, so after a failed write the text stays and the next capture appends to it.
        /// Clear Window also empties it.
        /// </summary>
        private string futureRcvData = "";
        private bool dataMode = true;

        /// <summary>
        /// Raised by the catch blocks here and by other classes through ExceptionHappened; if set,
        /// FormClosing writes a fatal log entry with the assembly file version and OS description.
        /// </summary>
        private bool exceptionHappened = false;

        /// <summary>
        /// Created in BlueConsole_Load from an embedded wave resource and played after each
        /// Snapshot; soundStream is kept alive as a field for as long as the player may read it.
        /// </summary>
        private SoundPlayer player;
        private Stream soundStream;

        #region Initialization
        /// <summary>
        /// InitializeComponent must run first, because XMLConfig receives this form and every later
        /// step touches designer controls. Subscribing to DataReceivedEvent here means received
        /// data reaches newDataReceivedEvent for the life of the form.
        /// </summary>
        public BlueConsole() // first called method
        {
            InitializeComponent();

            myConfig = new XMLConfig(xmlFilePath, this, true);

            comm.MyParent = this;
            comm.DataReceivedEvent += new DataReceivedDelegate(newDataReceivedEvent);
        }
        #endregion Initialization

        #region Properties
        /// <summary>
        /// Write-only so other classes can flag an error that FormClosing will report in the log.
        /// </summary>
        public bool ExceptionHappened
        {
            set { exceptionHappened = value; }
        }

        /// <summary>
        /// The setter keeps lblComStatus in step with the port state: true shows "Connected", false
        /// shows "Disconnected".
        /// </summary>
        public bool ComOpen
        {
            get { return comOpen; }
            set
            {
                comOpen = value;

                if (comOpen == true)
                    lblComStatus.Text = "Connected";
                else
                    lblComStatus.Text = "Disconnected";
            }
        }

        /// <summary>
        /// Write-only; shows or hides the "Data Capture: On" label, then refreshes the status bar
        /// so the change appears at once.
        /// </summary>
        public bool ActiveCapture
        {
            set
            {
                activeCapture = value;

                if (activeCapture == true)
                {
                    lblDataCapture.Visible = true;
                }
                else
                {
                    lblDataCapture.Visible = false;
                }

                statusBar.Refresh();
            }
        }

        /// <summary>
        /// Reads AssemblyFileVersionAttribute from the executing assembly and returns an empty
        /// string when the attribute is absent; used only in the closing fatal log line.
        /// </summary>
        public string AssemblyFileVersion
        {
            get
            {
                object[] attrs = System.Reflection.Assembly.GetExecutingAssembly().
                GetCustomAttributes(typeof(AssemblyFileVersionAttribute), false);

                if (attrs.Length == 0) return "";
                
                return ((AssemblyFileVersionAttribute)attrs[0]).Version;
                
            }
        }

        #endregion

        #region Form Handlers

        /// <summary>
        /// Order matters. The port, parity and stop-bit lists are filled first, because baud and
        /// data bits come filled from the designer. SetDefaults then picks indices, which needs
        /// those items. Saved indices override the defaults only when the config file loads, and
        /// UpdateCOMLabel runs last so the status label shows the final selection.
        /// </summary>
        private void BlueConsole_Load(object sender, EventArgs e)
        {
            LoadComValues();
            LoadTextDefaults();
            SetDefaults();

            if (myConfig.LoadXMLFromFile(true))
            {
                LoadFromConfig();
            }

            UpdateCOMLabel();

            // The resource name is the form's namespace followed by the file name, so renaming the
            // namespace or the wave file changes the lookup.
            soundStream = thisAssembly.GetManifestResourceStream(this.GetType().Namespace.ToString() + ".camera-shutter-click.wav");
            player = new System.Media.SoundPlayer(soundStream);
        }

        /// <summary>
        /// Settings are saved before the form goes away. Any exception is logged rather than
        /// rethrown, so closing is never cancelled from here.
        /// </summary>
        private void BlueConsole_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                SaveToXML();
                
                if (exceptionHappened)
                {
                    log.Fatal("Exception occurred, Console Version: " + AssemblyFileVersion + ", OS Version: " + GetOSVersion());
                }
            }
            catch (Exception ex)
            {
                log.Fatal("FrmParent_FormClosing: " + ex.ToString());
            }
        }

        private void btnAbout_Click(object sender, EventArgs e)
        {
            try
            {
                About aForm = new About();
                aForm.ShowDialog();
            }
            catch (Exception ex)
            {
                exceptionHappened = true;
                log.Error("btnAbout_Click: " + ex.ToString());
            }
        }

        /// <summary>
        /// Connect copies the text of each combo's selected item into comm before OpenPort. Each
        /// combo therefore needs a selection, which SetDefaults or LoadFromConfig supplies.
        /// </summary>
        private void btnConnect_Click(object sender, EventArgs e)
        {
            if (ComOpen == false)
            {
                comm.PortNum = comboComPort.SelectedItem.ToString();
                comm.BaudRate = comboBaud.SelectedItem.ToString();
                comm.Parity = comboParity.SelectedItem.ToString();
                comm.StopBits = comboStopBits.SelectedItem.ToString();
                comm.DataBits = comboDataBits.SelectedItem.ToString();

                // The UI switches to the connected state only when OpenPort succeeds; a failure
                // leaves the button showing Connect. Capture also needs a file path, whereas Send
                // Command needs only the open port.
                if (comm.OpenPort() == true)
                {
                    ComOpen = true;

                    btnConnect.Image = Blue_Console.Properties.Resources.disconnect_32;
                    btnConnect.Text = "Disconnect";
                    if (tbDataFilePath.Text != "")
                    {
                        btnCapture.Enabled = true;
                    }
                    btnSendCommand.Enabled = true;

                    // RecalcLayout and PerformLayout let the ribbon resize around the new button
                    // text and image.
                    rBarCurrentConnection.RecalcLayout();
                    rBarCommand.PerformLayout();
                }
            }
            else if (ComOpen == true)
            {
                if (comOpen == true)
                {
                    // Disconnecting closes the port, then sets ComOpen so the label reads
                    // Disconnected, and finally disables the actions that need an open port.
                    comm.ClosePort();
                    ComOpen = false;
                }
                btnConnect.Image = Blue_Console.Properties.Resources.connect_32;
                btnConnect.Text = "Connect";
                btnCapture.Enabled = false;
                btnSendCommand.Enabled = false;
                rBarCurrentConnection.RecalcLayout();
                rBarCommand.PerformLayout();
            }
        }

        /// <summary>
        /// Both buffers are emptied along with the box, so Snapshot and Capture never write text
        /// that is no longer shown.
        /// </summary>
        private void btnClrWindow_Click(object sender, EventArgs e)
        {
            allRcvData = "";
            futureRcvData = "";
            tbTerminalWindow.Clear();
        }

        /// <summary>
        /// While the port is closed, opening the Settings tab re-enumerates the available ports
        /// into the combo. It tries to keep the user's choice by reassigning the previously
        /// selected item. A combo with no selection gives index -1, so the Items lookup throws and
        /// the error is only logged.
        /// </summary>
        private void tabSettings_Click(object sender, EventArgs e)
        {
            try
            {
                if (!comm.ComPort.IsOpen)
                {
                    object temp = comboComPort.Items[comboComPort.SelectedIndex];
                    comboComPort.Items.Clear();
                    comm.SetPortNumValues(comboComPort);
                    comboComPort.SelectedItem = temp;
                    comm.ClosePort();
                }
            }
            catch (Exception ex)
            {
                exceptionHappened = true;
                log.Error("ribbonTabSettings_Click: " + ex.ToString());
            }
        }

        /// <summary>
        /// The chosen file name goes into tbDataFilePath. Snapshot is enabled whether or not a port
        /// is open, but Capture only while connected; btnConnect_Click enables Capture later if a
        /// path is already set.
        /// </summary>
        private void btnDataFileLocation_Click(object sender, EventArgs e)
        {
            try
            {
                if (saveFileDialogData.ShowDialog() == DialogResult.OK)
                {
                    tbDataFilePath.Text = saveFileDialogData.FileName;

                    if (tbDataFilePath.Text != "")
                    {
                        if(comOpen)
                        {
                            btnCapture.Enabled = true;
                        }

                        btnSnapShot.Enabled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                exceptionHappened = true;
                log.Error("btnDataFileLocation_Click: " + ex.ToString());
            }
        }

        /// <summary>
        /// Stop: halts the blink timer, restores the idle icon, writes the captured text and
        /// re-enables the path controls. Start: begins blinking and locks the path controls, so the
        /// target file cannot change in the middle of a capture.
        /// </summary>
        private void btnCapture_Click(object sender, EventArgs e)
        {
            if(activeCapture == true)
            {
                ActiveCapture = false;
                tmrOneSec.Enabled = false;

                btnCapture.Image = Blue_Console.Properties.Resources.video_camera_32;
                btnCapture.Text = "Capture";

                if (GenerateDataFile(tbDataFilePath.Text, futureRcvData) == true)
                    futureRcvData = "";
                btnDataFileLocation.Enabled = true;
                tbDataFilePath.Enabled = true;
            }
            else if(activeCapture == false)
            {
                ActiveCapture = true;
                tmrOneSec.Enabled = true;

                btnCapture.Image = Blue_Console.Properties.Resources.video_camera_record_32;
                btnCapture.Text = "Stop Capture";
                rBarDataCapture.RecalcLayout();
                rBarCommand.PerformLayout();
                btnDataFileLocation.Enabled = false;
                tbDataFilePath.Enabled = false;
            }
        }

        /// <summary>
        /// Writes the whole session text, allRcvData, to the selected path, replacing any earlier
        /// contents of that file, then plays the shutter sound.
        /// </summary>
        private void btnSnapShot_Click(object sender, EventArgs e)
        {
            GenerateDataFile(tbDataFilePath.Text, allRcvData);

            player.Play();
        }

        /// <summary>
        /// The tooltip component's Enabled flag and the saved setting both follow the checkbox.
        /// </summary>
        private void cbShowToolTips_Click(object sender, EventArgs e)
        {
            superTooltip1.Enabled = cbShowToolTips.Checked;
            showToolTips = cbShowToolTips.Checked;
        }

        /// <summary>
        /// This handler and the four after it only refresh the status-bar summary, so it always
        /// matches the current combo selections, including the changes SetDefaults and
        /// LoadFromConfig make.
        /// </summary>
        private void comboComPort_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateCOMLabel();
        }

        private void comboBaud_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateCOMLabel();
        }

        private void comboParity_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateCOMLabel();
        }

        private void comboStopBits_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateCOMLabel();
        }

        private void comboDataBits_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateCOMLabel();
        }
#region File Tab
        /// <summary>
        /// This handler only disables. Enabling happens in the Browse handler and in
        /// btnConnect_Click, so a path typed by hand does not turn the buttons back on.
        /// </summary>
        private void tbDataFilePath_TextChanged(object sender, EventArgs e)
        {
            if (tbDataFilePath.Text == "")
            {
                btnCapture.Enabled = false;
                btnSnapShot.Enabled = false;
            }
        }
#endregion
#region Commands Tab
        /// <summary>
        /// Sends the command box text as one write. With cbAppendCR checked, both CR and LF are
        /// added, so "AT" goes out as "AT\r\n". The cbSendWake state is passed straight to
        /// WriteData, and a false result means the write failed.
        /// </summary>
        private void btnSendCommand_Click(object sender, EventArgs e)
        {
            string commandToSend;

            MethodInvoker method = null;

            commandToSend = tbCommand.Text;

            if (cbAppendCR.Checked == true)
                commandToSend += "\r\n";

            if (!comm.WriteData(commandToSend, cbSendWake.Checked))
            {
                if (InvokeRequired)
                {
                    if (method == null)
                    {
                        method = new MethodInvoker(delegate()
                        {
                            MessageBoxEx.Show(this, "There was an error sending data out the serial port: ", "Communication Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        });
                    }
                    Invoke(method);
                }
            }
        }
#region Terminal
        /// <summary>
        /// Keys pressed with Ctrl held are neither sent nor echoed, which leaves Ctrl+C free for
        /// copying. Other keys go to the serial port only while it is open.
        /// </summary>
        private void tbTerminalWindow_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if ((ModifierKeys & Keys.Control) != Keys.Control)
                {
                    if (comOpen == true)
                    {
                        // The key goes out on the worker thread. While the previous key is
                        // still being sent it waits in pendingKeys, and the worker's completion
                        // sends it.
                        if (bwSendData.IsBusy)
                            pendingKeys.Enqueue(e);
                        else
                            bwSendData.RunWorkerAsync(e);
                    }

                    // Only echo back to terminal window if echo is enabled
                    if (cbEcho.Checked == false)
                    {
                        // Marking the event handled stops the TextBox from inserting the
                        // character, so with echo off the window shows only received data.
                        e.Handled = true;
                    }

                    if (cbEcho.Checked == true)
                    {
                        // Echoed characters go into allRcvData but not futureRcvData, so a
                        // Snapshot includes typed text while a Capture file does not.
                        allRcvData += e.KeyChar.ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Marks every key-up as handled except Ctrl+C.
        /// </summary>
        private void tbTerminalWindow_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (!e.Control || e.KeyCode != Keys.C)
                {
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex.ToString());
            }
        }
#endregion
#endregion
        #endregion Form Handlers

        #region Serial TX/RX

        /// <summary>
        /// Called by Communications, possibly off the UI thread. NUL characters are removed first,
        /// so "A\0B" becomes "AB". Invoke is synchronous, so the caller waits until the UI thread
        /// has appended the text. Both branches do the same three steps, and a change to one must
        /// be made in the other.
        /// </summary>
        private void newDataReceivedEvent(string Data)
        {
            string cleanedString = null;

            // Create an "anonymous method" since we are not in the original form thread
            MethodInvoker method = null;

            try
            {
                cleanedString = Data.Replace("\0", string.Empty);

                if (InvokeRequired)
                {
                    if (method == null)
                    {
                        method = new MethodInvoker(() =>
                        {
                            tbTerminalWindow.AppendText(cleanedString);

                            allRcvData += cleanedString;

                            if (activeCapture == true)
                            {
                                futureRcvData += cleanedString;
                            }
                        });
                    }
                    Invoke(method);
                }
                else
                {
                    tbTerminalWindow.AppendText(cleanedString);

                    allRcvData += cleanedString;

                    if (activeCapture == true)
                    {
                        futureRcvData += cleanedString;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        #endregion Serial TX/RX

        #region BackgroundWorkers
        #region SendData Worker Methods

        /// <summary>
        /// Runs on the worker thread with the KeyPressEventArgs queued by
        /// tbTerminalWindow_KeyPress, and writes its single character as a one-element array.
        /// Exceptions are caught here, so the completion handler still runs and the next queued key
        /// is sent.
        /// </summary>
        private void bwSendData_DoWork(object sender, DoWorkEventArgs e)
        {
            KeyPressEventArgs kPEvent;
            char[] charEvent = new char[1];

            MethodInvoker method = null;

            try
            {
                kPEvent = (KeyPressEventArgs)e.Argument;

                charEvent[0] = kPEvent.KeyChar;

                if (!comm.WriteData(charEvent, false))
                {
                    if (InvokeRequired)
                    {
                        if (method == null)
                        {
                            method = new MethodInvoker(delegate()
                            {
                                MessageBoxEx.Show(this, "There was an error sending data out the serial port: ", "Communication Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            });
                        }
                        Invoke(method);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Runs on the UI thread. Sends the next waiting key; keys still waiting after a
        /// disconnect are dropped.
        /// </summary>
        private void bwSendData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Only one send is in flight at a time, which keeps typing order. For example, typing
            // "ab" quickly starts the worker with 'a', queues 'b', and this handler dequeues 'b'
            // when 'a' finishes.
            if (comOpen && pendingKeys.Count > 0)
                bwSendData.RunWorkerAsync(pendingKeys.Dequeue());
            else
                pendingKeys.Clear();
        }
        #endregion SendData Worker Methods
        #endregion BackgroundWorkers

        #region Helper Methods
        /// <summary>
        /// Asks comm to fill the parity, port and stop-bit lists; the baud and data-bit lists are
        /// fixed in the designer. An exception is shown in a message box.
        /// </summary>
        private void LoadComValues()
        {
            try
            {
                comm.SetParityValues(comboParity);
                comm.SetPortNumValues(comboComPort);
                comm.SetStopBitsValues(comboStopBits);
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Shows the terminal font's name and its size rounded to a whole number in the font
        /// commands; the designer's 9.75 pt appears as "10".
        /// </summary>
        private void LoadTextDefaults()
        {
            commandFont.Text = tbTerminalWindow.Font.Name;
            commandFontSize.Text = Math.Round(tbTerminalWindow.Font.Size).ToString();
        }

        /// <summary>
        /// The indices refer to list positions. Baud 1 is 9600 and data bits 3 is 8, while port,
        /// parity and stop bits pick entries from the lists comm filled. If any assignment throws,
        /// the remaining ones are skipped and the exception is shown.
        /// </summary>
        private void SetDefaults()
        {
            try
            {
                comboComPort.SelectedIndex = 0;
                comboBaud.SelectedIndex = 1;
                comboParity.SelectedIndex = 0;
                comboStopBits.SelectedIndex = 1;
                comboDataBits.SelectedIndex = 3;
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex.ToString());
            }
        }

        /// <summary>
        /// The config holds list indices, as SaveToXML writes them, so reordering a combo's items
        /// changes what a saved index means. An index past the end is skipped and the default
        /// stays. A missing node comes back as "0", the first entry. A value that is not a number
        /// makes Convert.ToInt16 throw; the catch then refills and resets the port settings, and
        /// the entries after the failing one are not read.
        /// </summary>
        private void LoadFromConfig()
        {
            try
            {
                // For example, a stored "1" for baud selects 9600. A stored "-1", which SaveToXML
                // writes when a combo had no selection, passes the bounds check and clears the
                // selection. A number above 32767 overflows Int16 and goes to the catch.
                int selectValue = Convert.ToInt16(myConfig.GetInnerTextSingle("//comsettings/port"));
                if (selectValue < comboComPort.Items.Count)
                    comboComPort.SelectedIndex = selectValue;

                selectValue = Convert.ToInt16(myConfig.GetInnerTextSingle("//comsettings/baud"));
                if (selectValue < comboBaud.Items.Count)
                    comboBaud.SelectedIndex = selectValue;

                selectValue = Convert.ToInt16(myConfig.GetInnerTextSingle("//comsettings/parity"));
                if (selectValue < comboParity.Items.Count)
                    comboParity.SelectedIndex = selectValue;

                selectValue = Convert.ToInt16(myConfig.GetInnerTextSingle("//comsettings/stopbits"));
                if (selectValue < comboStopBits.Items.Count)
                    comboStopBits.SelectedIndex = selectValue;

                selectValue = Convert.ToInt16(myConfig.GetInnerTextSingle("//comsettings/databits"));
                if (selectValue < comboDataBits.Items.Count)
                    comboDataBits.SelectedIndex = selectValue;

                // A missing node reads as "0", which Convert.ToBoolean rejects, so the catch runs.
                showToolTips = Convert.ToBoolean(myConfig.GetInnerTextSingle("//showtooltips"));
                cbShowToolTips.Checked = showToolTips;
                superTooltip1.Enabled = showToolTips;

                cbEcho.Checked = Convert.ToBoolean(myConfig.GetInnerTextSingle("//echoChar"));
                
                // Only "Maximized" is applied; any other saved state leaves the form's default.
                if ((string)myConfig.GetInnerTextSingle("//windowstate") == "Maximized")
                {
                    this.WindowState = FormWindowState.Maximized;
                }

                lastFolder = Convert.ToString(myConfig.GetInnerTextSingle("//folderpaths/last"));

            }
            catch (Exception ex)
            {
                LoadComValues();
                SetDefaults();
                log.Warn("LoadFromConfig: " + ex.ToString());
            }
        }

        /// <summary>
        /// Derives a sibling "Last" folder of the executable's directory; for example,
        /// C:\App\bin\app.exe gives C:\App\bin, then C:\App, and finally C:\App\Last.
        /// </summary>
        private void GetFolderPaths()
        {
            try
            {
                lastFolder = Path.GetDirectoryName(startupDir);
                lastFolder = Path.Combine(Path.GetDirectoryName(lastFolder), "Last");
            }
            catch (Exception ex)
            {
                exceptionHappened = true;
                log.Error("GetFolderPaths: " + ex.ToString());
            }
        }

        /// <summary>
        /// Writes combo positions, not their texts, as LoadFromConfig expects. The bool values
        /// become "True" or "False", and WindowState becomes its enum name, such as "Normal" or
        /// "Maximized". Errors set exceptionHappened and are logged.
        /// </summary>
        private void SaveToXML()
        {
            try
            {
                myConfig.ReplaceInnerText(comboComPort.SelectedIndex.ToString(), "//comsettings/port");
                myConfig.ReplaceInnerText(comboBaud.SelectedIndex.ToString(), "//comsettings/baud");
                myConfig.ReplaceInnerText(comboParity.SelectedIndex.ToString(), "//comsettings/parity");
                myConfig.ReplaceInnerText(comboStopBits.SelectedIndex.ToString(), "//comsettings/stopbits");
                myConfig.ReplaceInnerText(comboDataBits.SelectedIndex.ToString(), "//comsettings/databits");
                
                myConfig.ReplaceInnerText(showToolTips.ToString(), "//showtooltips");

                myConfig.ReplaceInnerText(cbEcho.Checked.ToString(), "//echoChar");
                
                myConfig.ReplaceInnerText(this.WindowState.ToString(), "//windowstate");
                myConfig.ReplaceInnerText(this.lastFolder, "//folderpaths/last");
            }
            catch (Exception ex)
            {
                exceptionHappened = true;
                log.Error("SaveToXML: " + ex.ToString());
            }
        }

        /// <summary>
        /// Writes the string as the entire file content, replacing any existing file. Any
        /// exception, such as an empty or invalid path or denied access, shows one message,
        /// disables Capture and Snapshot until a new path is browsed, and returns false.
        /// </summary>
        private bool GenerateDataFile(string FilePath, string dataString)
        {
            StringBuilder strBuild = new StringBuilder();

            strBuild.Append(dataString);

            try
            {
                File.WriteAllText(FilePath, strBuild.ToString());
                return true;
            }
            catch (Exception)
            {
                MessageBoxEx.Show("Invalid filepath; file not saved.", "Filepath Error",
                                              MessageBoxButtons.OK, MessageBoxIcon.Error);

                btnCapture.Enabled = false;
                btnSnapShot.Enabled = false;

                return false;
            }
        }

        private void UpdateCOMLabel()
        {
            try
            {
                // The order is port, baud, data bits, parity, stop bits, taken from each combo's
                // displayed text.
                lblComSettings.Text = "COM Settings: " + comboComPort.Text + ", " + comboBaud.Text + ", " + comboDataBits.Text + ", " + comboParity.Text + ", " + comboStopBits.Text;

                statusBar.Refresh();
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Turns Environment.OSVersion into a readable name for the fatal log. Platform and major
        /// or minor numbers pick the name, then the service pack and bit width are added. Win32NT
        /// 6.1 with no service pack on a 64-bit system gives "Windows 7 64-bit". An unmatched
        /// version returns an empty string with no prefix or bit width.
        /// </summary>
        private string GetOSVersion()
        {
            OperatingSystem OSInfo = null;
            Version versionInfo = null;
            string OSVersion = "";
            //Get OS information
            try
            {
                OSInfo = Environment.OSVersion;
                versionInfo = OSInfo.Version;
                OSVersion = "";

                switch (OSInfo.Platform)
                {
                    case PlatformID.Win32Windows:

                        /* Windows 9x-based */
                        switch (versionInfo.Minor)
                        {
                            case 0:
                                OSVersion = "95";
                                break;
                            case 10:
                                if (versionInfo.Revision.ToString() == "2222A")
                                    OSVersion = "98SE";
                                else
                                    OSVersion = "98";
                                break;
                            case 90:
                                OSVersion = "Me";
                                break;
                            default:
                                break;
                        }
                        break;

                    case PlatformID.Win32NT:

                        /* Windows NT-based */
                        switch (versionInfo.Major)
                        {
                            case 3:
                                OSVersion = "NT 3.51";
                                break;
                            case 4:
                                OSVersion = "NT 4.0";
                                break;
                            case 5:
                                if (versionInfo.Minor == 0)
                                    OSVersion = "2000";
                                else
                                    OSVersion = "XP";
                                break;
                            case 6:
                                // Minor 0 gives Vista, 2 gives 8 and 3 gives 8.1; every other
                                // 6.x minor falls through to 7.
                                if (versionInfo.Minor == 0)
                                    OSVersion = "Vista";
                                else if (versionInfo.Minor == 2)
                                    OSVersion = "8";
                                else if (versionInfo.Minor == 3)
                                    OSVersion = "8.1";
                                else
                                    OSVersion = "7";
                                break;
                            case 10:
                                OSVersion = "10";
                                break;
                            default:
                                break;
                        }
                        break;
                    default:
                        break;
                }

                if (OSVersion != "")
                {
                    OSVersion = "Windows " + OSVersion;
                    // add service pack to OS version here, if it's not ""
                    if (OSInfo.ServicePack != "")
                        OSVersion = OSVersion + " " + OSInfo.ServicePack;

                    // GetOSArchitecture returns 0 when it fails, which yields "0-bit" here.
                    OSVersion = OSVersion + " " + GetOSArchitecture().ToString() + "-bit";
                }
            }
            catch (Exception ex)
            {
                exceptionHappened = true;
                log.Error("GetOSVersion: " + ex.ToString());
                OSVersion = "Exception Occurred, OS Version Unavailable";
            }
            return OSVersion;
        }

        /// <summary>
        /// Compares the first three characters of PROCESSOR_ARCHITECTURE with "x86", ignoring case.
        /// A match or a missing value gives 32, and anything else, such as "AMD64", gives 64. The
        /// variable reflects the running process, so a 32-bit process on 64-bit Windows reads
        /// "x86".
        /// </summary>
        private int GetOSArchitecture()
        {
            try
            {
                string pa = Environment.GetEnvironmentVariable("PROCESSOR_ARCHITECTURE");
                return ((String.IsNullOrEmpty(pa) || String.Compare(pa, 0, "x86", 0, 3, true) == 0) ? 32 : 64);
            }
            catch (Exception ex)
            {
                exceptionHappened = true;
                log.Error("GetOSArchitecture: " + ex.ToString());
                return 0;
            }
        }
        #endregion Helper Methods

        #region Command Handlers
        /// <summary>
        /// Builds a font from the selected family at the current size. A failure is swallowed and
        /// the old font stays. CommandExecuted then resets the combo text to the font actually in
        /// use.
        /// </summary>
        private void commandFont_Executed(object sender, EventArgs e)
        {
            ComboBoxItem textBox = (sender as ComboBoxItem);

            if (textBox != null && textBox.SelectedItem != null)
            {
                try
                {
                    Font font = new Font(textBox.SelectedItem.ToString(), this.tbTerminalWindow.Font.Size);
                    this.tbTerminalWindow.Font = font;
                }
                catch
                {
                }
            }
            CommandExecuted();
        }

        private void commandFontSize_Executed(object sender, EventArgs e)
        {
            ComboBoxItem textBox = (sender as ComboBoxItem);

            if (textBox != null && textBox.SelectedItem != null)
            {
                // The size lists hold whole numbers set in the designer, so int.Parse turns "14"
                // into a 14 pt font in the same family.
                Font font = new Font(tbTerminalWindow.Font.FontFamily, int.Parse(textBox.SelectedItem.ToString()));
                this.tbTerminalWindow.Font = font;
            }
            CommandExecuted();
        }

        private void CommandExecuted()
        {
            UpdateSelectionCommandsState();
        }

        /// <summary>
        /// Shows the font actually in use, so after a failed or rounded change the combos display
        /// the real name and the rounded size.
        /// </summary>
        private void UpdateSelectionCommandsState()
        {
            if (this.tbTerminalWindow.Font != null)
                this.commandFont.Text = this.tbTerminalWindow.Font.Name;
            else
                this.commandFont.Text = "";

            if (this.tbTerminalWindow.Font != null)
                this.commandFontSize.Text = Math.Round(this.tbTerminalWindow.Font.Size).ToString();
            else
                this.commandFontSize.Text = "";
        }
#endregion Command Handlers

        /// <summary>
        /// The designer sets the interval to 500 ms, so the icon swaps twice a second during a
        /// capture. btnCapture_Click turns the timer on and off, and Stop Capture restores the idle
        /// icon.
        /// </summary>
        private void tmrOneSec_Tick(object sender, EventArgs e)
        {
            if(captureImageFlag == true)
            {
                btnCapture.Image = Blue_Console.Properties.Resources.video_camera_32;
                captureImageFlag = false;
            }
            else
            {
                btnCapture.Image = Blue_Console.Properties.Resources.video_camera_record_32;
                captureImageFlag = true;
            }

            rBarDataCapture.RecalcLayout();
            rBarCommand.PerformLayout();
        }

        /// <summary>
        /// Closing through Close raises FormClosing, so settings are saved just as when the window
        /// is closed.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e) { this.Close(); }
    }
}
