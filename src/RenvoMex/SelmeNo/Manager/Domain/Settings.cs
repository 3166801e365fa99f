/*
 * Holds all program settings as sections of public fields and stores them as indented JSON with
 * Json.NET. LoadSettings and the static SaveSettings are shared by Settings and SettingsCycle,
 * each passing its own file name, so both files sit in the same folder. A missing file yields new
 * T(), so the field initializers, such as readerEnabled = true and numMetakockaRefreshRate = 5,
 * are the defaults.
 */
using System;
using System.IO;
using Newtonsoft.Json;

namespace RenvoMex.SelmeNo.Manager.Domain
{
    /// <summary>
    /// Program settings, kept as JSON in LocalApplicationData/applicationSubfolder/settingsFileName.
    /// A missing file gives the defaults.
    /// </summary>
    public class Settings
    {
        public static string applicationSubfolder = "SelmeNo Manager";
        /// <summary>
        /// Read on every SettingsPath call, so changing these static fields redirects later loads
        /// and saves; Json.NET leaves static fields out of the file.
        /// </summary>
        public static string settingsFileName = "Settings.json";

        /// <summary>
        /// Created by initializers so a section is never null on a new object; a section missing
        /// from the file keeps this instance, since Json.NET only assigns keys present in the JSON.
        /// </summary>
        public MainRFIDReaderSettings MainRFIDReaderSettings = new MainRFIDReaderSettings();
        public SiemensSettings SiemensSettings = new SiemensSettings();
        public LEOSS_Settings LEOSS_Settings = new LEOSS_Settings();
        public Metakocka_Settings Metakocka_Settings = new Metakocka_Settings();
        public Camera_Settings Camera_Settings = new Camera_Settings();
        public Conveyor_Settings Conveyor_Settings = new Conveyor_Settings();

        public static string SettingsPath(string fileName)
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), applicationSubfolder, fileName);
        }

        public static T LoadSettings<T>(string fileName) where T : new()
        {
            string path = SettingsPath(fileName);
            // A file holding invalid JSON throws out of this method; a file holding just null
            // returns null instead of the defaults.
            return File.Exists(path) ? JsonConvert.DeserializeObject<T>(File.ReadAllText(path)) : new T();
        }

        public static void SaveSettings(string fileName, object settings)
        {
            string path = SettingsPath(fileName);
            // Needed for the first save, when the folder may not exist yet; an existing folder is
            // left as it is.
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            // Replaces the whole file each time.
            File.WriteAllText(path, JsonConvert.SerializeObject(settings, Formatting.Indented));
        }

        public void SaveSettings()
        {
            SaveSettings(settingsFileName, this);
        }
    }

    public class MainRFIDReaderSettings
    {
        public bool readerEnabled = true;
        public string txtMainRFIDReader_IP;
        public ushort numMainRFIDReader_ReadDwellTime;
        public int cbMainRFIDReader_AntenaOutputChannel_1;
        public int cbMainRFIDReader_AntenaOutputChannel_2;
        public int cbMainRFIDReader_AntenaOutputChannel_3;
        public int cbMainRFIDReader_AntenaOutputChannel_4;
        public int cbMainRFIDReader_AntenaOutputChannel_5;
        public int cbMainRFIDReader_AntenaOutputChannel_6;
        public int cbMainRFIDReader_AntenaOutputChannel_7;
        public int cbMainRFIDReader_AntenaOutputChannel_8;
        public bool cbMainRFIDReader_DiscriminateAntena_1;
        public bool cbMainRFIDReader_DiscriminateAntena_2;
        public bool cbMainRFIDReader_DiscriminateAntena_3;
        public bool cbMainRFIDReader_DiscriminateAntena_4;
        public bool cbMainRFIDReader_DiscriminateAntena_5;
        public bool cbMainRFIDReader_DiscriminateAntena_6;
        public bool cbMainRFIDReader_DiscriminateAntena_7;
        public bool cbMainRFIDReader_DiscriminateAntena_8;
    }

    public class SiemensSettings
    {
        public string txtSiemensIP;
        public string txtSiemensRack;
        /// <summary>
        /// Stored as text, while S7Client.ConnectTo takes int rack and slot, so these must be
        /// parsed before connecting.
        /// </summary>
        public string txtSiemensSlot;
        public string txtDataBlockLEOSStoPLC;
        public string txtDataBlockPLCtoLEOSS;
        public bool cbSiemensNotInOperation;
    }

    public class LEOSS_Settings
    {
        public string txtLeossConnectionString;
    }

    public class Metakocka_Settings
    {
        public string txtMetakockaConnectionString;
        public int numMetakockaRefreshRate = 5;
    }

    public class Camera_Settings
    {
        public string txtBarcodeScannerCameraIP_1;
        public string txtBarcodeScannerCameraIP_2;
        public bool cbCameraNotInOperation_1;
        public bool cbCameraNotInOperation_2;
        public string cbBarcodeScannerCameraProgram_1;
        public string cbBarcodeScannerCameraProgram_2;
        public string txtStorageFolder;
    }

    public class Conveyor_Settings
    {
        public int txtConveyorTiming;
    }
}
