/*
 * Checks the settings window as a whole: opening it from the program's start, showing defaults,
 * saving, refusing a bad value, exiting, colouring switches and choosing a picture folder. Most
 * tests build fresh settings, open SettingsForm over a new MainForm through Ui.OpenSettings, and
 * act on its controls by field name. Saved results are checked by loading the file with
 * Settings.LoadSettings and opening a second form. Whether a file was written is checked with
 * File.Exists on Settings.SettingsPath.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RenvoMex.SelmeNo.Manager.Domain;
using Xunit;

namespace RenvoMex.SelmeNo.Manager.Tests
{
    public class SettingsWindowTests
    {
        [Fact]
        public void StartOpensMainWindowWhoseMenuOpensSettingsFilledFromTheFile()
        {
            Ui.Run(() =>
            {
                Settings saved = Ui.FreshSettings();
                saved.SiemensSettings.txtSiemensIP = "127.0.0.5";
                saved.SaveSettings();
                string title = null, siemensIP = null;

                // Program.Main isn't public, so it is found by reflection and invoked with no
                // arguments.
                MethodInfo main = typeof(MainForm).Assembly.GetType("RenvoMex.SelmeNo.Manager.Program").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);
                // The handler runs for each window that appears. On MainForm it opens settings
                // through the menu and then closes the window. On SettingsForm it records the
                // title and IP and leaves through the exit item.
                Ui.Messages(() => main.Invoke(null, null), window =>
                {
                    if (window is MainForm)
                    {
                        Ui.Click(window, "nastavitveToolStripMenuItem");
                        window.Close();
                    }
                    else if (window is SettingsForm)
                    {
                        title = window.Text;
                        siemensIP = Ui.Field<TextBox>(window, "txtSiemensIP").Text;
                        Ui.Click(window, "izhodToolStripMenuItem");
                    }
                });

                // The title is the caption followed by the full path of the settings file.
                Assert.Equal("Nastavitve: " + Settings.SettingsPath(Settings.settingsFileName), title);
                Assert.Equal("127.0.0.5", siemensIP);
            });
        }

        [Fact]
        public void WithoutSettingsFileTheWindowShowsDefaults()
        {
            Ui.Run(() =>
            {
                // The form gets whatever LoadSettings returns before anything has been saved, and
                // that must be the defaults checked below.
                SettingsForm form = Ui.OpenSettings(new MainForm(Ui.FreshSettings(), new SettingsCycle()), Settings.LoadSettings<Settings>(Settings.settingsFileName));

                // Each antenna row's output channel defaults to its own row number, 1 to 8.
                Assert.Equal(Enumerable.Range(1, 8), Enumerable.Range(1, 8).Select(i => (int)Ui.Field<ComboBox>(form, "cbMainRFIDReader_AntenaOutputChannel_" + i).SelectedItem));
                Assert.Equal(150, Ui.Field<NumericUpDown>(form, "numMainRFIDReader_ReadDwellTime").Value);
                // The refresh rate is compared as the box's text, 5.
                Assert.Equal("5", Ui.Field<NumericUpDown>(form, "numMetakockaRefreshRate").Text);
                Assert.False(Ui.Field<CheckBox>(form, "cbNamestitevTagaNotInOperation").Checked);
            });
        }

        [Fact]
        public void SaveWritesBothFilesAndEveryValueIsShownAgain()
        {
            Ui.Run(() =>
            {
                Settings settings = Ui.FreshSettings();
                MainForm mainForm = new MainForm(settings, new SettingsCycle());
                SettingsForm form = Ui.OpenSettings(mainForm, settings);
                // One value of each control kind is changed: a combo box, a check box, text boxes
                // and a numeric box.
                Ui.Field<ComboBox>(form, "cbMainRFIDReader_AntenaOutputChannel_6").SelectedItem = 3;
                Ui.Field<CheckBox>(form, "cbMainRFIDReader_DiscriminateAntena_8").Checked = true;
                Ui.Field<TextBox>(form, "txtSiemensIP").Text = "127.0.0.1";
                Ui.Field<TextBox>(form, "txtLeossConnectionString").Text = "Data Source=127.0.0.1,1;Initial Catalog=LEOSS";
                Ui.Field<TextBox>(form, "txtConveyorTiming").Text = "250";
                Ui.Field<NumericUpDown>(form, "numCycle").Text = "42";

                var messages = Ui.Messages(() => Ui.Click(form, "shraniToolStripMenuItem"));

                // Saving shows one message, closes the form with DialogResult.OK and also writes
                // the cycle settings file.
                Assert.Equal(new[] { "|Nastavitve shranjene" }, messages);
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.False(form.Visible);
                Assert.True(File.Exists(Settings.SettingsPath(SettingsCycle.cycleSettingsFileName)));

                // Reopening from the saved file must show every changed value again.
                SettingsForm reopened = Ui.OpenSettings(mainForm, Settings.LoadSettings<Settings>(Settings.settingsFileName));
                Assert.Equal(3, Ui.Field<ComboBox>(reopened, "cbMainRFIDReader_AntenaOutputChannel_6").SelectedItem);
                Assert.True(Ui.Field<CheckBox>(reopened, "cbMainRFIDReader_DiscriminateAntena_8").Checked);
                Assert.Equal("127.0.0.1", Ui.Field<TextBox>(reopened, "txtSiemensIP").Text);
                Assert.Equal("Data Source=127.0.0.1,1;Initial Catalog=LEOSS", Ui.Field<TextBox>(reopened, "txtLeossConnectionString").Text);
                Assert.Equal("250", Ui.Field<TextBox>(reopened, "txtConveyorTiming").Text);
                Assert.Equal("42", Ui.Field<NumericUpDown>(reopened, "numCycle").Text);
            });
        }

        [Fact]
        public void SaveWithAMistakeShowsTheErrorWritesNothingAndStaysOpen()
        {
            Ui.Run(() =>
            {
                Settings settings = Ui.FreshSettings();
                SettingsForm form = Ui.OpenSettings(new MainForm(settings, new SettingsCycle()), settings);
                // A non-number conveyor timing makes the save fail.
                Ui.Field<TextBox>(form, "txtConveyorTiming").Text = "abc";

                var messages = Ui.Messages(() => Ui.Click(form, "shraniToolStripMenuItem"));

                // The save produces one error message, writes no settings file, and leaves the
                // form open.
                Assert.Single(messages);
                Assert.StartsWith("Napaka pri shranjevanju nastavitev|", messages[0]);
                Assert.False(File.Exists(Settings.SettingsPath(Settings.settingsFileName)));
                Assert.True(form.Visible);
            });
        }

        [Fact]
        public void ExitClosesWithoutSaving()
        {
            Ui.Run(() =>
            {
                Settings settings = Ui.FreshSettings();
                SettingsForm form = Ui.OpenSettings(new MainForm(settings, new SettingsCycle()), settings);
                Ui.Field<TextBox>(form, "txtSiemensIP").Text = "127.0.0.9";

                // Exit hides the form and writes no file, even though the IP box was changed.
                Ui.Click(form, "izhodToolStripMenuItem");

                Assert.False(form.Visible);
                Assert.False(File.Exists(Settings.SettingsPath(Settings.settingsFileName)));
            });
        }

        [Fact]
        public void CheckedOffSwitchTurnsRed()
        {
            Ui.Run(() =>
            {
                Settings settings = Ui.FreshSettings();
                SettingsForm form = Ui.OpenSettings(new MainForm(settings, new SettingsCycle()), settings);

                // A device switch and a camera switch behave alike: the first click paints the box
                // red, the second paints it white again.
                foreach (string name in new[] { "cbSiemensNotInOperation", "cbCameraNotInOperation_1" })
                {
                    CheckBox checkBox = Ui.Field<CheckBox>(form, name);
                    Ui.Invoke(checkBox, "OnClick", EventArgs.Empty);
                    Assert.Equal(Color.Red, checkBox.BackColor);
                    Ui.Invoke(checkBox, "OnClick", EventArgs.Empty);
                    Assert.Equal(Color.White, checkBox.BackColor);
                }
            });
        }

        [Fact]
        public void PicturesFolderChangesOnlyWhenTheDialogIsConfirmed()
        {
            Ui.Run(() =>
            {
                Settings settings = Ui.FreshSettings();
                SettingsForm form = Ui.OpenSettings(new MainForm(settings, new SettingsCycle()), settings);
                TextBox folder = Ui.Field<TextBox>(form, "txtStorageFolder");
                folder.Text = "/stara/mapa";

                int dialogs = 0;
                // Closing the dialog without confirming leaves the folder text unchanged, and the
                // counter shows exactly one dialog opened.
                Ui.Messages(() => Ui.Press(form, "btnSelectStorageFolder"), dialog => { dialogs++; dialog.Close(); });
                Assert.Equal(1, dialogs);
                Assert.Equal("/stara/mapa", folder.Text);

                Ui.Messages(() => Ui.Press(form, "btnSelectStorageFolder"), dialog =>
                {
                    // The handler reaches the FolderBrowserDialog through the dialog window's
                    // owner field, sets its path and presses its OK button.
                    Ui.Field<FolderBrowserDialog>(dialog, "owner").SelectedPath = Path.GetTempPath();
                    Ui.Field<Button>(Ui.Field<FolderBrowserDialog>(dialog, "owner"), "okButton").PerformClick();
                });
                // Trailing slashes are trimmed on both sides, so the comparison doesn't depend on
                // whether the path ends with one.
                Assert.Equal(Path.GetTempPath().TrimEnd('/'), folder.Text.TrimEnd('/'));
            });
        }
    }
}
