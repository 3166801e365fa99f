namespace RenvoMex.SelmeNo.Manager.Domain
{
    /// <summary>
    /// The cycle counter, kept in its own file beside the settings file.
    /// </summary>
    public class SettingsCycle
    {
        public static string cycleSettingsFileName = "SettingsCycle.json";

        public CycleSettings cycleSettings = new CycleSettings();

        public void SaveSettings()
        {
            Settings.SaveSettings(cycleSettingsFileName, this);
        }
    }

    public class CycleSettings
    {
        public long cycleNumber;
    }
}
