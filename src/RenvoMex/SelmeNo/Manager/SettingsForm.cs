/*
 * Lets the operator edit and test the station's configuration: the main RFID reader's antennas,
 * the Siemens S7 PLC, the LEOSS database, the Metakocka service, two barcode cameras, the picture
 * folder, the cycle counter and the conveyor timing. The constructor copies the passed Settings
 * and SettingsCycle objects into the controls. Save copies the controls back and writes both
 * objects to their files. The RFID tab works on the main form's live reader: the switch connects
 * it, and each antenna slider sends its power level to the reader as soon as it moves, not on
 * save. The test buttons open a short-lived connection to each device and report the result in a
 * message box.
 */
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using RestSharp;
using Sharp7;
using Symbol.RFID3;
using Symbol.RFID3.Antennas;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ValleDor.SupportClasses;
using RenvoMex.SelmeNo.Manager.Domain;
using VisionSDK;

namespace RenvoMex.SelmeNo.Manager
{
	public partial class SettingsForm : Form
	{
		/// <summary>
		/// Source of the live RFID reader (rfidReader) that the switch, the antenna sliders and the
		/// power look-ups all act on.
		/// </summary>
		private MainForm mainForm;
		/// <summary>
		/// Settings object read into the controls at start and written back by SaveSettings; the
		/// form changes it in place.
		/// </summary>
		private Settings appSettings;
		/// <summary>
		/// Holds the cycle number shown in numCycle; it is saved to its own file, separately from
		/// appSettings.
		/// </summary>
		private SettingsCycle cycleSettings;
		private bool processRunning;
		/// <summary>
		/// Replaced by a new device on every camera test, so it only ever refers to the most recent
		/// test.
		/// </summary>
		private VisionDevice visionDevice = null;

