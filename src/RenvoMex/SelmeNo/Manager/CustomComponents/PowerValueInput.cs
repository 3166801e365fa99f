using System;
using System.Linq;
using System.Windows.Forms;

namespace RenvoMex.SelmeNo.Manager.CustomComponents
{
	/// <summary>
	/// Izbira izhodne moči antene med vrednostmi, ki jih pozna čitalec. OK vrne izbrano vrednost v value.
	/// </summary>
	public partial class PowerValueInput : Form
	{
		public int value;

		public PowerValueInput(int value, int[] transmitPowerValues)
		{
			InitializeComponent();

			this.value = value;
			if (transmitPowerValues != null)
			{
				lstPowerValues.Items.AddRange(transmitPowerValues.Cast<object>().ToArray());
				// The slider's value, or the first table value above it, is preselected
				lstPowerValues.SelectedIndex = Array.FindIndex(transmitPowerValues, powerValue => value <= powerValue);
			}
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			if (lstPowerValues.SelectedItem != null)
			{
				value = (int)lstPowerValues.SelectedItem;
			}
		}
	}
}
