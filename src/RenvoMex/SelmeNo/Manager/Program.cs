/*
 * Entry point: loads both settings files, routes the Serilog logger to SystemLogSink, runs
 * MainForm until it closes and then flushes the logger.
 */
using System;
using System.Windows.Forms;
using RenvoMex.SelmeNo.Manager.Domain;
using Serilog;

namespace RenvoMex.SelmeNo.Manager
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);

			// Loaded before the logger exists, so invalid JSON here ends the program without a log
			// row.
			Settings appSettings = Settings.LoadSettings<Settings>(Settings.settingsFileName);
			SettingsCycle cycleSettings = Settings.LoadSettings<SettingsCycle>(SettingsCycle.cycleSettingsFileName);

			// Dnevnik dogodkov gre v tabelo SystemLog baze LEOSS iz nastavitev
			Log.Logger = new LoggerConfiguration().WriteTo.Sink(new SystemLogSink(appSettings)).CreateLogger();

			Application.Run(new MainForm(appSettings, cycleSettings));

			Log.CloseAndFlush();
		}
	}
}
