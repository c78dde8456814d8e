/*
 * Reads identification data from the door controllers behind one serial port and hands it to
 * AppCore for storage. Start creates and configures the port, takes the highest reader index from
 * the doors, opens the port and sends three ACK bytes, then polls each reader address for a
 * firmware version and a controller ID. For each polled index that matches a configured door on
 * this port, the replies go to AppCore.Instance.StoreControllerData with that door's ID and name.
 * Stop closes and disposes the port, and serial errors or repeated open failures also lead to
 * Stop. The grant and deny overrides have empty bodies.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO.Ports;
using System.Threading;
using DalvoLia.Club.DoorService.Core.Model;
using DalvoLia.Club.DoorService.Core.Enumerations;
using DalvoLia.Club.DoorService.Core.Properties;
using DalvoLia.Club.Model;
using System.Diagnostics;

namespace DalvoLia.Club.DoorService.Core.Providers
{
    /// <summary>
    /// Uses the access-provider base so it can be built like the other providers, but it only reads
    /// controller data over the serial line.
    /// </summary>
    internal class ControllerStatusProvider : AccessProviderBase
    {
        #region Constants

        public const Byte ACK = 0x06;   // Positive Acknowledge
        public const Byte NAK = 0x15;   // Negative Acknowledge
        /// <summary>
        /// STX and ETX frame every command sent by getControllerData, and ReadMessage drops them,
        /// along with ACK, NAK and NUL, from replies.
        /// </summary>
        public const Byte STX = 0x02;
        public const Byte ETX = 0x03;
        public const Byte NUL = 0x00;
        public const string NULSTRING = "\x00";
        public const Byte RST = 0x3F;
        public const Byte MOD = 0x55;
        public const Byte VER = 0x56;

        #endregion

        #region Instance Variables

        // Global control indicators
        private SerialPort _serialPort;
        /// <summary>
        /// The constructor always sets this; InitializeSerialPort still handles an empty value by
        /// taking the first port name the system reports.
        /// </summary>
        private COMPorts? _comPort;

        /// <summary>
        /// Per-index scratch values that each pass of the getControllerData loop overwrites before
        /// storing them; the club ID is read from settings once, when the provider is created.
        /// </summary>
        string doorTypeMsg = "test";
        int doorIDmsg = 0;
        string controllerTypeMsg = "test";
        string controllerIDmsg = "test";
        int clubIDmsg = Settings.Default.Club.ClubID;
        // Reader control
        private short? _currentReaderIndex = null;
        /// <summary>
        /// Has 33 slots, so every door ReaderIndex must be 0 to 32, or FindValidReaders throws
        /// IndexOutOfRangeException.
        /// </summary>
        private bool[] _readersAvailable = new bool[33];
        /// <summary>
        /// Upper bound, inclusive, of the reader indexes polled by getControllerData.
        /// </summary>
        private int _readerMaxValue = 0;
        private string _errorMessage = string.Empty;
        /// <summary>
        /// Counts consecutive failed opens and is cleared by a successful open, by Start, and when
        /// the failure limit is hit.
        /// </summary>
        private int _openPortAttemptCount = 0;

        private int[] _commandWithoutResponse = new int[33];

        private List<DoorModel> doors;

        private PollStatus _status;

        #endregion

        #region Constructor

        /// <summary>
        /// Passes the doors to the base class and records the port, whose name also labels the poll
        /// status.
        /// </summary>
        public ControllerStatusProvider(DoorModel[] doors, COMPorts comPort)
            : base(doors)
        {
            _comPort = comPort;
            _status = new PollStatus()
            {
                COMPort = comPort.ToString(),
                IsPolling = false
            };
        }

        #endregion

        #region Control Methods

        /// <summary>
        /// The order matters: the port object must exist before OpenPort, and FindValidReaders must
        /// set the highest index before getControllerData uses it as its loop bound.
        /// </summary>
        public override void Start()
        {
            Log("Starting the Controller Status Provider...");

            // Reset fields to initial values
            _openPortAttemptCount = 0;
            _readersAvailable = new bool[33];
            _errorMessage = string.Empty;

            // Prepare serial ports for use
            InitializeSerialPort();
            FindValidReaders();
            SendResetRequest();
            getControllerData();
            Thread.Sleep(1000);

            Log("Finished Starting the Controller Status provider");
        }

        /// <summary>
        /// Also reached from the serial error handler and from OpenPort after repeated failures, so
        /// both steps check the port for null first.
        /// </summary>
        public override void Stop()
        {
            Log("Stopping the Controller Status Provider");

            if (_serialPort != null)
            {
                ClosePort();
            }

            if (_serialPort != null)
            {
                Log("Disposing Serialport");
                _serialPort.Dispose();
                Log("Disposed Serialport");
            }
            Log("Finished stopping the Controller Status Provider");
        }

        /// <summary>
        /// Marks each door's reader slot and keeps the largest index seen, e.g. doors at indexes 1
        /// and 3 leave the maximum at 3.
        /// </summary>
        private void FindValidReaders()
        {
            Log("Entering FindValidReaders");

            foreach (DoorModel door in Doors)
            {
                _readersAvailable[door.ReaderIndex] = true;
                Log("Reader discovered at index: " + door.ReaderIndex);

                if (door.ReaderIndex > _readerMaxValue)
                    _readerMaxValue = door.ReaderIndex;
            }

            Log("Exiting FindValidReaders");
        }


        #endregion

        #region Supporting Methods

        /// <summary>
        /// If the port can't be opened, logs and returns without polling, so nothing is stored.
        /// </summary>
        private void getControllerData()
        {
            Log("Identifying controller configuration");
            OpenPort();
            if (!_serialPort.IsOpen)
            {
                Log("Serial port is not open, controller configuration not read");
                return;
            }
            string portName = _serialPort.PortName;

            short maxReader = (short)_readerMaxValue;

            // Every index from 0 up to the maximum is polled, gaps included, e.g. readers at 1 and
            // 3 give polls of 0, 1, 2 and 3.
            for (short i = 0; i <= maxReader; i++)
            {
                //Select the Reader (COM3,4 set for the Reader Index in the Config File 
                byte bReader = ConvertToReaderAddress(i);

                //request the Controller Firmware Version

                var address = new Byte[] { bReader };
                var start = new Byte[] { STX };
                var command = Encoding.ASCII.GetBytes("V");
                var end = new Byte[] { ETX };
                // The frame is address, STX, command, ETX; for index 2 asking for the version this
                // is 0x82 0x02 0x56 0x03.
                var msgbytes = address.Concat(start).Concat(command).Concat(end).ToArray();
                try
                {
                    _serialPort.Write(msgbytes, 0, msgbytes.Length);
                }
                catch (Exception ex)
                {
                    Log("ERROR: ACK:" + ex.Message);
                    _errorMessage = "ERROR: ACK:" + ex.Message;
                }

                // ReadMessage doesn't wait for data, so the reply has to arrive within these
                // sleeps to be read with its own command.
                Thread.Sleep(500);

                // Always ACK the message to tell the local panel to end message
                // Allow the panel time to respond
                SendACK();
                Thread.Sleep(100);

                // ReadMessage will (optionally) verify the validity of the message and then decode the host response
                String rAsciiResponse = ReadMessage(false);
                // ReadMessage returns null when nothing was buffered; the check below replaces a
                // null or blank version text, but a missing ID stays null.
                controllerTypeMsg = rAsciiResponse;
                    Thread.Sleep(500);

                    // request the Controller ID.  This is actuallyt the controller Address, set on DIP switches for XL-1500 series controller

                address = new Byte[] { bReader };
                start = new Byte[] { STX };
                command = Encoding.ASCII.GetBytes("D");
                end = new Byte[] { ETX };
                msgbytes = address.Concat(start).Concat(command).Concat(end).ToArray();
                try
                {
                    _serialPort.Write(msgbytes, 0, msgbytes.Length);
                }
                catch (Exception ex)
                {
                    Log("ERROR: ACK:" + ex.Message);
                    _errorMessage = "ERROR: ACK:" + ex.Message;
                }

                Thread.Sleep(500);

                // Always ACK the message to tell the local panel to end message
                // Allow the panel time to respond
                SendACK();
                Thread.Sleep(100);

                // ReadMessage will (optionally) verify the validity of the message and then decode the host response
                 rAsciiResponse = ReadMessage(false);
                controllerIDmsg = rAsciiResponse;


                // Doors are matched against the settings list, not against the doors given to the
                // constructor.
                List<DoorModel> configuredDoors =  Settings.Default.Doors;

                // Expects a name of "COM" followed by digits, e.g. "COM4" gives 4; any other form
                // makes Convert.ToInt16 throw.
                var COMPort = (int)Convert.ToInt16(_serialPort.PortName.Substring(3));

                bool doorFound = false;
                foreach (DoorModel door in configuredDoors)
                {
                    // When no configured door matches this port and index, doorIDmsg and
                    // doorTypeMsg keep the values from an earlier index, or their initial values
                    // on the first pass, and nothing is stored for the index.
                    if( door.COMPort == COMPort && door.ReaderIndex ==i)
                    { 
                        doorIDmsg = door.ClubsDoorID;
                        doorTypeMsg = door.Name;
                        doorFound = true;
                    }
                }

                // Gives a readable value when no version reply came back.
                if (String.IsNullOrWhiteSpace(controllerTypeMsg))
                {
                    controllerTypeMsg = "Unknown or Disconnected";
                }


                // save controller attributes in local stor and DB.  DB writes are done in Core and sent to wcf for writing
                Log("-----------------------------------------------------");
                Log("==== " + portName + " index " + i +" has controller type: " + controllerTypeMsg + "");
                Log("==== " + portName + " index " + i + " has controller ID: " + controllerIDmsg + "");
                Log("==== " + portName + " index " + i + " has door type: " + doorTypeMsg );


                // The stored timestamp is in UTC.
                DateTime updateTime = DateTime.UtcNow;
                

                Log("-----------------------------------------------------");
                // Called once per polled index that a configured door uses, including indexes that
                // gave no reply.
                if (doorFound)
                    AppCore.Instance.StoreControllerData(doorTypeMsg,doorIDmsg,controllerTypeMsg,controllerIDmsg,clubIDmsg,updateTime);
            }
        }


        #endregion

        #region Port Management

        /// <summary>
        /// Opens only when the port is closed, so a second call during Start does nothing once the
        /// first succeeded.
        /// </summary>
        private void OpenPort()
        {
            try
            {
                if (!_serialPort.IsOpen)
                {

                    _openPortAttemptCount++;

                    Log("Opening serial port attempt : " + _openPortAttemptCount);

                    // While the port is open, finalization of the port and its base stream is
                    // suppressed; ClosePort re-registers both, so these calls have to stay paired.
                    GC.SuppressFinalize(_serialPort);
                    _serialPort.Open();
                    System.Threading.Thread.Sleep(200);
                    GC.SuppressFinalize(_serialPort.BaseStream);
                    Log("Serial port opened");

                    _openPortAttemptCount = 0;

                }
            }
            catch (Exception ex)
            {
                // A failed open keeps the raised count, so failures add up across calls; once the
                // count goes above 2 it is cleared and Stop closes and disposes the port.
                Log(ex.Message);

                // Do not allow too many attempts
                if (_openPortAttemptCount > 2)
                {
                    _openPortAttemptCount = 0;
                    Log("Stopping polling due to 3 failures");
                    Stop();
                }
            }
        }

        /// <summary>
        /// Errors while closing are logged and swallowed, so Stop goes on to dispose the port.
        /// </summary>
        private void ClosePort()
        {
            try
            {
                if (_serialPort.IsOpen)
                {
                    Log("Closing serial port");
                    // Re-registers the base stream before Close and the port after it, the reverse
                    // of the suppression in OpenPort.
                    GC.ReRegisterForFinalize(_serialPort.BaseStream);
                    _serialPort.Close();
                    Thread.Sleep(250);          // the com port needs this or it can't find the destructor when called after stop/start
                    GC.ReRegisterForFinalize(_serialPort);
                    Log("Serial port closed");
                }
            }
            catch (Exception ex)
            {
                Log(ex.Message);
            }
        }

        /// <summary>
        /// Write errors, such as writing to a closed port, are logged and recorded in the error
        /// message; the send line is logged either way.
        /// </summary>
        private void SendACK()
        {
            Byte[] ackbyte = { ACK };

            try
            {
                _serialPort.Write(ackbyte, 0, 1);
            }
            catch (Exception ex)
            {
                Log("ERROR: ACK:" + ex.Message);
                _errorMessage = "ERROR: ACK:" + ex.Message;
            }
            Log(">> Sending ACK");

        }

        /// <summary>
        /// Drains only the bytes buffered at the time of the call and returns them as ASCII text
        /// with framing and handshake bytes removed, e.g. ACK, STX, 0x41, 0x31, ETX gives "A1".
        /// </summary>
        private string ReadMessage(Boolean checkValidity)
        {

            String message = null;

            // Nothing is read in that case, and the method returns null.
            if (_serialPort.BytesToRead == 0)
                Log("==== No response on serial port");

            while (_serialPort.BytesToRead > 0)
            {
                Byte[] rByteResponse = { (Byte)_serialPort.ReadByte() };

                // Ignore ACK && STX
                try
                {
                    // Any of these control bytes is skipped wherever it appears, including in the
                    // middle of a reply.
                    if (rByteResponse[0] == ACK || rByteResponse[0] == STX || rByteResponse[0] == NUL || rByteResponse[0] == ETX || rByteResponse[0] == NAK)
                    {
                        continue;
                    }
                    else
                    {
                        // Build the complete ASCII reply from the hex characters sent/received
                        message = message + Encoding.ASCII.GetString(rByteResponse);
                    }
                }
                catch (Exception ex)
                {
                    Log("ERROR: Cannot encode message byte to ASCII - STACK: " + ex.Message);
                }
            }

            return message;
        }

        /// <summary>
        /// Sets the high bit to form the reader address, e.g. index 3 gives 0x83, and the usable
        /// indexes 0 to 32 give 0x80 to 0xA0.
        /// </summary>
        private byte ConvertToReaderAddress(short readerIndex)
        {
            return (byte)(readerIndex | 0x80);
        }



        #endregion

        #region Serial Port Initialization

        /// <summary>
        /// Errors are logged rather than thrown, so Start carries on even if the port couldn't be
        /// set up.
        /// </summary>
        private void InitializeSerialPort()
        {
            Log("Entering InitializeSerialPort");

            try
            {
                if (_comPort.HasValue)
                    SerialPortFixer.Execute( this._comPort.ToString() );

                _serialPort = new SerialPort();

                // Falls back to the first port the system lists when no COM port was given.
                _serialPort.PortName = _comPort.HasValue ? _comPort.ToString() : SerialPort.GetPortNames()[0];

                _serialPort.BaudRate = 9600;
                _serialPort.Parity = Parity.None;
                _serialPort.DataBits = 8;
                _serialPort.StopBits = StopBits.One;
                _serialPort.Handshake = Handshake.None;
                _serialPort.WriteTimeout = 500;
                _serialPort.ReadTimeout = 500;

                // Any error event from the port stops the provider.
                _serialPort.ErrorReceived += new SerialErrorReceivedEventHandler(_serialPort_ErrorReceived);

            }
            catch (Exception ex)
            {
                Log("Unable to initialize serial ports" + Environment.NewLine + "ERROR: " + ex);
            }

            Log("Exiting InitializeSerialPort");
        }

        /// <summary>
        /// Logs the error type and shuts the port down, so polling has to be restarted with Start.
        /// </summary>
        private void _serialPort_ErrorReceived(object sender, SerialErrorReceivedEventArgs e)
        {
            Log("ERROR:" + e.EventType);
            Stop();
        }

        /// <summary>
        /// Opens the port and sends three ACK bytes; nothing is read back here.
        /// </summary>
        private void SendResetRequest()
        {
            Log("Entering SendResetRequest");

            OpenPort();

            SendACK();
            SendACK();
            SendACK();

            Log("Exiting SendResetRequest");
        }

        /// <summary>
        /// Routes every provider message to AppCore's debug output.
        /// </summary>
        public void Log( string msg )
        {
            AppCore.Debug( msg );
            }
        #endregion

        /// <summary>
        /// Builds one provider per distinct COM port in the doors list, using the type named in the
        /// AccessProvider setting; an unresolvable name raises ApplicationException.
        /// </summary>
        private void loadDoors()
        {
            foreach (var door in doors.Select(d => new { COMPort = d.COMPort }).Distinct())
            {
                // Create the access provider for each unique COM Port.  All Readers are controlled through a single serial port

                var accessProviderType = Type.GetType(Settings.Default.AccessProvider);

                if (accessProviderType == null)
                    throw new ApplicationException("The Controller Status Provider application setting contains an invalid value");

                // The COMPorts value comes from the door's port number, e.g. 4 parses as COM4, and
                // Enum.Parse throws if there is no such member.
                AccessProviderBase accessProvider = (AccessProviderBase)Activator.CreateInstance(accessProviderType, new object[] { doors.Where(d => d.COMPort == door.COMPort).ToArray(), (COMPorts)Enum.Parse(typeof(COMPorts), "COM" + door.COMPort) });
            }
        }
        /// <summary>
        /// The grant and deny overrides have empty bodies, so calls return without using the port.
        /// </summary>
        public override void GrantAccess(short readerIndex, int interval)
        {
        }
        public override void GrantAccessManual(short readerIndex, bool isDummy)
        {
        }

        public override void DenyAccess(short readerIndex)
        {
        }
    }
}