		public SettingsForm(MainForm MainForms, Settings AppSettings, SettingsCycle SettingsCycle, bool ProcessRunning)
		{
			// InitializeComponent must come first: it creates the controls and attaches the
			// handlers that the following steps depend on.
			InitializeComponent();

			mainForm = MainForms;
			appSettings = AppSettings;
			cycleSettings = SettingsCycle;
			processRunning = ProcessRunning;

			// Vnaprej pripravimo privzete vrednosti za vse kontrole, ki prevzamejo vrednosti iz datoteke z nastavitvami
			PrefillValues();
			// Must follow PrefillValues, because the channel combos are selected by looking up the
			// saved channel among the items PrefillValues added. Setting the IZKLOP checkboxes
			// here also raises their colour handler, so disabled options are already red when the
			// form opens.
			FillControlsFromSettings();
			// Brings the switch and the antenna panel in line with the reader's real connection
			// state, and loads its current power levels if it is connected.
			ToggleMainRFIDReaderSettings();
			// The title shows the full path of the settings file under the user's local
			// application data folder.
			this.Text = "Nastavitve: " + Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), Settings.applicationSubfolder, Settings.settingsFileName);
		}

		private void izhodToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Closes without saving and without setting DialogResult; a caller using ShowDialog
			// then gets Cancel.
			this.Close();
		}

		private void shraniToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// The form closes with OK only when saving succeeds. On failure SaveSettings has
			// already shown the error, and the form stays open so the value can be corrected.
			if (SaveSettings())
			{
				MessageBox.Show("Nastavitve shranjene");

				this.DialogResult = DialogResult.OK;
				this.Close();
			}
		}

		private void toggleMainRFIDReaderConnect_Toggled(object sender, EventArgs e)
		{
			// Connects or disconnects the main form's reader using whatever IP is currently in the
			// text box, not the saved one.
			ToggleConnection(mainForm.rfidReader, txtMainRFIDReader_IP.Text, toggleMainRFIDReaderConnect.IsOn);
			// Update settings controls too
			ToggleMainRFIDReaderSettings();
		}

		/// <summary>
		/// Repeated requests do nothing: it connects only when the reader is not yet connected, and
		/// disconnects only when it is connected.
		/// </summary>
		private void ToggleConnection(RFIDReader reader, string readerIP, bool requestConnect)
		{
			if (requestConnect)
			{
				if (!reader.IsConnected)
				{
					// Najprej preverimo če je parameter IP dejansko IP naslov
					if (GeneralFunctions.CheckIPValid(readerIP))
					{
						// Called only after GeneralFunctions.CheckIPValid accepts the text, so
						// malformed input never reaches the reader and only produces the warning
						// below.
						RFIDFunctions.connectReader(reader, readerIP);
					}
					else { MessageBox.Show("IP naslov RFID opreme ni pravilen!"); }
				}
			}
			else
			{
				if (reader.IsConnected)
				{
					RFIDFunctions.disconnectReader(reader);
				}
			}
		}

		private void ToggleMainRFIDReaderSettings()
		{
			// Reads the switch state back from the reader. If a connect attempt failed, the switch
			// returns to off and the antenna panel stays disabled.
			toggleMainRFIDReaderConnect.IsOn = mainForm.rfidReader.IsConnected;
			pnlMainRFIDReaderAntenaSettings.Enabled = toggleMainRFIDReaderConnect.IsOn;
			if (mainForm.rfidReader.IsConnected)
			{
				// Reads the reader's antenna configs and its transmit-power table, then fills all
				// eight sliders from them.
				SetPowerLevelsOnValjiVhodSliders(RFIDFunctions.requestAntennasConfig(mainForm.rfidReader), RFIDFunctions.requestTransmitPowerValues(mainForm.rfidReader));
			}
		}

		// Namestitev TAGa
		private void SetPowerLevelsOnNamestitevTAGaSliders(Dictionary<ushort, Config> antenaConfigs, int[] transmitPowerValues)
		{
			try
			{
				// Each slider gets the reader's power table before its Value is set, because Value
				// is taken from that same table.
				powerMainRFIDReader_Antena_1.TransmitPowerValues = transmitPowerValues;
				powerMainRFIDReader_Antena_2.TransmitPowerValues = transmitPowerValues;

				// Lookup chain: selected channel, then that channel's config, then
				// TransmitPowerIndex, then table entry. For example, channel 2 with
				// TransmitPowerIndex 10 gives transmitPowerValues[10]. Convert.ToUInt16 turns an
				// empty selection (null) into key 0.
				powerMainRFIDReader_Antena_1.Value = transmitPowerValues[antenaConfigs[Convert.ToUInt16(cbMainRFIDReader_AntenaOutputChannel_1.SelectedItem)].TransmitPowerIndex];
				powerMainRFIDReader_Antena_2.Value = transmitPowerValues[antenaConfigs[Convert.ToUInt16(cbMainRFIDReader_AntenaOutputChannel_2.SelectedItem)].TransmitPowerIndex];
			}
			catch (Exception e)
			{
				// A missing channel key or an index outside the table ends the whole try block.
				// Sliders after the failing one keep their old values.
				MessageBox.Show("Napaka pri nastavljanju izhodnih moči anten " + GeneralFunctions.GetCurrentMethod() + "\r\nNapaka: " + e.Message, "Napaka!");
			}
		}
		// Valji - VHOD
		private void SetPowerLevelsOnValjiVhodSliders(Dictionary<ushort, Config> antenaConfigs, int[] transmitPowerValues)
		{
			try
			{
				// Covers all eight antenna rows of the main reader tab, and is the one
				// ToggleMainRFIDReaderSettings uses.
				powerMainRFIDReader_Antena_1.TransmitPowerValues = transmitPowerValues;
				powerMainRFIDReader_Antena_2.TransmitPowerValues = transmitPowerValues;
				powerMainRFIDReader_Antena_3.TransmitPowerValues = transmitPowerValues;
				powerMainRFIDReader_Antena_4.TransmitPowerValues = transmitPowerValues;
				powerMainRFIDReader_Antena_5.TransmitPowerValues = transmitPowerValues;
				powerMainRFIDReader_Antena_6.TransmitPowerValues = transmitPowerValues;
				powerMainRFIDReader_Antena_7.TransmitPowerValues = transmitPowerValues;
				powerMainRFIDReader_Antena_8.TransmitPowerValues = transmitPowerValues;

				// Same lookup for each of the eight rows: each row's combo selects the config
				// whose TransmitPowerIndex picks the slider value from the table.
				powerMainRFIDReader_Antena_1.Value = transmitPowerValues[antenaConfigs[Convert.ToUInt16(cbMainRFIDReader_AntenaOutputChannel_1.SelectedItem)].TransmitPowerIndex];
				powerMainRFIDReader_Antena_2.Value = transmitPowerValues[antenaConfigs[Convert.ToUInt16(cbMainRFIDReader_AntenaOutputChannel_2.SelectedItem)].TransmitPowerIndex];
				powerMainRFIDReader_Antena_3.Value = transmitPowerValues[antenaConfigs[Convert.ToUInt16(cbMainRFIDReader_AntenaOutputChannel_3.SelectedItem)].TransmitPowerIndex];
				powerMainRFIDReader_Antena_4.Value = transmitPowerValues[antenaConfigs[Convert.ToUInt16(cbMainRFIDReader_AntenaOutputChannel_4.SelectedItem)].TransmitPowerIndex];
				powerMainRFIDReader_Antena_5.Value = transmitPowerValues[antenaConfigs[Convert.ToUInt16(cbMainRFIDReader_AntenaOutputChannel_5.SelectedItem)].TransmitPowerIndex];
				powerMainRFIDReader_Antena_6.Value = transmitPowerValues[antenaConfigs[Convert.ToUInt16(cbMainRFIDReader_AntenaOutputChannel_6.SelectedItem)].TransmitPowerIndex];
				powerMainRFIDReader_Antena_7.Value = transmitPowerValues[antenaConfigs[Convert.ToUInt16(cbMainRFIDReader_AntenaOutputChannel_7.SelectedItem)].TransmitPowerIndex];
				powerMainRFIDReader_Antena_8.Value = transmitPowerValues[antenaConfigs[Convert.ToUInt16(cbMainRFIDReader_AntenaOutputChannel_8.SelectedItem)].TransmitPowerIndex];
			}
			catch (Exception e)
			{
				// Because one try block covers all eight rows, a failure on row 3, for example,
				// leaves rows 3 to 8 without their reader values.
				MessageBox.Show("Napaka pri nastavljanju izhodnih moči anten " + GeneralFunctions.GetCurrentMethod() + "\r\nNapaka: " + e.Message, "Napaka!");
			}
		}
		// Valji - IZHOD
		private void SetPowerLevelsOnValjiIzhodSliders(Dictionary<ushort, Config> antenaConfigs, int[] transmitPowerValues)
		{
			try
			{
				powerValjiIzhod_Antena_1.TransmitPowerValues = transmitPowerValues;
				powerValjiIzhod_Antena_2.TransmitPowerValues = transmitPowerValues;

				// Uses the channels chosen in the two Valji izhod combos, with the same config and
				// power-table lookup as the other two methods.
				powerValjiIzhod_Antena_1.Value = transmitPowerValues[antenaConfigs[Convert.ToUInt16(cbValjiIzhod_AntenaOutputChannel_1.SelectedItem)].TransmitPowerIndex];
				powerValjiIzhod_Antena_2.Value = transmitPowerValues[antenaConfigs[Convert.ToUInt16(cbValjiIzhod_AntenaOutputChannel_2.SelectedItem)].TransmitPowerIndex];
			}
			catch (Exception e)
			{
				MessageBox.Show("Napaka pri nastavljanju izhodnih moči anten " + GeneralFunctions.GetCurrentMethod() + "\r\nNapaka: " + e.Message, "Napaka!");
			}
		}

		private void PrefillValues()
		{
			// Add available output ports
			cbMainRFIDReader_AntenaOutputChannel_1.Items.AddRange(StaticValues.RFIDAntenaOutputs8Port);
			cbMainRFIDReader_AntenaOutputChannel_2.Items.AddRange(StaticValues.RFIDAntenaOutputs8Port);
			cbMainRFIDReader_AntenaOutputChannel_3.Items.AddRange(StaticValues.RFIDAntenaOutputs8Port);
			cbMainRFIDReader_AntenaOutputChannel_4.Items.AddRange(StaticValues.RFIDAntenaOutputs8Port);
			cbMainRFIDReader_AntenaOutputChannel_5.Items.AddRange(StaticValues.RFIDAntenaOutputs8Port);
			cbMainRFIDReader_AntenaOutputChannel_6.Items.AddRange(StaticValues.RFIDAntenaOutputs8Port);
			cbMainRFIDReader_AntenaOutputChannel_7.Items.AddRange(StaticValues.RFIDAntenaOutputs8Port);
			cbMainRFIDReader_AntenaOutputChannel_8.Items.AddRange(StaticValues.RFIDAntenaOutputs8Port);

			// Vnaprej izberemo privzete vrednosti iz seznama razpoložljivih vhodov oz. izhdov, če nimamo podatkov v nastavitvah
			appSettings.MainRFIDReaderSettings.cbMainRFIDReader_AntenaOutputChannel_1 = (appSettings.MainRFIDReaderSettings.cbMainRFIDReader_AntenaOutputChannel_1 == 0) ? (int)StaticValues.RFIDAntenaOutputs8Port[0] : appSettings.MainRFIDReaderSettings.cbMainRFIDReader_AntenaOutputChannel_1;
			appSettings.MainRFIDReaderSettings.cbMainRFIDReader_AntenaOutputChannel_2 = (appSettings.MainRFIDReaderSettings.cbMainRFIDReader_AntenaOutputChannel_2 == 0) ? (int)StaticValues.RFIDAntenaOutputs8Port[1] : appSettings.MainRFIDReaderSettings.cbMainRFIDReader_AntenaOutputChannel_2;
			appSettings.MainRFIDReaderSettings.cbMainRFIDReader_AntenaOutputChannel_3 = (appSettings.MainRFIDReaderSettings.cbMainRFIDReader_AntenaOutputChannel_3 == 0) ? (int)StaticValues.RFIDAntenaOutputs8Port[2] : appSettings.MainRFIDReaderSettings.cbMainRFIDReader_AntenaOutputChannel_3;
			appSettings.MainRFIDReaderSettings.cbMainRFIDReader_AntenaOutputChannel_4 = (appSettings.MainRFIDReaderSettings.cbMainRFIDReader_AntenaOutputChannel_4 == 0) ? (int)StaticValues.RFIDAntenaOutputs8Port[3] : appSettings.MainRFIDReaderSettings.cbMainRFIDReader_AntenaOutputChannel_4;
			appSettings.MainRFIDReaderSettings.cbMainRFIDReader_AntenaOutputChannel_5 = (appSettings.MainRFIDReaderSettings.cbMainRFIDReader_AntenaOutputChannel_5 == 0) ? (int)StaticValues.RFIDAntenaOutputs8Port[4] : appSettings.MainRFIDReaderSettings.cbMainRFIDReader_AntenaOutputChannel_5;
			appSettings.MainRFIDReaderSettings.cbMainRFIDReader_AntenaOutputChannel_6 = (appSettings.MainRFIDReaderSettings.cbMainRFIDReader_AntenaOutputChannel_6 == 0) ? (int)StaticValues.RFIDAntenaOutputs8Port[5] : appSettings.MainRFIDReaderSettings.cbMainRFIDReader_AntenaOutputChannel_6;
			appSettings.MainRFIDReaderSettings.cbMainRFIDReader_AntenaOutputChannel_7 = (appSettings.MainRFIDReaderSettings.cbMainRFIDReader_AntenaOutputChannel_7 == 0) ? (int)StaticValues.RFIDAntenaOutputs8Port[6] : appSettings.MainRFIDReaderSettings.cbMainRFIDReader_AntenaOutputChannel_7;
			appSettings.MainRFIDReaderSettings.cbMainRFIDReader_AntenaOutputChannel_8 = (appSettings.MainRFIDReaderSettings.cbMainRFIDReader_AntenaOutputChannel_8 == 0) ? (int)StaticValues.RFIDAntenaOutputs8Port[7] : appSettings.MainRFIDReaderSettings.cbMainRFIDReader_AntenaOutputChannel_8;
		}

		// Prenese pravilne vrednosti v kontrole iz datoteke z nastavitvami
		private void FillControlsFromSettings()
		{
			// Namestitev TAGa
			cbNamestitevTagaNotInOperation.Checked = !appSettings.MainRFIDReaderSettings.readerEnabled;
			txtMainRFIDReader_IP.Text = appSettings.MainRFIDReaderSettings.txtMainRFIDReader_IP;
			// Only the lower bound is checked. A saved dwell time under the control's 50 minimum,
			// such as 0, is replaced by StaticValues.defaultAntenaDwellTime; otherwise the saved
			// value is used.
			numMainRFIDReader_ReadDwellTime.Value = (appSettings.MainRFIDReaderSettings.numMainRFIDReader_ReadDwellTime < numMainRFIDReader_ReadDwellTime.Minimum) ? StaticValues.defaultAntenaDwellTime : appSettings.MainRFIDReaderSettings.numMainRFIDReader_ReadDwellTime;
			// IndexOf finds the saved channel among the items added by PrefillValues. If it is not
			// there, the result is -1 and the combo shows no selection.
			cbMainRFIDReader_AntenaOutputChannel_1.SelectedIndex = cbMainRFIDReader_AntenaOutputChannel_1.Items.IndexOf(appSettings.MainRFIDReaderSettings.cbMainRFIDReader_AntenaOutputChannel_1);
			cbMainRFIDReader_AntenaOutputChannel_2.SelectedIndex = cbMainRFIDReader_AntenaOutputChannel_2.Items.IndexOf(appSettings.MainRFIDReaderSettings.cbMainRFIDReader_AntenaOutputChannel_2);
			cbMainRFIDReader_AntenaOutputChannel_3.SelectedIndex = cbMainRFIDReader_AntenaOutputChannel_3.Items.IndexOf(appSettings.MainRFIDReaderSettings.cbMainRFIDReader_AntenaOutputChannel_3);
			cbMainRFIDReader_AntenaOutputChannel_4.SelectedIndex = cbMainRFIDReader_AntenaOutputChannel_4.Items.IndexOf(appSettings.MainRFIDReaderSettings.cbMainRFIDReader_AntenaOutputChannel_4);
			cbMainRFIDReader_AntenaOutputChannel_5.SelectedIndex = cbMainRFIDReader_AntenaOutputChannel_5.Items.IndexOf(appSettings.MainRFIDReaderSettings.cbMainRFIDReader_AntenaOutputChannel_5);
			cbMainRFIDReader_AntenaOutputChannel_6.SelectedIndex = cbMainRFIDReader_AntenaOutputChannel_6.Items.IndexOf(appSettings.MainRFIDReaderSettings.cbMainRFIDReader_AntenaOutputChannel_6);
			cbMainRFIDReader_AntenaOutputChannel_7.SelectedIndex = cbMainRFIDReader_AntenaOutputChannel_7.Items.IndexOf(appSettings.MainRFIDReaderSettings.cbMainRFIDReader_AntenaOutputChannel_7);
			cbMainRFIDReader_AntenaOutputChannel_8.SelectedIndex = cbMainRFIDReader_AntenaOutputChannel_8.Items.IndexOf(appSettings.MainRFIDReaderSettings.cbMainRFIDReader_AntenaOutputChannel_8);
			cbMainRFIDReader_DiscriminateAntena_1.Checked = appSettings.MainRFIDReaderSettings.cbMainRFIDReader_DiscriminateAntena_1;
			cbMainRFIDReader_DiscriminateAntena_2.Checked = appSettings.MainRFIDReaderSettings.cbMainRFIDReader_DiscriminateAntena_2;
			cbMainRFIDReader_DiscriminateAntena_3.Checked = appSettings.MainRFIDReaderSettings.cbMainRFIDReader_DiscriminateAntena_3;
			cbMainRFIDReader_DiscriminateAntena_4.Checked = appSettings.MainRFIDReaderSettings.cbMainRFIDReader_DiscriminateAntena_4;
			cbMainRFIDReader_DiscriminateAntena_5.Checked = appSettings.MainRFIDReaderSettings.cbMainRFIDReader_DiscriminateAntena_5;
			cbMainRFIDReader_DiscriminateAntena_6.Checked = appSettings.MainRFIDReaderSettings.cbMainRFIDReader_DiscriminateAntena_6;
			cbMainRFIDReader_DiscriminateAntena_7.Checked = appSettings.MainRFIDReaderSettings.cbMainRFIDReader_DiscriminateAntena_7;
			cbMainRFIDReader_DiscriminateAntena_8.Checked = appSettings.MainRFIDReaderSettings.cbMainRFIDReader_DiscriminateAntena_8;

			// Siemens
			txtSiemensIP.Text = appSettings.SiemensSettings.txtSiemensIP;
			txtSiemensRack.Text = appSettings.SiemensSettings.txtSiemensRack;
			txtSiemensSlot.Text = appSettings.SiemensSettings.txtSiemensSlot;

			txtDataBlockLEOSStoPLC.Text = appSettings.SiemensSettings.txtDataBlockLEOSStoPLC;
			txtDataBlockPLCtoLEOSS.Text = appSettings.SiemensSettings.txtDataBlockPLCtoLEOSS;

			// Unlike the RFID reader, which stores readerEnabled and inverts it, the Siemens
			// checkbox state is stored as it is.
			cbSiemensNotInOperation.Checked = appSettings.SiemensSettings.cbSiemensNotInOperation;

			// MSSQL
			txtLeossConnectionString.Text = appSettings.LEOSS_Settings.txtLeossConnectionString;

			// Metakocka
			txtMetakockaConnectionString.Text = appSettings.Metakocka_Settings.txtMetakockaConnectionString;
			// Written through Text, so SaveSettings reads it back from Text as well.
			numMetakockaRefreshRate.Text = appSettings.Metakocka_Settings.numMetakockaRefreshRate.ToString();

			// Machine Vision
			txtBarcodeScannerCameraIP_1.Text = appSettings.Camera_Settings.txtBarcodeScannerCameraIP_1;
			cbCameraNotInOperation_1.Checked = appSettings.Camera_Settings.cbCameraNotInOperation_1;

			txtBarcodeScannerCameraIP_2.Text = appSettings.Camera_Settings.txtBarcodeScannerCameraIP_2;
			cbCameraNotInOperation_2.Checked = appSettings.Camera_Settings.cbCameraNotInOperation_2;

			// Program names are put in as text because the combo lists are filled only after a
			// camera test loads the programs from the camera.
			cbBarcodeScannerCameraProgram_1.Text = appSettings.Camera_Settings.cbBarcodeScannerCameraProgram_1;
			cbBarcodeScannerCameraProgram_2.Text = appSettings.Camera_Settings.cbBarcodeScannerCameraProgram_2;
			txtStorageFolder.Text = appSettings.Camera_Settings.txtStorageFolder;

			// The cycle number comes from the separate cycle settings, not from appSettings.
			numCycle.Text = cycleSettings.cycleSettings.cycleNumber.ToString();

			txtConveyorTiming.Text = appSettings.Conveyor_Settings.txtConveyorTiming.ToString();
		}

		private bool SaveSettings()
		{
			try
			{
				// Namestitev TAGa
				appSettings.MainRFIDReaderSettings.readerEnabled = !cbNamestitevTagaNotInOperation.Checked;
				appSettings.MainRFIDReaderSettings.txtMainRFIDReader_IP = txtMainRFIDReader_IP.Text;
				// NumericUpDown limits the value to 50–2000, which always fits in a ushort.
				appSettings.MainRFIDReaderSettings.numMainRFIDReader_ReadDwellTime = Convert.ToUInt16(numMainRFIDReader_ReadDwellTime.Value);
				// An empty combo stores a fallback port instead of null, so the settings file
				// always holds a number for each row.
				appSettings.MainRFIDReaderSettings.cbMainRFIDReader_AntenaOutputChannel_1 = (cbMainRFIDReader_AntenaOutputChannel_1.SelectedItem == null) ? (int)StaticValues.RFIDAntenaOutputs4Port[0] : (int)cbMainRFIDReader_AntenaOutputChannel_1.SelectedItem;
				appSettings.MainRFIDReaderSettings.cbMainRFIDReader_AntenaOutputChannel_2 = (cbMainRFIDReader_AntenaOutputChannel_2.SelectedItem == null) ? (int)StaticValues.RFIDAntenaOutputs4Port[1] : (int)cbMainRFIDReader_AntenaOutputChannel_2.SelectedItem;
				appSettings.MainRFIDReaderSettings.cbMainRFIDReader_AntenaOutputChannel_3 = (cbMainRFIDReader_AntenaOutputChannel_3.SelectedItem == null) ? (int)StaticValues.RFIDAntenaOutputs4Port[2] : (int)cbMainRFIDReader_AntenaOutputChannel_3.SelectedItem;
				appSettings.MainRFIDReaderSettings.cbMainRFIDReader_AntenaOutputChannel_4 = (cbMainRFIDReader_AntenaOutputChannel_4.SelectedItem == null) ? (int)StaticValues.RFIDAntenaOutputs4Port[3] : (int)cbMainRFIDReader_AntenaOutputChannel_4.SelectedItem;
				appSettings.MainRFIDReaderSettings.cbMainRFIDReader_AntenaOutputChannel_5 = (cbMainRFIDReader_AntenaOutputChannel_5.SelectedItem == null) ? (int)StaticValues.RFIDAntenaOutputs8Port[4] : (int)cbMainRFIDReader_AntenaOutputChannel_5.SelectedItem;
				appSettings.MainRFIDReaderSettings.cbMainRFIDReader_AntenaOutputChannel_6 = (cbMainRFIDReader_AntenaOutputChannel_6.SelectedItem == null) ? (int)StaticValues.RFIDAntenaOutputs8Port[5] : (int)cbMainRFIDReader_AntenaOutputChannel_6.SelectedItem;
				appSettings.MainRFIDReaderSettings.cbMainRFIDReader_AntenaOutputChannel_7 = (cbMainRFIDReader_AntenaOutputChannel_7.SelectedItem == null) ? (int)StaticValues.RFIDAntenaOutputs8Port[6] : (int)cbMainRFIDReader_AntenaOutputChannel_7.SelectedItem;
				appSettings.MainRFIDReaderSettings.cbMainRFIDReader_AntenaOutputChannel_8 = (cbMainRFIDReader_AntenaOutputChannel_8.SelectedItem == null) ? (int)StaticValues.RFIDAntenaOutputs8Port[7] : (int)cbMainRFIDReader_AntenaOutputChannel_8.SelectedItem;
				appSettings.MainRFIDReaderSettings.cbMainRFIDReader_DiscriminateAntena_1 = cbMainRFIDReader_DiscriminateAntena_1.Checked;
				appSettings.MainRFIDReaderSettings.cbMainRFIDReader_DiscriminateAntena_2 = cbMainRFIDReader_DiscriminateAntena_2.Checked;
				appSettings.MainRFIDReaderSettings.cbMainRFIDReader_DiscriminateAntena_3 = cbMainRFIDReader_DiscriminateAntena_3.Checked;
				appSettings.MainRFIDReaderSettings.cbMainRFIDReader_DiscriminateAntena_4 = cbMainRFIDReader_DiscriminateAntena_4.Checked;
				appSettings.MainRFIDReaderSettings.cbMainRFIDReader_DiscriminateAntena_5 = cbMainRFIDReader_DiscriminateAntena_5.Checked;
				appSettings.MainRFIDReaderSettings.cbMainRFIDReader_DiscriminateAntena_6 = cbMainRFIDReader_DiscriminateAntena_6.Checked;
				appSettings.MainRFIDReaderSettings.cbMainRFIDReader_DiscriminateAntena_7 = cbMainRFIDReader_DiscriminateAntena_7.Checked;
				appSettings.MainRFIDReaderSettings.cbMainRFIDReader_DiscriminateAntena_8 = cbMainRFIDReader_DiscriminateAntena_8.Checked;

				// Siemens
				appSettings.SiemensSettings.txtSiemensIP = txtSiemensIP.Text;
				appSettings.SiemensSettings.txtSiemensRack = txtSiemensRack.Text;
				appSettings.SiemensSettings.txtSiemensSlot = txtSiemensSlot.Text;
				appSettings.SiemensSettings.txtDataBlockLEOSStoPLC = txtDataBlockLEOSStoPLC.Text;
				appSettings.SiemensSettings.txtDataBlockPLCtoLEOSS = txtDataBlockPLCtoLEOSS.Text;
				appSettings.SiemensSettings.cbSiemensNotInOperation = cbSiemensNotInOperation.Checked;

				// MSSQL
				appSettings.LEOSS_Settings.txtLeossConnectionString = txtLeossConnectionString.Text;

				// Metakocka
				appSettings.Metakocka_Settings.txtMetakockaConnectionString = txtMetakockaConnectionString.Text;
				// Convert.ToInt32 throws on non-numeric text. The catch below then reports it, and
				// the fields assigned before this line keep their new values in appSettings.
				appSettings.Metakocka_Settings.numMetakockaRefreshRate = Convert.ToInt32(numMetakockaRefreshRate.Text);

				// Kamera
				appSettings.Camera_Settings.txtBarcodeScannerCameraIP_1 = txtBarcodeScannerCameraIP_1.Text;
				appSettings.Camera_Settings.cbCameraNotInOperation_1 = cbCameraNotInOperation_1.Checked;

				appSettings.Camera_Settings.txtBarcodeScannerCameraIP_2 = txtBarcodeScannerCameraIP_2.Text;
				appSettings.Camera_Settings.cbCameraNotInOperation_2 = cbCameraNotInOperation_2.Checked;

				appSettings.Camera_Settings.cbBarcodeScannerCameraProgram_1 = cbBarcodeScannerCameraProgram_1.Text;
				appSettings.Camera_Settings.cbBarcodeScannerCameraProgram_2 = cbBarcodeScannerCameraProgram_2.Text;
				appSettings.Camera_Settings.txtStorageFolder = txtStorageFolder.Text;
				// Unlike the other conversions this one never throws: TryParse writes 0 into
				// cycleNumber when the text is not a valid long.
				long.TryParse(numCycle.Text, out cycleSettings.cycleSettings.cycleNumber);

				// Tekoči trak
				appSettings.Conveyor_Settings.txtConveyorTiming = Convert.ToInt32(txtConveyorTiming.Text);

				// Save settings into file
				appSettings.SaveSettings();
				cycleSettings.SaveSettings();

				return true;
			}
			catch (Exception e)
			{
				MessageBox.Show(e.Message, "Napaka pri shranjevanju nastavitev");

				return false;
			}
		}

		// Sprememba statusa CheckBoxa, da je bolj vidno da je option postavljena na izklop
		private void cbOptionNotInOperation_CheckedChanged(object sender, EventArgs e)
		{
			// Shared by every IZKLOP checkbox, reached through CheckedChanged or
			// CheckStateChanged. It colours whichever box raised the event: red when the option is
			// switched off, white when it is in use.
			if (((CheckBox)sender).Checked == true) { ((CheckBox)sender).BackColor = Color.Red; } else { ((CheckBox)sender).BackColor = Color.White; };
		}

		// Namestitev TAGa
		private void powerMainRFIDReader_Antena_1_ValueChanged(object sender, EventArgs e)
		{
			// Sends the slider's power index to the live reader for the port chosen in row 1's
			// combo. The change takes effect immediately, whether or not the settings are later
			// saved.
			RFIDFunctions.setAntenaPowerLevel(mainForm.rfidReader, Convert.ToUInt16(cbMainRFIDReader_AntenaOutputChannel_1.SelectedItem), ((SliderControl)sender).GetSelectedPowerIndex);
		}

		private void powerMainRFIDReader_Antena_2_ValueChanged(object sender, EventArgs e)
		{
			RFIDFunctions.setAntenaPowerLevel(mainForm.rfidReader, Convert.ToUInt16(cbMainRFIDReader_AntenaOutputChannel_2.SelectedItem), ((SliderControl)sender).GetSelectedPowerIndex);
		}

		// Valji - VHOD
		private void powerMainRFIDReader_Antena_3_ValueChanged(object sender, EventArgs e)
		{
			// Rows 3 to 8 repeat this pattern, each pairing its own slider with its own channel
			// combo.
			RFIDFunctions.setAntenaPowerLevel(mainForm.rfidReader, Convert.ToUInt16(cbMainRFIDReader_AntenaOutputChannel_3.SelectedItem), ((SliderControl)sender).GetSelectedPowerIndex);
		}

		private void powerMainRFIDReader_Antena_4_ValueChanged(object sender, EventArgs e)
		{
			RFIDFunctions.setAntenaPowerLevel(mainForm.rfidReader, Convert.ToUInt16(cbMainRFIDReader_AntenaOutputChannel_4.SelectedItem), ((SliderControl)sender).GetSelectedPowerIndex);
		}

		private void powerMainRFIDReader_Antena_5_ValueChanged(object sender, EventArgs e)
		{
			RFIDFunctions.setAntenaPowerLevel(mainForm.rfidReader, Convert.ToUInt16(cbMainRFIDReader_AntenaOutputChannel_5.SelectedItem), ((SliderControl)sender).GetSelectedPowerIndex);
		}

		private void powerMainRFIDReader_Antena_6_ValueChanged(object sender, EventArgs e)
		{
			RFIDFunctions.setAntenaPowerLevel(mainForm.rfidReader, Convert.ToUInt16(cbMainRFIDReader_AntenaOutputChannel_6.SelectedItem), ((SliderControl)sender).GetSelectedPowerIndex);
		}

		private void powerMainRFIDReader_Antena_7_ValueChanged(object sender, EventArgs e)
		{
			RFIDFunctions.setAntenaPowerLevel(mainForm.rfidReader, Convert.ToUInt16(cbMainRFIDReader_AntenaOutputChannel_7.SelectedItem), ((SliderControl)sender).GetSelectedPowerIndex);
		}

		private void powerMainRFIDReader_Antena_8_ValueChanged(object sender, EventArgs e)
		{
			RFIDFunctions.setAntenaPowerLevel(mainForm.rfidReader, Convert.ToUInt16(cbMainRFIDReader_AntenaOutputChannel_8.SelectedItem), ((SliderControl)sender).GetSelectedPowerIndex);
		}

		private void btnSiemensTestConnection_Click(object sender, EventArgs e)
		{
			try
			{
				System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

				// A fresh client is created for each test, so it never touches any PLC connection
				// the rest of the program holds.
				var S7Client = new S7Client();
				// Rack and slot go through Convert.ToInt32. Empty or non-numeric text throws
				// before any connection attempt, and the catch below reports it.
				var result = S7Client.ConnectTo(txtSiemensIP.Text,
											   Convert.ToInt32(txtSiemensRack.Text),
											   Convert.ToInt32(txtSiemensSlot.Text));
				// Result 0 means success, and the timing is appended only in that case. Any other
				// code is turned into text by ErrorText.
				var message = S7Client.ErrorText(result);
				if (result == 0) message += " (" + S7Client.ExecutionTime.ToString() + " ms)";

				System.Windows.Forms.Cursor.Current = Cursors.Default;

				if (result == 0)
				{
					MessageBox.Show("Povezava je uspela:\r\n" + message +
									" PDU Negotiated : " + S7Client.PduSizeNegotiated);
					// Disconnects only after a successful connect; the test leaves no connection
					// open.
					S7Client.Disconnect();
				}
				else
					MessageBox.Show("Napaka pri povezavi na Siemens:\r\n" + message +
									" PDU Negotiated : " + S7Client.PduSizeNegotiated);
			}
			catch (Exception x)
			{
				System.Windows.Forms.Cursor.Current = Cursors.Default;

				MessageBox.Show("Napaka pri povezovanju na Siemens kontroler: " + x.Message);
			}
		}

		private void BtnTestLeossDBConnection_Click(object sender, EventArgs e)
		{
			// TestMssqlConnection reports success with an empty string; any other text is the
			// failure reason shown to the user.
			string result = GeneralFunctions.TestMssqlConnection(txtLeossConnectionString.Text);

			if (result == string.Empty)
			{
				MessageBox.Show("Povezava je uspela", "Test povezave");
			}
			else
			{
				MessageBox.Show(result, "Test povezave ni uspel");
			}
		}

		// Metakocka
		private void BtnMetakockaConnectionString_Click(object sender, EventArgs e)
		{
			try
			{
				System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

				// The text box holds the full request URL. A default RestRequest is sent to it.
				RestClient restClient = new RestClient(txtMetakockaConnectionString.Text);
				IRestResponse restResponse = restClient.Execute(new RestRequest());
				// RestSharp does not throw when the connection fails; its error is thrown here so the
				// message gives the connection's reason.
				if (restResponse.ErrorException != null) { throw restResponse.ErrorException; }
				string responseContent = restResponse.Content;
				// An empty body is treated as a failure, so the deserializer is never given empty
				// text.
				if (string.IsNullOrEmpty(responseContent)) { throw new Exception("Rezultat poizvedbe je NULL"); }
				RootObject result = JsonConvert.DeserializeObject<RootObject>(responseContent);

				// A reply that parses but has success false is turned into an exception carrying
				// the server's msg, so every failure leads to the same message box.
				if (result.success) { MessageBox.Show("Povezava OK!"); } else { throw new Exception(result.msg); }
			}
			catch (Exception v)
			{
				System.Windows.Forms.Cursor.Current = Cursors.Default;

				MessageBox.Show("Povezava z Metakocko ni uspela!\r\nRazlog: " + v.Message);
			}
			finally 
			{
				// Resets the cursor on every path, including success, which has no reset of its
				// own.
				System.Windows.Forms.Cursor.Current = Cursors.Default;
			}
		}

		// Test povezave na prvo kamero
		private void BtnCheckCameraConnection_1_Click(object sender, EventArgs e)
		{
			CameraConnectionTest(txtBarcodeScannerCameraIP_1.Text, cbBarcodeScannerCameraProgram_1);
		}

		// Test povezave na drugo kamero
		private void BtnCheckCameraConnection_2_Click(object sender, EventArgs e)
		{
			CameraConnectionTest(txtBarcodeScannerCameraIP_2.Text, cbBarcodeScannerCameraProgram_2);
		}

		private void CameraConnectionTest(string cameraIP, ComboBox programLoadTargetComboBox)
		{
			// A new device is created on each test and the field is overwritten. The finally block
			// disconnects it, so no camera connection outlives one click.
			visionDevice = VisionDevice.Create();

			InitializeVisionDeviceEventListenerEvents(visionDevice);

			// Failed operations are reported in a message box, except those whose message is
			// "EventsListenerOperation". The synchronous scheduler below gets the same filter.
			visionDevice.OperationsSchedulerAsync.DidExecuteOperation += (object visionDevice, VisionEventOperationArgs operationEventArgs) =>
			{
				if (!operationEventArgs.Operation.Result.IsSuccess &&
					operationEventArgs.Message != "EventsListenerOperation")
				{
					MessageBox.Show(string.Format("Error Occurred! {0}: {1}", operationEventArgs.Operation.Name, operationEventArgs.Operation.Result.Message));
				}
			};

			visionDevice.OperationsSchedulerSync.DidExecuteOperation += (object visionDevice, VisionEventOperationArgs operationEventArgs) =>
			{
				if (!operationEventArgs.Operation.Result.IsSuccess &&
					operationEventArgs.Message != "EventsListenerOperation")
				{
					MessageBox.Show(string.Format("Error Occurred! {0}: {1}", operationEventArgs.Operation.Name, operationEventArgs.Operation.Result.Message));
				}
			};
			
			try
			{
				System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
				if (!visionDevice.IsConnected)
				{
					// The IP comes from the text box. The port and the other number are fixed
					// here.
					VisionDeviceConnectionDetails connectionDetails = VisionDeviceConnectionDetails.CreateForNetworkConnection(cameraIP, 10001, 5000);

					visionDevice.SetupConnection(connectionDetails);

					// Disconnects anything left connected after setup, so Connect below always
					// starts from a clean state.
					if (visionDevice.IsConnected) { visionDevice.Disconnect(); }

					visionDevice.Connect();

					if (visionDevice.IsConnected) 
					{
						// Ko pridemo do sem smo povezani in vzpostavljen stik s kamero. Naloženi so programi ki so trenutno na kameri.
						OperationResult<List<VisionFileData>> programs = visionDevice.GetProgramsFiles_Sync();

						if (programs.IsSuccess)
						{
							// Gets the camera's program list again and uses this second call's
							// ReturnValue to fill the combo.
							List<VisionFileData> programsList = visionDevice.GetProgramsFiles_Sync().ReturnValue;

							// The list is rebuilt from scratch each time, so programs removed from
							// the camera disappear from the combo.
							programLoadTargetComboBox.Items.Clear();

							string loadedProgram = "";

							foreach (VisionFileData program in programsList)
							{
								programLoadTargetComboBox.Items.Add(program.FileName);
								// When several programs report Loaded, the last one listed wins.
								if (program.Loaded) loadedProgram = program.FileName;
							}
							// If no program is marked loaded, the combo keeps its previous text,
							// such as the name from the settings file.
							if (loadedProgram != "") { programLoadTargetComboBox.Text = loadedProgram; }
						}
						// Shown whenever the connection succeeded, even if the program list could
						// not be read.
						MessageBox.Show("Povezava OK, programi naloženi!"); 
					}
					else { MessageBox.Show("Priklop na kamero ni uspel!"); }
				}
				else { MessageBox.Show("Kamera je že priklopljena in dosegljiva!"); }
			}

			catch (Exception w)
			{
				System.Windows.Forms.Cursor.Current = Cursors.Default;

				MessageBox.Show("Napaka pri povezovanju: " + w.Message);
			}
			finally
			{
				// Runs after both success and failure, so the test never leaves the camera
				// connected.
				if (visionDevice.IsConnected) { visionDevice.Disconnect(); }

				System.Windows.Forms.Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// Attaches empty handlers for the online, offline and image events. The listener's events
		/// therefore have subscribers, but nothing happens in response.
		/// </summary>
		public void InitializeVisionDeviceEventListenerEvents(VisionDevice visionDevice)
		{
			visionDevice.EventListener.DidGoOnline += (object device, VisionEventArgs eventArgs) =>
			{
			};

			visionDevice.EventListener.DidGoOffline += (object device, VisionEventArgs eventArgs) =>
			{
			};

			visionDevice.EventListener.DidAcquiredAnImage += (object device, VisionEventArgs eventArgs) =>
			{
			};
		}

		// Izbira mape z slikami
		private void BtnSelectStorageFolder_Click(object sender, EventArgs e)
		{
			FolderBrowserDialog folderBrowser = new FolderBrowserDialog();

			// The text box changes only on OK; cancelling keeps the previous path. The path is
			// saved only when Save is chosen.
			if (folderBrowser.ShowDialog() == DialogResult.OK)
			{
				txtStorageFolder.Text = folderBrowser.SelectedPath;
			}
		}
	}
}
