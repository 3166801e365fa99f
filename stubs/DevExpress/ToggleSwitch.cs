// Stand-in for the DevExpress ToggleSwitch editor (a commercial control that no registry serves).
// A push-button check box that shows OnText or OffText and raises Toggled whenever IsOn changes,
// by a click or by code. Only the members the project calls.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class ToggleSwitch : CheckBox
    {
        public event EventHandler Toggled;

        public ToggleSwitchProperties Properties { get; }

        public ToggleSwitch()
        {
            Appearance = Appearance.Button;
            TextAlign = ContentAlignment.MiddleCenter;
            Properties = new ToggleSwitchProperties(this);
            ShowState();
        }

        public bool IsOn
        {
            get { return Checked; }
            set { Checked = value; }
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            ShowState();
            Toggled?.Invoke(this, EventArgs.Empty);
        }

        internal void ShowState()
        {
            Text = IsOn ? Properties.OnText : Properties.OffText;
            BackColor = IsOn ? Color.LightGreen : Color.LightGray;
        }
    }

    public class ToggleSwitchProperties : ISupportInitialize
    {
        private readonly ToggleSwitch owner;
        private string onText = "On";
        private string offText = "Off";

        internal ToggleSwitchProperties(ToggleSwitch owner)
        {
            this.owner = owner;
        }

        public string OnText
        {
            get { return onText; }
            set { onText = value; owner.ShowState(); }
        }

        public string OffText
        {
            get { return offText; }
            set { offText = value; owner.ShowState(); }
        }

        public void BeginInit() { }

        public void EndInit() { }
    }
}
