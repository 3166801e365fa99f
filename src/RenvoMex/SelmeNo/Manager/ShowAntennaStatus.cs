/*
 * Shows a row for the main form's RFID reader, with a label and either one status indicator per
 * available antenna or a not-connected message. The form takes the main form and settings in its
 * constructor, and the row is built only when the form loads. The antenna state is read once at
 * that time and is not refreshed while the form stays open.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using RenvoMex.SelmeNo.Manager.CustomComponents;
using RenvoMex.SelmeNo.Manager.Domain;

namespace RenvoMex.SelmeNo.Manager
{
    public partial class ShowAntennaStatus : Form
    {
        Settings appSettings;
        MainForm mainForm;

        public ShowAntennaStatus(MainForm mainForm, Settings appSettings)
        {
            InitializeComponent();
            this.appSettings = appSettings;
            this.mainForm = mainForm;
        }

        private void ShowAntennaStatus_Load(object sender, EventArgs e)
        {
            // With no main form, the load adds nothing and the window stays empty.
            if(this.mainForm != null)
            {
                
                var panel = new Panel() { Dock = DockStyle.Top, Padding = new System.Windows.Forms.Padding() { Top = 15}, Height = 40 };
                var label = new Label() { Text = "Glavni čitalec: ", Dock = DockStyle.Left, Width = 150 };
                if (mainForm.rfidReader.IsConnected)
                {
                    
                    // The control is sized to the count of available antennas before
                    // SetAntennaStatus marks each one.
                    var antennaStatusControl = new AntennaStatusControl()
                    {
                        NumberOfAntennas = mainForm.rfidReader.Config.Antennas.AvailableAntennas.Count(),
                        Dock = DockStyle.Fill
                    };

                    // Add the component control to the panel.
                    panel.Controls.Add(antennaStatusControl);

                    this.SetAntennaStatus(this.mainForm.rfidReader, antennaStatusControl);
                }
                else
                {
                    var label2 = new Label() { Text = " Čitalec ni priklopljen ", Dock = DockStyle.Fill };
                    panel.Controls.Add(label2);
                }
                // Added last so that docking lays out the left-docked label first and the fill
                // control takes the remaining width.
                panel.Controls.Add(label);
                this.Controls.Add(panel);
            }
        }


        /// <summary>
        /// Sets the status of each available antenna on the control based on whether
        /// its physical connection is established.
        /// </summary>
        /// <param name="reader">the reader we are testing</param>
        /// <param name="statusControl">the antenna status control object we will set</param>
        private void SetAntennaStatus(Symbol.RFID3.RFIDReader reader, AntennaStatusControl statusControl)
        {

            foreach (ushort availableAntenna in reader.Config.Antennas.AvailableAntennas)
            {
                // Connection comes from each antenna's physical properties, queried once per
                // antenna, and the result is passed straight through as that indicator's state.
                if (reader.Config.Antennas[availableAntenna].GetPhysicalProperties().IsConnected)
                {
                    statusControl.SetAntennaStatus(availableAntenna, true);
                }
                else
                {
                    statusControl.SetAntennaStatus(availableAntenna, false);
                }
            }
        }
    }
}
