namespace RenvoMex.SelmeNo.Manager
{
	partial class MainForm
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.menuStripMain = new System.Windows.Forms.MenuStrip();
			this.nastavitveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.statusAntenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.menuStripMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// menuStripMain
			// 
			this.menuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.nastavitveToolStripMenuItem,
			this.statusAntenToolStripMenuItem});
			this.menuStripMain.Location = new System.Drawing.Point(0, 0);
			this.menuStripMain.Name = "menuStripMain";
			this.menuStripMain.Size = new System.Drawing.Size(800, 24);
			this.menuStripMain.TabIndex = 0;
			// 
			// nastavitveToolStripMenuItem
			// 
			this.nastavitveToolStripMenuItem.Name = "nastavitveToolStripMenuItem";
			this.nastavitveToolStripMenuItem.Size = new System.Drawing.Size(77, 20);
			this.nastavitveToolStripMenuItem.Text = "Nastavitve";
			this.nastavitveToolStripMenuItem.Click += new System.EventHandler(this.nastavitveToolStripMenuItem_Click);
			// 
			// statusAntenToolStripMenuItem
			// 
			this.statusAntenToolStripMenuItem.Name = "statusAntenToolStripMenuItem";
			this.statusAntenToolStripMenuItem.Size = new System.Drawing.Size(86, 20);
			this.statusAntenToolStripMenuItem.Text = "Status anten";
			this.statusAntenToolStripMenuItem.Click += new System.EventHandler(this.statusAntenToolStripMenuItem_Click);
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(800, 450);
			this.Controls.Add(this.menuStripMain);
			this.MainMenuStrip = this.menuStripMain;
			this.Name = "MainForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "SelmeNo Manager";
			this.menuStripMain.ResumeLayout(false);
			this.menuStripMain.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.MenuStrip menuStripMain;
		private System.Windows.Forms.ToolStripMenuItem nastavitveToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem statusAntenToolStripMenuItem;
	}
}
