/*
 * Wraps one SerialPort for a desktop console. Port settings are stored as strings and applied when
 * OpenPort parses them onto the port, and three helpers fill DotNetBar combo boxes with the parity
 * names, stop-bit names and available port names. The WriteData overloads open the port if needed,
 * optionally send a wake byte and pause, discard pending input and then write. Incoming bytes are
 * read in the DataReceived handler, kept in rcvdData and passed on through DataReceivedEvent.
 * Failures are shown in message boxes, and most methods return false instead of throwing.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.ComponentModel;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Blue_Console
{
    /// <summary>
    /// Handlers receive only the text decoded from one read of the input buffer, so a longer reply
    /// can arrive split over several calls.
    /// </summary>
    public delegate void DataReceivedDelegate(string Data);

    class Communications
    {
        private BlueConsole myParent;
        private string baudRate = string.Empty;
        private string parity = string.Empty;
        private string stopBits = string.Empty;
        private string portNum = string.Empty;
        private string dataBits = string.Empty;
        /// <summary>
        /// One port object serves the whole instance: OpenPort reconfigures it, the WriteData
        /// overloads reopen it on demand, and the receive handler reads from it.
        /// </summary>
        private SerialPort comPort = new SerialPort();
        /// <summary>
        /// Overwritten on every receive event, so it holds only the latest chunk, not an
        /// accumulated reply.
        /// </summary>
        private string rcvdData = string.Empty;
        private string errorMessage = "";

        [Description("Event raised when new serial data received.")]
        public event DataReceivedDelegate DataReceivedEvent;

        //constructor
        public Communications() {
            // SerialPort raises DataReceived on a worker thread, so DataReceivedEvent subscribers
            // run off the UI thread.
            comPort.DataReceived += new SerialDataReceivedEventHandler(comPort_DataReceived);
        }

        //constructor
        public Communications(BlueConsole MyParent) {
            myParent = MyParent;
            comPort.DataReceived += new SerialDataReceivedEventHandler(comPort_DataReceived);
        }

        public BlueConsole MyParent 
        {
            set { myParent = value; }
        }

        public string BaudRate
        {
            get { return baudRate; }
            set { baudRate = value; }
        }

        public string Parity
        {
            get { return parity; }
            set { parity = value; }
        }

        public string StopBits
        {
            get { return stopBits; }
            set { stopBits = value; }
        }

        public string PortNum
        {
            get { return portNum; }
            set { portNum = value; }
        }

        public string DataBits
        {
            get { return dataBits; }
            set { dataBits = value; }
        }

        public SerialPort ComPort {
            get { return comPort; }
        }

        public string RcvdData
        {
            get { return rcvdData; }
        }

        public string ErrorMessage {
            get { return errorMessage; }
        }


        /// <summary>
        /// Settings are converted only here, so a bad value shows up at open time: parse and enum
        /// failures reach the general catch, which shows the full exception and returns false. Enum
        /// names match case-sensitively, such as "One" or "Even", the names the combo-box helpers
        /// list.
        /// </summary>
        public bool OpenPort() {
            try {
                // PortName cannot be changed while the port is open, so it is closed before the
                // new settings are applied.
                if (comPort.IsOpen) {
                    comPort.Close();
                }

                // For example, "9600" becomes 9600, while an empty string throws FormatException.
                comPort.BaudRate = Int32.Parse(baudRate);
                comPort.StopBits = (StopBits)Enum.Parse(typeof(StopBits), stopBits);
                comPort.Parity = (Parity)Enum.Parse(typeof(Parity), parity);
                comPort.PortName = portNum;
                comPort.DataBits = Int32.Parse(dataBits);
                comPort.Open();

                return true;
            }
            catch (UnauthorizedAccessException e) {
                MessageBoxEx.Show("Could not open communication port " + comPort.PortName + 
                    " for the following reason:  \r\n\r\n" + e.Message + 
                    "\r\n\r\nPlease make sure it is not in use by another program.", "ComPort Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            catch (System.IO.IOException e) {
                MessageBoxEx.Show("Could not open communication port " + comPort.PortName + 
                    " for the following reason:  \r\n\r\n" + e.Message, "ComPort Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            catch (Exception e) {
                MessageBoxEx.Show(e.ToString());
                return false;
            }
        }


        /// <summary>
        /// Closing a port that is already closed does nothing; any exception is shown and false is
        /// returned.
        /// </summary>
        public bool ClosePort() {
            try {
                comPort.Close();
            
                return true;
            }
            catch (Exception e) {
                MessageBox.Show(e.ToString());
                return false;
            }
        }

        
        public void SetParityValues(object obj) {
            try {
                // Names are appended without clearing, so a second call lists each one twice; obj
                // must be a ComboBoxItem or the cast throws and the exception is shown.
                foreach (string str in Enum.GetNames(typeof(Parity))) {
                    ((ComboBoxItem)obj).Items.Add(str);
                }
            }
            catch (Exception e) {
                MessageBox.Show(e.ToString());
            }
        }


        public void SetPortNumValues(object obj) {
            try {
                string[] ports = SerialPort.GetPortNames();
                
                // Default string ordering is not numeric, so "COM10" sorts before "COM2".
                Array.Sort<string>(ports);

                foreach (string str in ports)
                {
                    ((ComboBoxItem)obj).Items.Add(str);
                }
            }
            catch (Exception e) {
                MessageBox.Show(e.ToString());
            }
        }


        public void SetStopBitsValues(object obj) {
            try {
                foreach (string str in Enum.GetNames(typeof(StopBits)))
                {
                    ((ComboBoxItem)obj).Items.Add(str);
                }
            }
            catch (Exception e) {
                MessageBox.Show(e.ToString());
            }
        }


        /// <summary>
        /// The wake step resends the first character of Msg, waits 4 ms, then writes all of Msg, so
        /// that character goes out twice. An empty Msg with SendWake set throws in the first Write
        /// and ends in the general catch, which closes the port and returns false.
        /// </summary>
        public bool WriteData(char[] Msg, bool SendWake) {
            try {
                if (!(comPort.IsOpen)) {
                    comPort.Open();
                }

                if (SendWake) {
                    comPort.Write(Msg, 0, 1);
                    System.Threading.Thread.Sleep(4);
                }

                if (comPort.IsOpen) {
                    // Bytes still waiting in the input buffer are dropped here, so they are not
                    // read by the receive handler after this write.
                    CleanComBuffer(comPort);
                    comPort.Write(Msg, 0, Msg.Length);
                }

                return true;
            }
            catch (UnauthorizedAccessException) {
                // Open raises this when another process holds the port; closing afterwards leaves
                // the port closed for the next call.
                MessageBoxEx.Show("Could not open Communication Port " + comPort.PortName.ToString() + 
                    ". Please make sure it is not in use by another program.", "ComPort Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (comPort.IsOpen) {
                    comPort.Close();
                }

                return false;
            }
            catch (Exception e) {
                MessageBox.Show(e.ToString());
                if (comPort.IsOpen) {
                    comPort.Close();
                }

                return false;
            }
        }

        /// <summary>
        /// Unlike the char[] overload, the wake step sends one byte of value 90 and waits 10 ms;
        /// Write then encodes the string with the port's Encoding.
        /// </summary>
        public bool WriteData(string Msg, bool SendWake) {
            try {
                if (!(comPort.IsOpen)) {
                    comPort.Open();
                }

                if (SendWake) {
                    byte[] myByte = new byte[] { (byte)90 };
                    comPort.Write(myByte, 0, 1);
                    System.Threading.Thread.Sleep(10);
                }

                if (comPort.IsOpen) {
                    CleanComBuffer(comPort);
                    comPort.Write(Msg);
                }

                return true;
            }
            catch (UnauthorizedAccessException) {
                MessageBoxEx.Show("Could not open Communication Port " + comPort.PortName.ToString() + 
                    ". Please make sure it is not in use by another program.", "ComPort Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (comPort.IsOpen) {
                    comPort.Close();
                }

                return false;
            }
            catch (Exception e) {
                MessageBox.Show(e.ToString());
                if (comPort.IsOpen) {
                    comPort.Close();
                }

                return false;
            }
        }

        /// <summary>
        /// Same sequence as the string overload, but the bytes are written unchanged.
        /// </summary>
        public bool WriteData(byte[] Msg, bool SendWake) {
            try {
                if (!(comPort.IsOpen)) {
                    comPort.Open();
                }

                if (SendWake) {
                    byte[] myByte = new byte[] { (byte)90 };
                    comPort.Write(myByte, 0, 1);
                    System.Threading.Thread.Sleep(10);
                }

                if (comPort.IsOpen) {
                    CleanComBuffer(comPort);
                    comPort.Write(Msg, 0, Msg.Length);
                }

                return true;
            }
            catch (UnauthorizedAccessException) {
                MessageBoxEx.Show("Could not open Communication Port " + comPort.PortName.ToString() + 
                    ". Please make sure it is not in use by another program.", "ComPort Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (comPort.IsOpen) {
                    comPort.Close();
                }

                return false;
            }
            catch (Exception e) {
                MessageBox.Show(e.ToString());
                if (comPort.IsOpen) {
                    comPort.Close();
                }

                return false;
            }
        }

        
        private void CleanComBuffer(SerialPort myPort) {
            try {
                // Errors while draining are swallowed, so a failed drain never stops the write
                // that follows. Mono's Read waits for data even when asked for none, so an empty
                // buffer is not read.
                byte[] buffer = new byte[myPort.BytesToRead];
                if (buffer.Length > 0)
                    myPort.Read(buffer, 0, buffer.Length);
            }
            catch (Exception) {
            }
        }

        /// <summary>
        /// Reads exactly the count reported by BytesToRead on entry; bytes that arrive meanwhile
        /// stay buffered for a later event.
        /// </summary>
        public void comPort_DataReceived(object sender, SerialDataReceivedEventArgs e) {
            try {
                if (!(comPort.IsOpen)) {
                    comPort.Open();
                }
                
                int bufferSize = comPort.BytesToRead;

                // The buffer can already be empty, for example after CleanComBuffer drained the
                // bytes that raised this event; returning avoids raising DataReceivedEvent with an
                // empty string.
                if (bufferSize == 0) {
                    return;
                }

                char [] comBuffer = new char[bufferSize];
                
                // Read decodes bytes into chars with the port's Encoding, so count can be smaller
                // than bufferSize, and only count chars form the string.
                int count = comPort.Read(comBuffer, 0, bufferSize);
               
                rcvdData = new string(comBuffer, 0, count);

                // The event is raised only when a handler is attached.
                if (DataReceivedEvent != null)
                    DataReceivedEvent(rcvdData);

            }
            catch (Exception ex) {
                MessageBox.Show(ex.ToString());
            }
        }
    }
}
