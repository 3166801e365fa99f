using System.Drawing;
using System.Windows.Forms;

namespace RenvoMex.SelmeNo.Manager.CustomComponents
{
	/// <summary>
	/// One marker per antenna, numbered like the reader (1..NumberOfAntennas): green with "OK" when
	/// the antenna is connected, red with "X" when it is not.
	/// </summary>
	public class AntennaStatusControl : UserControl
	{
		private int numberOfAntennas;

		public int NumberOfAntennas
		{
			get { return numberOfAntennas; }
			set
			{
				numberOfAntennas = value;
				Controls.Clear();
				// Added from the last to the first, so that docking to the left shows antenna 1 first.
				for (int antennaId = value; antennaId >= 1; antennaId--)
				{
					Controls.Add(new Label
					{
						Name = "antenna_" + antennaId,
						Text = antennaId.ToString(),
						TextAlign = ContentAlignment.MiddleCenter,
						BorderStyle = BorderStyle.FixedSingle,
						BackColor = Color.LightGray,
						Dock = DockStyle.Left,
						Width = 40
					});
				}
			}
		}

		public void SetAntennaStatus(ushort antennaId, bool connected)
		{
			Label marker = (Label)Controls["antenna_" + antennaId];
			marker.Text = antennaId + (connected ? " OK" : " X");
			marker.BackColor = connected ? Color.LightGreen : Color.Red;
		}
	}
}
