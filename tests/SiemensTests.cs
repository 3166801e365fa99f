/*
 * Tests the Siemens PLC test button and the SiemensFunctions connect, read and write helpers built
 * on Sharp7's S7Client. PlcAt takes settings from Ui.LogToLeoss and sets the IP, rack 0 and slot
 * 1. Because those settings reach the Leoss log, failed reads and writes can be read back from the
 * event log. The read/write test connects two clients to the same address, writes through one and
 * reads through the other.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using RenvoMex.SelmeNo.Manager.Domain;
using Sharp7;
using Xunit;

namespace RenvoMex.SelmeNo.Manager.Tests
{
    public class SiemensTests
    {
        static Settings PlcAt(string ip)
        {
            Settings settings = Ui.LogToLeoss();
            settings.SiemensSettings.txtSiemensIP = ip;
            settings.SiemensSettings.txtSiemensRack = "0";
            settings.SiemensSettings.txtSiemensSlot = "1";
            return settings;
        }

        [Fact]
        public void TestButtonReportsConnectionFailureAndBadRack()
        {
            Ui.Run(() =>
            {
                Settings settings = Ui.FreshSettings();
                SettingsForm form = Ui.OpenSettings(new MainForm(settings, new SettingsCycle()), settings);
                Ui.Field<TextBox>(form, "txtSiemensIP").Text = "127.0.0.1";
                Ui.Field<TextBox>(form, "txtSiemensRack").Text = "0";
                Ui.Field<TextBox>(form, "txtSiemensSlot").Text = "1";

                var messages = Ui.Messages(() => Ui.Press(form, "btnSiemensTestConnection"));
                // The success text carries the connect time in milliseconds and the negotiated PDU
                // size, 480.
                Assert.Matches(@"^\|Povezava je uspela:\r\nOK \(\d+ ms\) PDU Negotiated : 480$", Assert.Single(messages));

                Ui.Field<TextBox>(form, "txtSiemensIP").Text = "192.0.2.10";
                messages = Ui.Messages(() => Ui.Press(form, "btnSiemensTestConnection"));
                Assert.StartsWith("|Napaka pri povezavi na Siemens:\r\nTCP : Connection failed", Assert.Single(messages));

                // A rack that isn't a number gives one message with the parse error's text, and
                // the form stays open.
                Ui.Field<TextBox>(form, "txtSiemensRack").Text = "x";
                messages = Ui.Messages(() => Ui.Press(form, "btnSiemensTestConnection"));
                Assert.Equal("|Napaka pri povezovanju na Siemens kontroler: Input string was not in a correct format.", Assert.Single(messages));
                Assert.True(form.Visible);
            });
        }

        [Fact]
        public void WrittenValuesReadBackBigEndianAtTheirOwnBits()
        {
            S7Client plc = null, other = null;
            SiemensFunctions.ConnectS7(ref plc, PlcAt("127.0.0.6"));
            SiemensFunctions.ConnectS7(ref other, PlcAt("127.0.0.6"));

            // Each write returns 0 on success.
            Assert.Equal(0, SiemensFunctions.WritePLC_Float(plc, 5, 0, 1.0f));
            Assert.Equal(0, SiemensFunctions.WritePLC_Int16(plc, 5, 10, -2));
            Assert.Equal(0, SiemensFunctions.WritePLC_Boolean(plc, 5, 2, Enumerators.BitLocation.Bit3, true));

            // Bytes 0 and 1 hold the float 1.0 big-endian: 1.0f is 0x3F800000, so they are 0x3F
            // and 0x80. Byte 2 first got the float's 0x00 and then bit 3 set, giving 0x08. Byte 3
            // is the float's last byte, 0x00. The Int16 at offset 10 lies outside bytes 0 to 3.
            Assert.Equal(new byte[] { 0x3F, 0x80, 0x08, 0x00 }, new[] { 0, 1, 2, 3 }.Select(b => SiemensFunctions.ReadPLC_Byte(other, 5, b)));
            Assert.Equal(-2, SiemensFunctions.ReadPLC_Int16(other, 5, 10));
            Assert.True(SiemensFunctions.ReadPLC_Boolean(other, 5, 2, Enumerators.BitLocation.Bit3));

            // Clearing the bit must also be visible to the other client.
            Assert.Equal(0, SiemensFunctions.WritePLC_Boolean(plc, 5, 2, Enumerators.BitLocation.Bit3, false));
            Assert.False(SiemensFunctions.ReadPLC_Boolean(other, 5, 2, Enumerators.BitLocation.Bit3));
        }

        [Fact]
        public void FailedWriteOrReadEndsInTheEventLog()
        {
            Settings settings = PlcAt("127.0.0.6");
            S7Client plc = null;
            SiemensFunctions.ConnectS7(ref plc, settings);

            // Data block 500 doesn't exist on this PLC, so the write returns a nonzero code.
            Assert.NotEqual(0, SiemensFunctions.WritePLC_Int16(plc, 500, 0, 1));

            // Entry 0 of the event log is the failed write at Error level, with the PLC's error
            // text as its single trace line.
            LogViewItem logged = SQLFunctions.ReadEventLog(settings)[0];
            Assert.Equal("Zapisovanje INT16 spodletelo!", logged.Napaka);
            Assert.Equal("Error", logged.Level);
            Assert.Equal("Napaka:CPU : Item not available (data block does not exist)", Assert.Single(logged.TraceData).Sporocilo);

            // A failed Int16 read returns -1 and writes its own log entry with the same error
            // text.
            Assert.Equal(-1, SiemensFunctions.ReadPLC_Int16(plc, 500, 0));
            logged = SQLFunctions.ReadEventLog(settings)[0];
            Assert.Equal("Branje Int16 spodletelo!", logged.Napaka);
            Assert.Equal("Napaka:CPU : Item not available (data block does not exist)", Assert.Single(logged.TraceData).Sporocilo);
        }

        [Fact]
        public void ConnectToAnUnreachablePlcThrowsWithTheReason()
        {
            S7Client plc = null;
            // An unreachable PLC makes ConnectS7 throw a plain Exception whose message ends with
            // the device's error text.
            Exception error = Assert.Throws<Exception>(() => SiemensFunctions.ConnectS7(ref plc, PlcAt("192.0.2.10")));
            Assert.Equal("Povezava na napravo Siemens Simatic S7 NI USPELA: Odgovor naprave: TCP : Connection failed (no PLC answers at this address)", error.Message);
        }
    }
}
