namespace DeepView.View
{
	partial class DuctOptionWriteView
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
			this._uiUnitListBox = new System.Windows.Forms.CheckedListBox();
			this._groupBox_Duct = new System.Windows.Forms.GroupBox();
			this._maskedTextBox_Duct0 = new System.Windows.Forms.MaskedTextBox();
			this._maskedTextBox_Duct1 = new System.Windows.Forms.MaskedTextBox();
			this._maskedTextBox_Duct2 = new System.Windows.Forms.MaskedTextBox();
			this._maskedTextBox_Duct3 = new System.Windows.Forms.MaskedTextBox();
			this.label0 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this._uiWriteButton = new System.Windows.Forms.Button();
			this._uiCloseButton = new System.Windows.Forms.Button();
			this._groupBox_Duct.SuspendLayout();
			this.SuspendLayout();
			// 
			// _uiUnitListBox
			// 
			this._uiUnitListBox.CheckOnClick = true;
			this._uiUnitListBox.Location = new System.Drawing.Point(14, 12);
			this._uiUnitListBox.Name = "_uiUnitListBox";
			this._uiUnitListBox.Size = new System.Drawing.Size(200, 164);
			this._uiUnitListBox.TabIndex = 0;
			// 
			// _groupBox_Duct
			// 
			this._groupBox_Duct.Controls.Add(this.label0);
			this._groupBox_Duct.Controls.Add(this._maskedTextBox_Duct0);
			this._groupBox_Duct.Controls.Add(this.label1);
			this._groupBox_Duct.Controls.Add(this._maskedTextBox_Duct1);
			this._groupBox_Duct.Controls.Add(this.label2);
			this._groupBox_Duct.Controls.Add(this._maskedTextBox_Duct2);
			this._groupBox_Duct.Controls.Add(this.label3);
			this._groupBox_Duct.Controls.Add(this._maskedTextBox_Duct3);
			this._groupBox_Duct.Location = new System.Drawing.Point(228, 12);
			this._groupBox_Duct.Name = "_groupBox_Duct";
			this._groupBox_Duct.Size = new System.Drawing.Size(360, 46);
			this._groupBox_Duct.TabIndex = 1;
			this._groupBox_Duct.TabStop = false;
			// 
			// _maskedTextBox_Duct0
			// 
			this._maskedTextBox_Duct0.Location = new System.Drawing.Point(28, 17);
			this._maskedTextBox_Duct0.Mask = ">4&&&&";
			this._maskedTextBox_Duct0.Name = "_maskedTextBox_Duct0";
			this._maskedTextBox_Duct0.Size = new System.Drawing.Size(53, 21);
			this._maskedTextBox_Duct0.TabIndex = 0;
			this._maskedTextBox_Duct0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this._maskedTextBox_Duct0.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MaskedTextBoxKeyDown);
			// 
			// _maskedTextBox_Duct1
			// 
			this._maskedTextBox_Duct1.Location = new System.Drawing.Point(115, 17);
			this._maskedTextBox_Duct1.Mask = ">&&&&&";
			this._maskedTextBox_Duct1.Name = "_maskedTextBox_Duct1";
			this._maskedTextBox_Duct1.Size = new System.Drawing.Size(53, 21);
			this._maskedTextBox_Duct1.TabIndex = 1;
			this._maskedTextBox_Duct1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this._maskedTextBox_Duct1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MaskedTextBoxKeyDown);
			// 
			// _maskedTextBox_Duct2
			// 
			this._maskedTextBox_Duct2.Location = new System.Drawing.Point(202, 17);
			this._maskedTextBox_Duct2.Mask = ">&&&&&";
			this._maskedTextBox_Duct2.Name = "_maskedTextBox_Duct2";
			this._maskedTextBox_Duct2.Size = new System.Drawing.Size(53, 21);
			this._maskedTextBox_Duct2.TabIndex = 2;
			this._maskedTextBox_Duct2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this._maskedTextBox_Duct2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MaskedTextBoxKeyDown);
			// 
			// _maskedTextBox_Duct3
			// 
			this._maskedTextBox_Duct3.Location = new System.Drawing.Point(289, 17);
			this._maskedTextBox_Duct3.Mask = ">&&&&&";
			this._maskedTextBox_Duct3.Name = "_maskedTextBox_Duct3";
			this._maskedTextBox_Duct3.Size = new System.Drawing.Size(53, 21);
			this._maskedTextBox_Duct3.TabIndex = 3;
			this._maskedTextBox_Duct3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this._maskedTextBox_Duct3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MaskedTextBoxKeyDown);
			// 
			// label0
			// 
			this.label0.AutoSize = true;
			this.label0.Location = new System.Drawing.Point(9, 20);
			this.label0.Name = "label0";
			this.label0.Size = new System.Drawing.Size(11, 12);
			this.label0.Text = "0";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(96, 20);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(11, 12);
			this.label1.Text = "1";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(183, 20);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(11, 12);
			this.label2.Text = "2";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(270, 20);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(11, 12);
			this.label3.Text = "3";
			// 
			// _uiWriteButton
			// 
			this._uiWriteButton.Location = new System.Drawing.Point(352, 126);
			this._uiWriteButton.Name = "_uiWriteButton";
			this._uiWriteButton.Size = new System.Drawing.Size(115, 50);
			this._uiWriteButton.TabIndex = 2;
			this._uiWriteButton.Text = "Write Option";
			this._uiWriteButton.UseVisualStyleBackColor = true;
			this._uiWriteButton.Click += new System.EventHandler(this._uiWriteButton_Click);
			// 
			// _uiCloseButton
			// 
			this._uiCloseButton.Location = new System.Drawing.Point(473, 126);
			this._uiCloseButton.Name = "_uiCloseButton";
			this._uiCloseButton.Size = new System.Drawing.Size(115, 50);
			this._uiCloseButton.TabIndex = 3;
			this._uiCloseButton.Text = "Close";
			this._uiCloseButton.UseVisualStyleBackColor = true;
			this._uiCloseButton.Click += new System.EventHandler(this._uiCloseButton_Click);
			// 
			// DuctOptionWriteView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(602, 190);
			this.Controls.Add(this._uiUnitListBox);
			this.Controls.Add(this._groupBox_Duct);
			this.Controls.Add(this._uiWriteButton);
			this.Controls.Add(this._uiCloseButton);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DuctOptionWriteView";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Duct Option";
			this._groupBox_Duct.ResumeLayout(false);
			this._groupBox_Duct.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.CheckedListBox _uiUnitListBox;
		private System.Windows.Forms.GroupBox _groupBox_Duct;
		private System.Windows.Forms.MaskedTextBox _maskedTextBox_Duct0;
		private System.Windows.Forms.MaskedTextBox _maskedTextBox_Duct1;
		private System.Windows.Forms.MaskedTextBox _maskedTextBox_Duct2;
		private System.Windows.Forms.MaskedTextBox _maskedTextBox_Duct3;
		private System.Windows.Forms.Label label0;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button _uiWriteButton;
		private System.Windows.Forms.Button _uiCloseButton;
	}
}
