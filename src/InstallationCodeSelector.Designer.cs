namespace DeepView.View
{
	partial class InstallationCodeSelector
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

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this._uiOKButton = new System.Windows.Forms.Button();
			this._uiCancelButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// _uiOKButton
			// 
			this._uiOKButton.Location = new System.Drawing.Point(246, 134);
			this._uiOKButton.Name = "_uiOKButton";
			this._uiOKButton.Size = new System.Drawing.Size(90, 28);
			this._uiOKButton.TabIndex = 0;
			this._uiOKButton.Text = "OK";
			this._uiOKButton.UseVisualStyleBackColor = true;
			this._uiOKButton.Click += new System.EventHandler(this._uiOKButton_Click);
			// 
			// _uiCancelButton
			// 
			this._uiCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this._uiCancelButton.Location = new System.Drawing.Point(342, 134);
			this._uiCancelButton.Name = "_uiCancelButton";
			this._uiCancelButton.Size = new System.Drawing.Size(90, 28);
			this._uiCancelButton.TabIndex = 1;
			this._uiCancelButton.Text = "Cancel";
			this._uiCancelButton.UseVisualStyleBackColor = true;
			// 
			// InstallationCodeSelector
			// 
			this.AcceptButton = this._uiOKButton;
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this._uiCancelButton;
			this.ClientSize = new System.Drawing.Size(444, 174);
			this.Controls.Add(this._uiOKButton);
			this.Controls.Add(this._uiCancelButton);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "InstallationCodeSelector";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Installation Code";
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.Button _uiOKButton;
		private System.Windows.Forms.Button _uiCancelButton;
	}
}
