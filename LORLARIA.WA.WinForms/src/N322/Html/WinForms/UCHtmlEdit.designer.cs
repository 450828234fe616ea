namespace LORLARIA.WA.N322.Html.WinForms
{
	partial class UCHtmlEdit
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Disposes resources used by the control.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this._tlpDetails = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
			this._txtTitle = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
			this._lblTitle = new Gemini.Core.WinForms.Controls.GLabel(this.components);
			this._lblID = new Gemini.Core.WinForms.Controls.GLabel(this.components);
			this._txtID = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
			this._gPictureBox = new Gemini.Core.WinForms.Controls.GPictureBox(this.components);
			this._lblName = new Gemini.Core.WinForms.Controls.GLabel(this.components);
			this._txtName = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
			this._txtValue = new Gemini.Core.WinForms.Controls.GMemoEdit(this.components);
			this._lblValue = new Gemini.Core.WinForms.Controls.GLabel(this.components);
			this._gGroupBoxOptions = new Gemini.Core.WinForms.Controls.GGroupBox(this.components);
			this._gcbIsActive = new Gemini.Core.WinForms.Controls.GCheckBox(this.components);
			this._tlpDetails.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._txtTitle.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._txtID.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._gPictureBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._txtName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._txtValue.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._gGroupBoxOptions)).BeginInit();
			this._gGroupBoxOptions.SuspendLayout();
			this.SuspendLayout();
			// 
			// _tlpDetails
			// 
			this._tlpDetails.ColumnCount = 5;
			this._tlpDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
			this._tlpDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 111F));
			this._tlpDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 169F));
			this._tlpDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this._tlpDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 16F));
			this._tlpDetails.Controls.Add(this._txtTitle, 2, 2);
			this._tlpDetails.Controls.Add(this._lblTitle, 1, 2);
			this._tlpDetails.Controls.Add(this._lblID, 1, 0);
			this._tlpDetails.Controls.Add(this._txtID, 2, 0);
			this._tlpDetails.Controls.Add(this._gPictureBox, 0, 0);
			this._tlpDetails.Controls.Add(this._lblName, 1, 1);
			this._tlpDetails.Controls.Add(this._txtName, 2, 1);
			this._tlpDetails.Controls.Add(this._txtValue, 2, 4);
			this._tlpDetails.Controls.Add(this._lblValue, 1, 4);
			this._tlpDetails.Controls.Add(this._gGroupBoxOptions, 2, 3);
			this._tlpDetails.Dock = System.Windows.Forms.DockStyle.Fill;
			this._tlpDetails.Location = new System.Drawing.Point(0, 0);
			this._tlpDetails.Name = "_tlpDetails";
			this._tlpDetails.RowCount = 5;
			this._tlpDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
			this._tlpDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
			this._tlpDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
			this._tlpDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			this._tlpDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this._tlpDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this._tlpDetails.Size = new System.Drawing.Size(875, 615);
			this._tlpDetails.TabIndex = 5;
			// 
			// _txtTitle
			// 
			this._txtTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this._tlpDetails.SetColumnSpan(this._txtTitle, 2);
			this._txtTitle.EditValue = "";
			this._txtTitle.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.String;
			this._txtTitle.Integer = ((int?)(null));
			this._txtTitle.Location = new System.Drawing.Point(294, 60);
			this._txtTitle.Name = "_txtTitle";
			this._txtTitle.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this._txtTitle.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
			this._txtTitle.Properties.Appearance.Options.UseBackColor = true;
			this._txtTitle.Properties.Appearance.Options.UseFont = true;
			this._txtTitle.Properties.Appearance.Options.UseForeColor = true;
			this._txtTitle.Size = new System.Drawing.Size(562, 20);
			this._txtTitle.TabIndex = 2;
			// 
			// _lblTitle
			// 
			this._lblTitle.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this._lblTitle.Location = new System.Drawing.Point(259, 63);
			this._lblTitle.Name = "_lblTitle";
			this._lblTitle.Size = new System.Drawing.Size(29, 13);
			this._lblTitle.TabIndex = 12;
			this._lblTitle.Text = "Tytuł:";
			// 
			// _lblID
			// 
			this._lblID.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this._lblID.Location = new System.Drawing.Point(273, 7);
			this._lblID.Name = "_lblID";
			this._lblID.Size = new System.Drawing.Size(15, 13);
			this._lblID.TabIndex = 0;
			this._lblID.Text = "ID:";
			// 
			// _txtID
			// 
			this._txtID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this._txtID.EditValue = "";
			this._txtID.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.String;
			this._txtID.Integer = ((int?)(null));
			this._txtID.Location = new System.Drawing.Point(294, 4);
			this._txtID.MinimumSize = new System.Drawing.Size(50, 2);
			this._txtID.Name = "_txtID";
			this._txtID.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this._txtID.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
			this._txtID.Properties.Appearance.Options.UseBackColor = true;
			this._txtID.Properties.Appearance.Options.UseFont = true;
			this._txtID.Properties.Appearance.Options.UseForeColor = true;
			this._txtID.Properties.ReadOnly = true;
			this._txtID.Size = new System.Drawing.Size(163, 20);
			this._txtID.TabIndex = 0;
			// 
			// _gPictureBox
			// 
			this._gPictureBox.BackgroundImage = global::LORLARIA.WA.Resources.plus_128;
			this._gPictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this._gPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this._gPictureBox.Location = new System.Drawing.Point(3, 3);
			this._gPictureBox.Name = "_gPictureBox";
			this._tlpDetails.SetRowSpan(this._gPictureBox, 5);
			this._gPictureBox.Size = new System.Drawing.Size(174, 609);
			this._gPictureBox.TabIndex = 9;
			this._gPictureBox.TabStop = false;
			// 
			// _lblName
			// 
			this._lblName.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this._lblName.Location = new System.Drawing.Point(252, 35);
			this._lblName.Name = "_lblName";
			this._lblName.Size = new System.Drawing.Size(36, 13);
			this._lblName.TabIndex = 1;
			this._lblName.Text = "Nazwa:";
			// 
			// _txtName
			// 
			this._txtName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this._tlpDetails.SetColumnSpan(this._txtName, 2);
			this._txtName.EditValue = "";
			this._txtName.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.String;
			this._txtName.Integer = ((int?)(null));
			this._txtName.Location = new System.Drawing.Point(294, 32);
			this._txtName.Name = "_txtName";
			this._txtName.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this._txtName.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
			this._txtName.Properties.Appearance.Options.UseBackColor = true;
			this._txtName.Properties.Appearance.Options.UseFont = true;
			this._txtName.Properties.Appearance.Options.UseForeColor = true;
			this._txtName.Size = new System.Drawing.Size(562, 20);
			this._txtName.TabIndex = 1;
			// 
			// _txtValue
			// 
			this._tlpDetails.SetColumnSpan(this._txtValue, 2);
			this._txtValue.Dock = System.Windows.Forms.DockStyle.Fill;
			this._txtValue.Location = new System.Drawing.Point(294, 187);
			this._txtValue.Name = "_txtValue";
			this._txtValue.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this._txtValue.Properties.Appearance.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this._txtValue.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
			this._txtValue.Properties.Appearance.Options.UseBackColor = true;
			this._txtValue.Properties.Appearance.Options.UseFont = true;
			this._txtValue.Properties.Appearance.Options.UseForeColor = true;
			this._txtValue.Size = new System.Drawing.Size(562, 425);
			this._txtValue.TabIndex = 4;
			// 
			// _lblValue
			// 
			this._lblValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this._lblValue.Location = new System.Drawing.Point(237, 187);
			this._lblValue.Name = "_lblValue";
			this._lblValue.Size = new System.Drawing.Size(51, 13);
			this._lblValue.TabIndex = 6;
			this._lblValue.Text = "Kod HTML:";
			// 
			// _gGroupBoxOptions
			// 
			this._gGroupBoxOptions.Appearance.BackColor = System.Drawing.Color.Transparent;
			this._gGroupBoxOptions.Appearance.Options.UseBackColor = true;
			this._tlpDetails.SetColumnSpan(this._gGroupBoxOptions, 2);
			this._gGroupBoxOptions.Controls.Add(this._gcbIsActive);
			this._gGroupBoxOptions.Dock = System.Windows.Forms.DockStyle.Fill;
			this._gGroupBoxOptions.Location = new System.Drawing.Point(294, 87);
			this._gGroupBoxOptions.Name = "_gGroupBoxOptions";
			this._gGroupBoxOptions.Size = new System.Drawing.Size(562, 94);
			this._gGroupBoxOptions.TabIndex = 3;
			this._gGroupBoxOptions.Text = "Opcje";
			// 
			// _gcbIsActive
			// 
			this._gcbIsActive.AutoSize = true;
			this._gcbIsActive.Location = new System.Drawing.Point(6, 21);
			this._gcbIsActive.Name = "_gcbIsActive";
			this._gcbIsActive.Size = new System.Drawing.Size(73, 17);
			this._gcbIsActive.TabIndex = 0;
			this._gcbIsActive.Text = "Włączony";
			// 
			// UCHtmlEdit
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this._tlpDetails);
			this.Name = "UCHtmlEdit";
			this.Size = new System.Drawing.Size(875, 615);
			this._tlpDetails.ResumeLayout(false);
			this._tlpDetails.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this._txtTitle.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._txtID.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._gPictureBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._txtName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._txtValue.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._gGroupBoxOptions)).EndInit();
			this._gGroupBoxOptions.ResumeLayout(false);
			this._gGroupBoxOptions.PerformLayout();
			this.ResumeLayout(false);
		}
		private Gemini.Core.WinForms.Controls.GTableLayoutPanel _tlpDetails;
		private Gemini.Core.WinForms.Controls.GTextBox _txtTitle;
		private Gemini.Core.WinForms.Controls.GLabel _lblTitle;
		private Gemini.Core.WinForms.Controls.GLabel _lblID;
		private Gemini.Core.WinForms.Controls.GTextBox _txtID;
		private Gemini.Core.WinForms.Controls.GPictureBox _gPictureBox;
		private Gemini.Core.WinForms.Controls.GLabel _lblName;
		private Gemini.Core.WinForms.Controls.GTextBox _txtName;
		private Gemini.Core.WinForms.Controls.GMemoEdit _txtValue;
		private Gemini.Core.WinForms.Controls.GLabel _lblValue;
		private Gemini.Core.WinForms.Controls.GGroupBox _gGroupBoxOptions;
		private Gemini.Core.WinForms.Controls.GCheckBox _gcbIsActive;
	}
}
