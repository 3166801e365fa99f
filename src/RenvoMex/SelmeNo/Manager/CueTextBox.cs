using System.Drawing;
using System.Windows.Forms;

namespace RenvoMex.SelmeNo.Manager
{
	/// <summary>
	/// TextBox that shows a grey hint (Cue) while it is empty. The hint is only painted, it never
	/// becomes Text.
	/// </summary>
	public class CueTextBox : TextBox
	{
		private const int WM_PAINT = 0x000F;
		private string cue;

		public string Cue
		{
			get { return cue; }
			set { cue = value; Invalidate(); }
		}

		protected override void WndProc(ref Message m)
		{
			base.WndProc(ref m);

			if (m.Msg == WM_PAINT && string.IsNullOrEmpty(Text) && !string.IsNullOrEmpty(cue))
			{
				using (Graphics graphics = CreateGraphics())
				{
					TextRenderer.DrawText(graphics, cue, Font, ClientRectangle, Color.Gray, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
				}
			}
		}
	}
}
