// Stand-in for the Zebra RFID3 SDK and its RFID reader (a device), in-process.
// The simulated reader answers only at loopback addresses (127.x.x.x); Connect to any other
// address fails with an exception, as the SDK does with an unreachable reader.
// The simulated reader has 8 antenna ports, with physical antennas attached on ports 1, 2, 3 and 5
// only; its transmit power table is 1000..3000 (hundredths of dBm) in steps of 100, and every
// port starts at power index 10 (2000). The power index of each port is kept per reader address,
// so what SetConfig writes, a later GetConfig (also over a new connection) reads back.
// Only the members the project calls.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;

namespace Symbol.RFID3
{
    public class RFIDReader
    {
        private static readonly Dictionary<string, SimulatedReader> devices = new Dictionary<string, SimulatedReader>();
        private SimulatedReader device;

        public RFIDReader()
        {
            Config = new ReaderConfig(this);
            ReaderCapabilities = new ReaderCapabilities(this);
        }

        public string HostName { get; set; }

        public bool IsConnected
        {
            get { return device != null; }
        }

        public ReaderConfig Config { get; }

        public ReaderCapabilities ReaderCapabilities { get; }

        public void Connect()
        {
            IPAddress address;
            if (!IPAddress.TryParse(HostName ?? "", out address) || !IPAddress.IsLoopback(address))
            {
                throw new OperationFailureException("Connect: no reader answers at " + HostName);
            }
            lock (devices)
            {
                if (!devices.TryGetValue(HostName, out device))
                {
                    device = new SimulatedReader();
                    devices.Add(HostName, device);
                }
            }
        }

        public void Disconnect()
        {
            if (device == null) throw new OperationFailureException("Disconnect: reader is not connected");
            device = null;
        }

        internal SimulatedReader Device
        {
            get
            {
                if (device == null) throw new OperationFailureException("Reader is not connected");
                return device;
            }
        }
    }

    public class OperationFailureException : Exception
    {
        public OperationFailureException(string message) : base(message) { }
    }

    internal class SimulatedReader
    {
        internal static readonly ushort[] Ports = { 1, 2, 3, 4, 5, 6, 7, 8 };
        internal static readonly ushort[] AttachedPorts = { 1, 2, 3, 5 };
        internal static readonly int[] PowerTable = Enumerable.Range(0, 21).Select(i => 1000 + i * 100).ToArray();
        internal readonly ushort[] PowerIndex = Enumerable.Repeat((ushort)10, 8).ToArray();
    }

    public class ReaderCapabilities
    {
        private readonly RFIDReader reader;

        internal ReaderCapabilities(RFIDReader reader) { this.reader = reader; }

        public int[] TransmitPowerLevelValues
        {
            get { _ = reader.Device; return (int[])SimulatedReader.PowerTable.Clone(); }
        }
    }

    public class ReaderConfig
    {
        internal ReaderConfig(RFIDReader reader)
        {
            Antennas = new Antennas.AntennaList(reader);
        }

        public Antennas.AntennaList Antennas { get; }
    }
}

namespace Symbol.RFID3.Antennas
{
    public class AntennaList
    {
        private readonly RFIDReader reader;

        internal AntennaList(RFIDReader reader) { this.reader = reader; }

        public ushort[] AvailableAntennas
        {
            get { _ = reader.Device; return (ushort[])SimulatedReader.Ports.Clone(); }
        }

        public Antenna this[int antennaId]
        {
            get
            {
                if (!SimulatedReader.Ports.Contains((ushort)antennaId)) throw new OperationFailureException("No antenna port " + antennaId);
                return new Antenna(reader, (ushort)antennaId);
            }
        }
    }

    public class Antenna
    {
        private readonly RFIDReader reader;
        private readonly ushort id;

        internal Antenna(RFIDReader reader, ushort id)
        {
            this.reader = reader;
            this.id = id;
        }

        public PhysicalProperties GetPhysicalProperties()
        {
            _ = reader.Device;
            return new PhysicalProperties { IsConnected = SimulatedReader.AttachedPorts.Contains(id) };
        }

        public Config GetConfig()
        {
            return new Config { TransmitPowerIndex = reader.Device.PowerIndex[id - 1] };
        }

        public void SetConfig(Config config)
        {
            SimulatedReader device = reader.Device;
            if (config.TransmitPowerIndex >= SimulatedReader.PowerTable.Length) throw new OperationFailureException("SetConfig: power index out of range");
            device.PowerIndex[id - 1] = config.TransmitPowerIndex;
        }
    }

    public class Config
    {
        public ushort TransmitPowerIndex { get; set; }
    }

    public class PhysicalProperties
    {
        public bool IsConnected { get; internal set; }
    }
}
