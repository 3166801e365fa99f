/*
 * Main window: keeps one RFIDReader and the two settings objects for its lifetime and, from its
 * menu, opens the settings or antenna status dialog modally, passing itself and the settings; each
 * dialog is created per click and disposed once closed.
 */
using System;
using System.Windows.Forms;
using RenvoMex.SelmeNo.Manager.Domain;
using Symbol.RFID3;

namespace RenvoMex.SelmeNo.Manager
{
	public partial class MainForm : Form
	{
		public RFIDReader rfidReader = new RFIDReader();

		private Settings appSettings;
		private SettingsCycle cycleSettings;

		public MainForm(Settings AppSettings, SettingsCycle CycleSettings)
		{
			InitializeComponent();

			appSettings = AppSettings;
			cycleSettings = CycleSettings;
		}

		private void nastavitveToolStripMenuItem_Click(object sender, EventArgs e)
		{
			using (SettingsForm settingsForm = new SettingsForm(this, appSettings, cycleSettings, false))
			{
				settingsForm.ShowDialog(this);
			}
		}

		private void statusAntenToolStripMenuItem_Click(object sender, EventArgs e)
		{
			using (ShowAntennaStatus antennaStatus = new ShowAntennaStatus(this, appSettings))
			{
				antennaStatus.ShowDialog(this);
			}
		}
	}
}
