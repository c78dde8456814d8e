using System;
using System.IO.Ports;
using DalvoLia.Club.DoorService.Core.Enumerations;
using DalvoLia.Club.DoorService.Core.Model;
using DalvoLia.Club.DoorService.Core.Properties;

namespace DalvoLia.Club.DoorService.Core.Providers
{
    /// <summary>
    /// The access provider for the serial door readers on one COM port.
    /// </summary>
    public class SerialAccessProvider : AccessProviderBase
    {
        private readonly COMPorts _comPort;
        private SerialPort _serialPort;

        public SerialAccessProvider(DoorModel[] doors, COMPorts comPort)
            : base(doors)
        {
            _comPort = comPort;
        }

        public override void Start()
        {
            Debug("Starting on " + _comPort + " for " + Doors.Length + " door(s)");
            SerialPortFixer.Execute(_comPort.ToString());
            _serialPort = new SerialPort(_comPort.ToString(), Settings.Default.BaudRate, Parity.None, 8, StopBits.One);
            _serialPort.Handshake = Handshake.None;
            _serialPort.ReadTimeout = 500;
            _serialPort.WriteTimeout = 500;
            _serialPort.Open();
            Debug(_comPort + " opened");
        }

        public override void Stop()
        {
            Debug("Stopping on " + _comPort);
            if (_serialPort != null)
            {
                if (_serialPort.IsOpen)
                    _serialPort.Close();
                _serialPort.Dispose();
                _serialPort = null;
            }
            Debug("Stopped on " + _comPort);
        }

        public override void GrantAccess(short readerIndex, int interval)
        {
            throw new NotImplementedException();
        }

        public override void GrantAccessManual(short readerIndex, bool isDummy)
        {
            throw new NotImplementedException();
        }

        public override void DenyAccess(short readerIndex)
        {
            throw new NotImplementedException();
        }
    }
}
