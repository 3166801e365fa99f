/*
 * Runs the settings window's camera and Metakocka connection-test buttons and checks the message
 * boxes each press shows. Each UI test runs inside Ui.Run, builds fresh settings, opens
 * SettingsForm over a new MainForm, then fills text boxes and presses buttons by field name. The
 * Metakocka test first starts an HttpListener on a free loopback port. A background thread running
 * Serve answers each request with the same-named file from a stubs/metakocka folder. The listener
 * is closed in finally, whatever the test's outcome.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using RenvoMex.SelmeNo.Manager.Domain;
using Xunit;

namespace RenvoMex.SelmeNo.Manager.Tests
{
    public class CameraAndMetakockaTests
    {
        [Fact]
        public void CameraTestListsTheProgramsAndSavingKeepsTheChosenOne()
        {
            Ui.Run(() =>
            {
                Settings settings = Ui.FreshSettings();
                SettingsForm form = Ui.OpenSettings(new MainForm(settings, new SettingsCycle()), settings);

                // Both camera slots go through the same steps, so each slot's IP box, test button
                // and program list are found by appending the slot number to the field name.
                foreach (string camera in new[] { "1", "2" })
                {
                    Ui.Field<TextBox>(form, "txtBarcodeScannerCameraIP_" + camera).Text = "127.0.0.1";
                    // Ui.Messages collects the message boxes shown while the press runs, and
                    // exactly one is expected here.
                    var messages = Ui.Messages(() => Ui.Press(form, "btnCheckCameraConnection_" + camera));

                    Assert.Equal(new[] { "|Povezava OK, programi naloženi!" }, messages);
                    ComboBox programs = Ui.Field<ComboBox>(form, "cbBarcodeScannerCameraProgram_" + camera);
                    // The list must hold all three programs in this order, and after the check the
                    // combo box shows the second one.
                    Assert.Equal(new object[] { "Barkoda_EAN13.job", "Barkoda_Code128.job", "QR_koda.job" }, programs.Items.Cast<object>());
                    Assert.Equal("Barkoda_Code128.job", programs.Text);
                }
                // The form's visionDevice must be disconnected once both checks are done.
                Assert.False(Ui.Field<VisionSDK.VisionDevice>(form, "visionDevice").IsConnected);

                // Only slot 2 changes before saving, and slot 1 keeps the program the check
                // selected. Both values must come back from the file that Settings.LoadSettings
                // reads.
                Ui.Field<ComboBox>(form, "cbBarcodeScannerCameraProgram_2").SelectedItem = "QR_koda.job";
                // Saving shows a message box, which is captured but whose text isn't checked here.
                Ui.Messages(() => Ui.Click(form, "shraniToolStripMenuItem"));
                Settings saved = Settings.LoadSettings<Settings>(Settings.settingsFileName);
                Assert.Equal("Barkoda_Code128.job", saved.Camera_Settings.cbBarcodeScannerCameraProgram_1);
                Assert.Equal("QR_koda.job", saved.Camera_Settings.cbBarcodeScannerCameraProgram_2);
            });
        }

        [Fact]
        public void UnreachableCameraIsReported()
        {
            Ui.Run(() =>
            {
                Settings settings = Ui.FreshSettings();
                SettingsForm form = Ui.OpenSettings(new MainForm(settings, new SettingsCycle()), settings);
                Ui.Field<TextBox>(form, "txtBarcodeScannerCameraIP_1").Text = "192.0.2.10";

                var messages = Ui.Messages(() => Ui.Press(form, "btnCheckCameraConnection_1"));

                // Only the last message is compared, so any earlier messages don't affect the
                // result. The program list must stay empty after a failed check.
                Assert.Equal("|Priklop na kamero ni uspel!", messages[messages.Count - 1]);
                Assert.Empty(Ui.Field<ComboBox>(form, "cbBarcodeScannerCameraProgram_1").Items);
            });
        }

        [Fact]
        public void MetakockaTestReportsSuccessRefusalAndNoConnection()
        {
            // FreePort gives a loopback port that was unused when it was probed.
            int port = FreePort();
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            // IsBackground lets the test process exit even while Serve is still blocked waiting
            // for a request.
            new Thread(() => Serve(listener)) { IsBackground = true }.Start();
            try
            {
                Ui.Run(() =>
                {
                    Settings settings = Ui.FreshSettings();
                    SettingsForm form = Ui.OpenSettings(new MainForm(settings, new SettingsCycle()), settings);
                    TextBox url = Ui.Field<TextBox>(form, "txtMetakockaConnectionString");

                    // The file name at the end of the URL picks which file Serve returns.
                    url.Text = "http://127.0.0.1:" + port + "/narocila.json";
                    Assert.Equal(new[] { "|Povezava OK!" }, Ui.Messages(() => Ui.Press(form, "btnMetakockaConnectionString")));

                    url.Text = "http://127.0.0.1:" + port + "/napaka.json";
                    // The expected failure text, with its reason line, ties this case to the
                    // content of the napaka.json file in the served folder.
                    Assert.Equal(new[] { "|Povezava z Metakocko ni uspela!\r\nRazlog: Napačen API ključ" }, Ui.Messages(() => Ui.Press(form, "btnMetakockaConnectionString")));

                    // A second FreePort call gives a port with nothing listening, so the request
                    // is refused. The single failure message must then carry the system's
                    // Connection refused text after the reason label.
                    url.Text = "http://127.0.0.1:" + FreePort() + "/narocila.json";
                    string failure = Assert.Single(Ui.Messages(() => Ui.Press(form, "btnMetakockaConnectionString")));
                    Assert.StartsWith("|Povezava z Metakocko ni uspela!\r\nRazlog: ", failure);
                    Assert.Contains("Connection refused", failure);
                });
            }
            finally
            {
                listener.Close();
            }
        }

        /// <summary>
        /// Binding to port 0 lets the system choose a free port. The port is read from the bound
        /// endpoint, and stopping the probe releases it again for the caller.
        /// </summary>
        static int FreePort()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        /// <summary>
        /// Answers with the Metakocka stand-in's data files (stubs/metakocka).
        /// </summary>
        static void Serve(HttpListener listener)
        {
            // Starting from the test binary's folder, walks up one parent at a time until a folder
            // containing stubs/metakocka is found. TrimEnd('/') makes GetDirectoryName move to the
            // parent instead of only dropping a trailing slash.
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(folder, "stubs", "metakocka"))) folder = Path.GetDirectoryName(folder.TrimEnd('/'));
            try
            {
                while (true)
                {
                    HttpListenerContext context = listener.GetContext();
                    // Only the last segment of the request path is used, so /narocila.json and
                    // /x/narocila.json read the same file.
                    byte[] body = File.ReadAllBytes(Path.Combine(folder, "stubs", "metakocka", Path.GetFileName(context.Request.Url.AbsolutePath)));
                    context.Response.ContentType = "application/json";
                    context.Response.OutputStream.Write(body, 0, body.Length);
                    // Closing the response completes it, and the loop then waits for the next
                    // request.
                    context.Response.Close();
                }
            }
            catch (Exception ex) when (ex is HttpListenerException || ex is ObjectDisposedException)
            {
            }
        }
    }
}
