// Stand-in for the Sharp7 S7 client library and a Siemens S7 PLC (a device), in-process.
// The simulated CPU answers only at loopback addresses (127.x.x.x) and only at its own place in
// the rack (rack 0, slot 0 or 1); it negotiates a PDU of 480 bytes. Its data blocks DB1..DB100,
// 1 KiB each, live in memory per PLC address, so what one client writes another client on the
// same address reads. With S7WLBit the start is a bit address (byte * 8 + bit) and one bit is
// moved; S7WLByte, S7WLInt and S7WLReal move 1, 2 and 4 bytes per item; data are big-endian.
// Only the members the project calls.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;

namespace Sharp7
{
    public static class S7Consts
    {
        public const int S7AreaDB = 0x84;
        public const int S7WLBit = 0x01;
        public const int S7WLByte = 0x02;
        public const int S7WLInt = 0x05;
        public const int S7WLReal = 0x08;
    }

    public static class S7
    {
        public static short GetIntAt(byte[] buffer, int pos)
        {
            return (short)((buffer[pos] << 8) | buffer[pos + 1]);
        }

        /// <summary>
        /// Unlike Sharp7, which clamps a bit index outside 0..7 into that range, this stub uses it
        /// as given, so bit 8 or more reads false.
        /// </summary>
        public static bool GetBitAt(byte[] buffer, int pos, int bit)
        {
            return (buffer[pos] & (1 << bit)) != 0;
        }
    }

    public class S7Client
    {
        /// <summary>
        /// These error numbers are the stub's own; Sharp7's real error codes are other values, so
        /// code should test only for 0 or go through ErrorText.
        /// </summary>
        private const int errUnreachable = 0x0001;
        private const int errRackSlot = 0x0002;
        private const int errNotConnected = 0x0003;
        private const int errNoDataBlock = 0x0004;
        private const int errAddressOutOfRange = 0x0005;
        private const int errInvalidParams = 0x0006;

        private const int DataBlockCount = 100;
        private const int DataBlockSize = 1024;

        private static readonly Dictionary<string, byte[][]> plcs = new Dictionary<string, byte[][]>();
        private byte[][] dataBlocks;

        public int ExecutionTime { get; private set; }

        public int PduSizeNegotiated { get; private set; }

        public int ConnectTo(string address, int rack, int slot)
        {
            return Timed(() =>
            {
                IPAddress ip;
                if (!IPAddress.TryParse(address ?? "", out ip) || !IPAddress.IsLoopback(ip)) return errUnreachable;
                if (rack != 0 || (slot != 0 && slot != 1)) return errRackSlot;
                lock (plcs)
                {
                    if (!plcs.TryGetValue(address, out dataBlocks))
                    {
                        dataBlocks = new byte[DataBlockCount][];
                        for (int i = 0; i < DataBlockCount; i++) dataBlocks[i] = new byte[DataBlockSize];
                        plcs.Add(address, dataBlocks);
                    }
                }
                PduSizeNegotiated = 480;
                return 0;
            });
        }

        public int Disconnect()
        {
            dataBlocks = null;
            PduSizeNegotiated = 0;
            return 0;
        }

        public int ReadArea(int area, int dbNumber, int start, int amount, int wordLen, byte[] buffer)
        {
            return Timed(() => Transfer(area, dbNumber, start, amount, wordLen, buffer, false));
        }

        public int WriteArea(int area, int dbNumber, int start, int amount, int wordLen, byte[] buffer)
        {
            return Timed(() => Transfer(area, dbNumber, start, amount, wordLen, buffer, true));
        }

        public string ErrorText(int error)
        {
            switch (error)
            {
                case 0: return "OK";
                case errUnreachable: return "TCP : Connection failed (no PLC answers at this address)";
                case errRackSlot: return "ISO : Invalid rack/slot (no CPU at this place)";
                case errNotConnected: return "CLI : Client not connected";
                case errNoDataBlock: return "CPU : Item not available (data block does not exist)";
                case errAddressOutOfRange: return "CPU : Address out of range";
                case errInvalidParams: return "CLI : Invalid parameters";
                default: return "CLI : Unknown error (0x" + error.ToString("X4") + ")";
            }
        }

        private int Timed(Func<int> call)
        {
            Stopwatch watch = Stopwatch.StartNew();
            int result = call();
            ExecutionTime = (int)watch.ElapsedMilliseconds;
            return result;
        }

        private int Transfer(int area, int dbNumber, int start, int amount, int wordLen, byte[] buffer, bool write)
        {
            if (dataBlocks == null) return errNotConnected;
            // Only data blocks are served here, and only four word lengths; Sharp7 also reaches
            // inputs, outputs, merkers, counters and timers and accepts more word lengths.
            if (area != S7Consts.S7AreaDB || amount < 1 || start < 0) return errInvalidParams;
            if (dbNumber < 1 || dbNumber > DataBlockCount) return errNoDataBlock;
            byte[] db = dataBlocks[dbNumber - 1];

            lock (db)
            {
                if (wordLen == S7Consts.S7WLBit)
                {
                    // A bit transfer with an amount other than 1 fails here, while Sharp7 sets the
                    // amount to 1 itself.
                    if (amount != 1 || buffer.Length < 1) return errInvalidParams;
                    int byteIndex = start / 8, mask = 1 << (start % 8);
                    if (byteIndex >= db.Length) return errAddressOutOfRange;
                    if (write) db[byteIndex] = (byte)((buffer[0] & 1) != 0 ? db[byteIndex] | mask : db[byteIndex] & ~mask);
                    else buffer[0] = (byte)((db[byteIndex] & mask) != 0 ? 1 : 0);
                    return 0;
                }

                int size;
                switch (wordLen)
                {
                    case S7Consts.S7WLByte: size = 1; break;
                    case S7Consts.S7WLInt: size = 2; break;
                    case S7Consts.S7WLReal: size = 4; break;
                    default: return errInvalidParams;
                }
                int length = size * amount;
                if (buffer.Length < length) return errInvalidParams;
                if (start + length > db.Length) return errAddressOutOfRange;
                if (write) Array.Copy(buffer, 0, db, start, length);
                else Array.Copy(db, start, buffer, 0, length);
                return 0;
            }
        }
    }
}
