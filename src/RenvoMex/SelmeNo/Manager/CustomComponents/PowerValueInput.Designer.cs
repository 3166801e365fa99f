namespace RenvoMex.SelmeNo.Manager.CustomComponents
{
	partial class PowerValueInput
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
			this.lblPowerValues = new System.Windows.Forms.Label();
			this.lstPowerValues = new System.Windows.Forms.ListBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblPowerValues
			// 
			this.lblPowerValues.AutoSize = true;
			this.lblPowerValues.Location = new System.Drawing.Point(12, 9);
			this.lblPowerValues.Name = "lblPowerValues";
			this.lblPowerValues.Size = new System.Drawing.Size(160, 13);
			this.lblPowerValues.TabIndex = 0;
			this.lblPowerValues.Text = "Izhodna moč (stotinke dBm):";
			// 
			// lstPowerValues
			// 
			this.lstPowerValues.FormattingEnabled = true;
			this.lstPowerValues.Location = new System.Drawing.Point(12, 28);
			this.lstPowerValues.Name = "lstPowerValues";
			this.lstPowerValues.Size = new System.Drawing.Size(200, 160);
			this.lstPowerValues.TabIndex = 1;
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(56, 198);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 2;
			this.btnOK.Text = "V redu";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(137, 198);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Text = "Prekliči";
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// PowerValueInput
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(224, 233);
			this.Controls.Add(this.lblPowerValues);
			this.Controls.Add(this.lstPowerValues);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "PowerValueInput";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Izhodna moč antene";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Label lblPowerValues;
		private System.Windows.Forms.ListBox lstPowerValues;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
	}
}
