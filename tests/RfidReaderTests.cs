/*
 * Exercises the main RFID reader controls in the settings window and the antenna status window
 * opened from MainForm. OpenWithReaderAt puts the reader address into fresh settings, builds
 * MainForm and SettingsForm from them, and returns MainForm so tests can inspect its rfidReader.
 * Toggle invokes the ToggleSwitch's OnClick through Ui.Invoke, which is how each test connects and
 * disconnects. The slider tests check how a SliderControl value maps to a transmit power index,
 * both through the form and on a standalone control.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RenvoMex.SelmeNo.Manager.CustomComponents;
using RenvoMex.SelmeNo.Manager.Domain;
using ValleDor.SupportClasses;
using Xunit;

namespace RenvoMex.SelmeNo.Manager.Tests
{
    public class RfidReaderTests
    {
        /// <summary>
        /// The IP goes into the settings object before MainForm and SettingsForm are built from it.
        /// </summary>
        static SettingsForm OpenWithReaderAt(string ip, out MainForm mainForm)
        {
            Settings settings = Ui.FreshSettings();
            settings.MainRFIDReaderSettings.txtMainRFIDReader_IP = ip;
            mainForm = new MainForm(settings, new SettingsCycle());
            return Ui.OpenSettings(mainForm, settings);
        }

        static void Toggle(SettingsForm form)
        {
            // Calling OnClick runs the switch's click handling, rather than only setting IsOn.
            Ui.Invoke(Ui.Field<ToggleSwitch>(form, "toggleMainRFIDReaderConnect"), "OnClick", EventArgs.Empty);
        }

        [Fact]
        public void ToggleConnectsShowsEachPortsPowerAndDisconnects()
        {
            Ui.Run(() =>
            {
                MainForm mainForm;
                SettingsForm form = OpenWithReaderAt("127.0.0.2", out mainForm);

                // A successful connect shows no message box.
                var messages = Ui.Messages(() => Toggle(form));

                Assert.Empty(messages);
                Assert.True(mainForm.rfidReader.IsConnected);
                Assert.True(Ui.Field<Panel>(form, "pnlMainRFIDReaderAntenaSettings").Enabled);
                // After connecting, all eight antenna power sliders show 2000.
                Assert.All(Enumerable.Range(1, 8), i => Assert.Equal(2000, Ui.Field<SliderControl>(form, "powerMainRFIDReader_Antena_" + i).Value));

                // A second toggle disconnects, turns the switch off and disables the antenna panel
                // again.
                Toggle(form);

                Assert.False(mainForm.rfidReader.IsConnected);
                Assert.False(Ui.Field<ToggleSwitch>(form, "toggleMainRFIDReaderConnect").IsOn);
                Assert.False(Ui.Field<Panel>(form, "pnlMainRFIDReaderAntenaSettings").Enabled);
            });
        }

        [Fact]
        public void BadOrUnreachableAddressIsShownAndTheToggleFallsBack()
        {
            Ui.Run(() =>
            {
                // The Leoss settings are used only to read back the event log entry that the
                // failed connect writes.
                Settings logSettings = Ui.LogToLeoss();
                MainForm mainForm;
                SettingsForm form = OpenWithReaderAt("abc", out mainForm);

                // Text that isn't an IP address is rejected with one message, and the switch falls
                // back to off.
                Assert.Equal(new[] { "|IP naslov RFID opreme ni pravilen!" }, Ui.Messages(() => Toggle(form)));
                Assert.False(Ui.Field<ToggleSwitch>(form, "toggleMainRFIDReaderConnect").IsOn);

                // The address typed into the form's box is used on the next toggle. The result is
                // a connection failure rather than the bad-address message.
                Ui.Field<TextBox>(form, "txtMainRFIDReader_IP").Text = "192.0.2.10";
                var messages = Ui.Messages(() => Toggle(form));

                Assert.Single(messages);
                Assert.StartsWith("Napaka!|Povezava na RFID čitalec ni uspela!", messages[0]);
                Assert.False(mainForm.rfidReader.IsConnected);
                Assert.False(Ui.Field<ToggleSwitch>(form, "toggleMainRFIDReaderConnect").IsOn);
                // The failure is also logged. The entry's text equals the message text, and its
                // single trace line names the address.
                LogViewItem logged = SQLFunctions.ReadEventLog(logSettings)[0];
                Assert.Equal("Povezava na RFID čitalec ni uspela!", logged.Napaka);
                Assert.Contains("192.0.2.10", logged.TraceData.Single().Sporocilo);
            });
        }

        [Fact]
        public void SliderClickAndPowerDialogSetThePowerOfTheRowsPort()
        {
            Ui.Run(() =>
            {
                MainForm mainForm;
                SettingsForm form = OpenWithReaderAt("127.0.0.3", out mainForm);
                Toggle(form);
                // Row 5's output channel is set to 7, so power changed in row 5 goes to antenna 7
                // of the reader config.
                Ui.Field<ComboBox>(form, "cbMainRFIDReader_AntenaOutputChannel_5").SelectedItem = 7;
                SliderControl slider = Ui.Field<SliderControl>(form, "powerMainRFIDReader_Antena_5");

                // The middle of the slider is 1500 on a 3000 scale: index 5 of 1000, 1100, ...
                var messages = Ui.Messages(() => Ui.Invoke(slider, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, slider.Width / 2 - 1, 5, 0)));
                Assert.Empty(messages);
                // The index is set on Antennas[7], not 5, because of the channel chosen for row 5.
                Assert.Equal(5, mainForm.rfidReader.Config.Antennas[7].GetConfig().TransmitPowerIndex);

                // A right click opens the power dialog, and the handler passed to Ui.Messages acts
                // on it. The dialog starts at the current 1500 and is confirmed with 2500.
                messages = Ui.Messages(() => Ui.Invoke(slider, "OnMouseClick", new MouseEventArgs(MouseButtons.Right, 1, 10, 5, 0)), dialog =>
                {
                    Assert.Equal(1500, Ui.Field<ListBox>(dialog, "lstPowerValues").SelectedItem);
                    Ui.Field<ListBox>(dialog, "lstPowerValues").SelectedItem = 2500;
                    Ui.Field<Button>(dialog, "btnOK").PerformClick();
                });
                Assert.Empty(messages);
                // 2500 on the 1000, 1100, … scale is (2500 − 1000) / 100 = index 15.
                Assert.Equal(15, mainForm.rfidReader.Config.Antennas[7].GetConfig().TransmitPowerIndex);

                form.Close();
                // The file is reloaded without pressing save, and the 2500 shows up on row 7's
                // slider, the port chosen for row 5.
                SettingsForm reopened = Ui.OpenSettings(mainForm, Settings.LoadSettings<Settings>(Settings.settingsFileName));
                Assert.Equal(2500, Ui.Field<SliderControl>(reopened, "powerMainRFIDReader_Antena_7").Value);
            });
        }

        [Fact]
        public void PowerIndexIsTheFirstTableValueAtOrAboveTheSliderValue()
        {
            Ui.Run(() =>
            {
                // Four table values are used on a 384-pixel slider.
                SliderControl slider = new SliderControl { Width = 384, TransmitPowerValues = new[] { 1000, 1500, 2000, 2500 } };
                Form form = new Form();
                form.Controls.Add(slider);
                form.Show();

                slider.Value = 1700;
                slider.Refresh();
                // 1700 lies between 1500 and 2000, so the first table value at or above it is
                // 2000, at index 2.
                Assert.Equal(2, slider.GetSelectedPowerIndex);

                slider.Value = 2600;
                slider.Refresh();
                // 2600 is above every table value, and the index falls back to 0.
                Assert.Equal(0, slider.GetSelectedPowerIndex);
            });
        }

        [Fact]
        public void AntennaStatusShowsEachAntennaOfTheConnectedReader()
        {
            Ui.Run(() =>
            {
                MainForm mainForm = new MainForm(Ui.FreshSettings(), new SettingsCycle());
                string[] notConnected = null;
                // Before any connection, the status window's panels must include the not-connected
                // text.
                Ui.Messages(() => Ui.Click(mainForm, "statusAntenToolStripMenuItem"), window =>
                {
                    notConnected = window.Controls.Cast<Control>().SelectMany(panel => panel.Controls.Cast<Control>()).Select(c => c.Text).ToArray();
                    window.Close();
                });
                Assert.Contains(" Čitalec ni priklopljen ", notConnected);

                // connectReader is called directly, without going through the settings form.
                RFIDFunctions.connectReader(mainForm.rfidReader, "127.0.0.4");
                Control[] markers = null;
                Ui.Messages(() => Ui.Click(mainForm, "statusAntenToolStripMenuItem"), window =>
                {
                    // The markers are found as siblings of antenna_1 and sorted by name, so they
                    // line up as antennas 1 to 8.
                    markers = window.Controls.Find("antenna_1", true)[0].Parent.Controls.Cast<Control>().OrderBy(c => c.Name).ToArray();
                    window.Close();
                });

                // An available antenna shows its number and OK on light green, and an unavailable
                // one its number and X on red. Which ports show X comes from the reader at
                // 127.0.0.4.
                Assert.Equal(new[] { "1 OK", "2 OK", "3 OK", "4 X", "5 OK", "6 X", "7 X", "8 X" }, markers.Select(m => m.Text));
                Assert.Equal(Color.LightGreen, markers[0].BackColor);
                Assert.Equal(Color.Red, markers[3].BackColor);
            });
        }
    }
}
