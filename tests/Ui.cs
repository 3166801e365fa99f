using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using RenvoMex.SelmeNo.Manager.Domain;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RenvoMex.SelmeNo.Manager.Tests
{
    /// <summary>
    /// Drives the program's windows under Mono: runs a test on its own STA thread, reads and
    /// closes the message boxes a click ends in, and hands other dialogs to the test.
    /// </summary>
    static class Ui
    {
        public static readonly string LeossConnectionString = Environment.GetEnvironmentVariable("LEOSS_TEST_CONNECTION")
            ?? "Data Source=127.0.0.1,14330;Initial Catalog=LEOSS;User ID=leoss;Password=leoss";

        public static void Run(Action test)
        {
            Exception failure = null;
            Thread thread = new Thread(() =>
            {
                try { test(); }
                catch (Exception ex) { failure = ex; }
                finally { foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) form.Dispose(); }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (failure != null) throw new Exception(failure.Message, failure);
        }

        /// <summary>
        /// Runs the action; every message box shown meanwhile is recorded as "caption|text" and
        /// closed, and every other new window is handed to onWindow outside the timer's tick.
        /// </summary>
        public static List<string> Messages(Action action, Action<Form> onWindow = null)
        {
            List<string> messages = new List<string>();
            HashSet<Form> known = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && known.Add(f)).ToList())
                    {
                        if (form.GetType().Name == "MessageBoxForm")
                        {
                            messages.Add(form.Text + "|" + Field<string>(form, "msgbox_text"));
                            form.Close();
                        }
                        else if (onWindow != null)
                        {
                            form.BeginInvoke((MethodInvoker)(() => onWindow(form)));
                        }
                    }
                };
                timer.Start();
                action();
            }
            return messages;
        }

        public static T Field<T>(object owner, string name)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null) return (T)field.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        public static void Click(Form form, string menuItem)
        {
            Field<ToolStripMenuItem>(form, menuItem).PerformClick();
        }

        /// <summary>
        /// Brings the button's tab page to the front, as a user does, and clicks the button.
        /// </summary>
        public static void Press(Form form, string button)
        {
            Button pressed = Field<Button>(form, button);
            for (Control control = pressed; control != null; control = control.Parent)
            {
                if (control is TabPage) ((TabControl)control.Parent).SelectedTab = (TabPage)control;
            }
            pressed.PerformClick();
        }

        public static void Invoke(object target, string method, params object[] arguments)
        {
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                MethodInfo info = type.GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, arguments.Select(a => a.GetType()).ToArray(), null);
                if (info != null) { info.Invoke(target, arguments); return; }
            }
            throw new MissingMethodException(target.GetType().Name, method);
        }

        /// <summary>
        /// Settings that name the LEOSS stand-in, with the log going to its SystemLog as the
        /// program's start sets it.
        /// </summary>
        public static Settings LogToLeoss()
        {
            Settings settings = new Settings();
            settings.LEOSS_Settings.txtLeossConnectionString = LeossConnectionString;
            Serilog.Log.Logger = new Serilog.LoggerConfiguration().WriteTo.Sink(new SystemLogSink(settings)).CreateLogger();
            return settings;
        }

        /// <summary>
        /// A clean settings folder: the program starts from its defaults.
        /// </summary>
        public static Settings FreshSettings()
        {
            string folder = Path.GetDirectoryName(Settings.SettingsPath(Settings.settingsFileName));
            Assert.StartsWith(Path.GetTempPath(), folder);
            if (Directory.Exists(folder)) Directory.Delete(folder, true);
            return Settings.LoadSettings<Settings>(Settings.settingsFileName);
        }

        /// <summary>
        /// The settings window as the main window opens it, shown.
        /// </summary>
        public static SettingsForm OpenSettings(MainForm mainForm, Settings settings)
        {
            SettingsForm form = new SettingsForm(mainForm, settings, Settings.LoadSettings<SettingsCycle>(SettingsCycle.cycleSettingsFileName), false);
            form.Show();
            Application.DoEvents();
            return form;
        }
    }
}
