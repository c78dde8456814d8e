/*
 * Owns one serial port and one background thread. Start clears the port's error state, opens the
 * port and starts ReadScans, which turns each framed key from a reader into a KeyScanned event
 * with the matching door. GrantAccess, GrantAccessManual and DenyAccess build command frames
 * through Send. Writes come both from the reading thread (acknowledgements) and from callers'
 * threads (commands), so all of them go through one lock.
 */
using System;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Threading;
using DalvoLia.Club.DoorService.Core.Enumerations;
using DalvoLia.Club.DoorService.Core.Model;
using DalvoLia.Club.DoorService.Core.Properties;

namespace DalvoLia.Club.DoorService.Core.Providers
{
    /// <summary>
    /// The access provider for the serial door readers on one COM port. A reading thread takes the
    /// frames the readers send (reader address byte, STX, key, ETX), acknowledges each and reports
    /// the key with its door; the door commands go out in the same framing: O with the interval
    /// (open for a time), M (open on demand), N (refuse).
    /// </summary>
    public class SerialAccessProvider : AccessProviderBase
    {
        /// <summary>
        /// These framing bytes are all below 0x80, so none of them can be taken for an address
        /// byte, which has the high bit set.
        /// </summary>
        private const byte STX = 0x02;
        private const byte ETX = 0x03;
        private const byte ACK = 0x06;

        private readonly COMPorts _comPort;
        /// <summary>
        /// Serialises every write on the port, so an ACK from the reading thread cannot land inside
        /// a command frame sent from another thread, and the reverse.
        /// </summary>
        private readonly object _writeLock = new object();
        private SerialPort _serialPort;
        private Thread _readThread;
        /// <summary>
        /// Volatile so the reading thread sees the false written by Stop without a lock. It also
        /// drops to false when the thread ends by itself after a read error.
        /// </summary>
        private volatile bool _polling;

        public SerialAccessProvider(DoorModel[] doors, COMPorts comPort)
            : base(doors)
        {
            _comPort = comPort;
            PollStatus = new PollStatus { COMPort = comPort.ToString(), IsPolling = false };
        }

        public override void Start()
        {
            Debug("Starting on " + _comPort + " for " + Doors.Length + " door(s)");
            // Runs before the port is opened. The fixer holds the port exclusively for a moment
            // and has closed its handle again by the time it returns.
            SerialPortFixer.Execute(_comPort.ToString());
            _serialPort = new SerialPort(_comPort.ToString(), Settings.Default.BaudRate, Parity.None, 8, StopBits.One);
            _serialPort.Handshake = Handshake.None;
            // Bounds each read or write to half a second; a write that times out throws out of
            // Send to its caller.
            _serialPort.ReadTimeout = 500;
            _serialPort.WriteTimeout = 500;
            _serialPort.Open();
            Debug(_comPort + " opened");

            // Both flags are set before the thread starts, so the loop condition is already true
            // on its first check.
            _polling = true;
            PollStatus.IsPolling = true;
            _readThread = new Thread(ReadScans) { IsBackground = true, Name = "Readers " + _comPort };
            _readThread.Start();
        }

        public override void Stop()
        {
            Debug("Stopping on " + _comPort);
            // Clearing the flag ends the loop within one 50 ms sleep or one read. Join waits at
            // most two seconds, and the port is closed only after that.
            _polling = false;
            if (_readThread != null)
            {
                _readThread.Join(2000);
                _readThread = null;
            }
            if (_serialPort != null)
            {
                if (_serialPort.IsOpen)
                    _serialPort.Close();
                _serialPort.Dispose();
                _serialPort = null;
            }
            PollStatus.IsPolling = false;
            Debug("Stopped on " + _comPort);
        }

        public override void GrantAccess(short readerIndex, int interval)
        {
            Send(readerIndex, "O" + interval);
        }

        /// <summary>
        /// A dummy open is only logged: no command reaches the reader.
        /// </summary>
        public override void GrantAccessManual(short readerIndex, bool isDummy)
        {
            if (isDummy)
                Debug("Dummy open of reader " + readerIndex);
            else
                Send(readerIndex, "M");
        }

        public override void DenyAccess(short readerIndex)
        {
            Send(readerIndex, "N");
        }

        private void Send(short readerIndex, string command)
        {
            // Frame layout for GrantAccess(5, 10): 0x85 (reader 5 with the high bit set), STX, the
            // ASCII of "O10", ETX. The reading side masks the high bit off again, so reader
            // indexes 0 to 127 map one to one onto address bytes.
            byte[] frame = new byte[] { (byte)(readerIndex | 0x80), STX }.Concat(Encoding.ASCII.GetBytes(command)).Concat(new[] { ETX }).ToArray();
            lock (_writeLock)
                _serialPort.Write(frame, 0, frame.Length);
            Debug("Sent " + command + " to reader " + readerIndex);
        }

        /// <summary>
        /// Reads frame by frame until Stop; a frame from a reader of no configured door is dropped.
        /// </summary>
        private void ReadScans()
        {
            // State of the frame in progress. readerIndex is set by an address byte, and key
            // becomes non-null only at an STX that follows an address, so a non-null key at ETX
            // implies readerIndex has a value.
            short? readerIndex = null;
            StringBuilder key = null;
            while (_polling)
            {
                int b;
                try
                {
                    // Polls instead of blocking, so the loop rechecks _polling at least every 50
                    // ms while the line is quiet.
                    if (_serialPort.BytesToRead == 0)
                    {
                        Thread.Sleep(50);
                        continue;
                    }
                    b = _serialPort.ReadByte();
                }
                catch (Exception ex)
                {
                    // Any exception from the port, including one caused by Stop closing it, ends
                    // the loop; the provider then reports not polling until it is started again.
                    Debug("ERROR reading " + _comPort + ": " + ex.Message);
                    break;
                }

                // An address byte starts a new frame and discards any half-read key. Trace: 0x83,
                // STX, 'A', 'B', ETX gives reader 3 and key "AB".
                if ((b & 0x80) != 0)
                {
                    readerIndex = (short)(b & 0x7F);
                    key = null;
                }
                else if (b == STX && readerIndex.HasValue)
                {
                    key = new StringBuilder();
                }
                else if (b == ETX && key != null)
                {
                    // Every complete frame is acknowledged, including one from a reader of no
                    // configured door.
                    lock (_writeLock)
                        _serialPort.Write(new[] { ACK }, 0, 1);
                    // If two doors share a reader index, the first one in Doors gets the key.
                    DoorModel door = Doors.FirstOrDefault(d => d.ReaderIndex == readerIndex.Value);
                    if (door == null)
                        Debug("Key from reader " + readerIndex + " of no configured door");
                    else
                        OnKeyScanned(key.ToString(), door);
                    readerIndex = null;
                    key = null;
                }
                else if (key != null && b != ACK)
                {
                    // Bytes between an address byte and its STX, and ACK bytes inside a key, are
                    // ignored.
                    key.Append((char)b);
                }
            }
            // Reached both after Stop and after a read error, so PollStatus turns false either
            // way.
            _polling = false;
            PollStatus.IsPolling = false;
        }
    }
}
