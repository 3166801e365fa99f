/*
 * Wraps RFIDReader calls that connect, disconnect, read the antenna settings and the power table,
 * and set one antenna's power. Every method catches any exception, logs it through ReportFailure
 * with a Slovene message and shows a modal message box, then returns normally. Callers therefore
 * get null or a partly filled result instead of an exception, and must check what they receive.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Symbol.RFID3;
using Symbol.RFID3.Antennas;

namespace RenvoMex.SelmeNo.Manager.Domain
{
    /// <summary>
    /// Calls to the RFID reader. A failure of the reader is logged and shown, never thrown.
    /// </summary>
    public static class RFIDFunctions
    {
        public static void connectReader(RFIDReader reader, string readerIP)
        {
            try
            {
                reader.HostName = readerIP;
                reader.Connect();
            }
            catch (Exception ex)
            {
                // GetCurrentMethod reads stack frame 1, which is this method, so the log names
                // connectReader.
                ReportFailure(GeneralFunctions.GetCurrentMethod(), "Povezava na RFID čitalec ni uspela!", ex);
            }
        }

        public static void disconnectReader(RFIDReader reader)
        {
            try
            {
                reader.Disconnect();
            }
            catch (Exception ex)
            {
                ReportFailure(GeneralFunctions.GetCurrentMethod(), "Prekinitev povezave z RFID čitalcem ni uspela!", ex);
            }
        }

        /// <summary>
        /// Configuration of every available antenna, by the reader's antenna id.
        /// </summary>
        public static Dictionary<ushort, Config> requestAntennasConfig(RFIDReader reader)
        {
            Dictionary<ushort, Config> antennasConfig = new Dictionary<ushort, Config>();
            try
            {
                foreach (ushort antenna in reader.Config.Antennas.AvailableAntennas)
                {
                    antennasConfig.Add(antenna, reader.Config.Antennas[antenna].GetConfig());
                }
            }
            catch (Exception ex)
            {
                ReportFailure(GeneralFunctions.GetCurrentMethod(), "Branje nastavitev anten ni uspelo!", ex);
            }
            // If reading fails midway, the antennas added so far are returned; a failure before
            // the first one gives an empty dictionary.
            return antennasConfig;
        }

        /// <summary>
        /// The reader's transmit power table; a transmit power index points into it.
        /// </summary>
        public static int[] requestTransmitPowerValues(RFIDReader reader)
        {
            try
            {
                return reader.ReaderCapabilities.TransmitPowerLevelValues;
            }
            catch (Exception ex)
            {
                ReportFailure(GeneralFunctions.GetCurrentMethod(), "Branje tabele izhodnih moči ni uspelo!", ex);
                // PowerValueInput treats null as an empty list, with nothing selected.
                return null;
            }
        }

        public static void setAntenaPowerLevel(RFIDReader reader, ushort antenna, ushort powerIndex)
        {
            try
            {
                // Read, change, write back: only TransmitPowerIndex changes and the rest of the
                // antenna's configuration is kept. powerIndex is a position in the table from
                // requestTransmitPowerValues, so index 0 selects its first value.
                Config antennaConfig = reader.Config.Antennas[antenna].GetConfig();
                antennaConfig.TransmitPowerIndex = powerIndex;
                reader.Config.Antennas[antenna].SetConfig(antennaConfig);
            }
            catch (Exception ex)
            {
                ReportFailure(GeneralFunctions.GetCurrentMethod(), "Nastavitev izhodne moči antene " + antenna + " ni uspela!", ex);
            }
        }

        private static void ReportFailure(string method, string message, Exception ex)
        {
            // The user message becomes the outer exception, so LogEvent's joined text reads as
            // this message, then ';', then the messages of ex and its inner exceptions.
            GeneralFunctions.LogEvent(method, new Exception(message, ex), GeneralFunctions.ProgramVersion);
            MessageBox.Show(message + "\r\nNapaka: " + ex.Message, "Napaka!");
        }
    }
}
