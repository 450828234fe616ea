namespace LORLARIA.FM.N000.Base.WinForms.Controls
{
	partial class UCTabSysInformation
	{
		#region Komponenty, których obszar roboczy może być używany

		/// <summary> 
		/// Wymagana zmienna projektanta.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		/// <summary> 
		/// Wyczyść wszystkie używane zasoby.
		/// </summary>
		/// <param name="disposing">h prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Kod generowany przez Projektanta składników

		/// <summary> 
		/// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
		/// jej zawartości w edytorze kodu.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this._gGroupBox = new Gemini.Core.WinForms.Controls.GGroupBox(this.components);
			this._gTableLayoutPanel = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
			this._gLabelBO_ID = new Gemini.Core.WinForms.Controls.GLabel(this.components);
			this._gLabelBO_CreateDate = new Gemini.Core.WinForms.Controls.GLabel(this.components);
			this._gLabelBO_CreateUser = new Gemini.Core.WinForms.Controls.GLabel(this.components);
			this._gLabelBO_EditDate = new Gemini.Core.WinForms.Controls.GLabel(this.components);
			this._gTextBoxBO_ID = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
			this._gTextBoxBO_CreateDate = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
			this._gTextBoxBO_CreateUser = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
			this._gTextBoxBO_EditDate = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
			this._gTextBoxBO_EditUser = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
			this._gTableLayoutPanelMain = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
			((System.ComponentModel.ISupportInitialize)(this._gGroupBox)).BeginInit();
			this._gGroupBox.SuspendLayout();
			this._gTableLayoutPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._gTextBoxBO_ID.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._gTextBoxBO_CreateDate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._gTextBoxBO_CreateUser.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._gTextBoxBO_EditDate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._gTextBoxBO_EditUser.Properties)).BeginInit();
			this._gTableLayoutPanelMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// _gGroupBox
			// 
			this._gGroupBox.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this._gGroupBox.AppearanceCaption.ForeColor = System.Drawing.Color.Black;
			this._gGroupBox.AppearanceCaption.Options.UseFont = true;
			this._gGroupBox.AppearanceCaption.Options.UseForeColor = true;
			this._gGroupBox.AutoSize = true;
			this._gGroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this._gGroupBox.Controls.Add(this._gTableLayoutPanel);
			this._gGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this._gGroupBox.Location = new System.Drawing.Point(3, 3);
			this._gGroupBox.Name = "_gGroupBox";
			this._gGroupBox.ShowCaption = false;
			this._gGroupBox.Size = new System.Drawing.Size(725, 132);
			this._gGroupBox.TabIndex = 0;
			// 
			// _gTableLayoutPanel
			// 
			this._gTableLayoutPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			            | System.Windows.Forms.AnchorStyles.Right));
			this._gTableLayoutPanel.AutoSize = true;
			this._gTableLayoutPanel.ColumnCount = 2;
			this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this._gTableLayoutPanel.Controls.Add(this._gLabelBO_ID, 0, 0);
			this._gTableLayoutPanel.Controls.Add(this._gLabelBO_CreateDate, 0, 1);
			this._gTableLayoutPanel.Controls.Add(this._gLabelBO_CreateUser, 0, 2);
			this._gTableLayoutPanel.Controls.Add(this._gLabelBO_EditDate, 0, 3);
			this._gTableLayoutPanel.Controls.Add(this._gTextBoxBO_ID, 1, 0);
			this._gTableLayoutPanel.Controls.Add(this._gTextBoxBO_CreateDate, 1, 1);
			this._gTableLayoutPanel.Controls.Add(this._gTextBoxBO_CreateUser, 1, 2);
			this._gTableLayoutPanel.Controls.Add(this._gTextBoxBO_EditDate, 1, 3);
			this._gTableLayoutPanel.Controls.Add(this._gTextBoxBO_EditUser, 1, 4);
			this._gTableLayoutPanel.Location = new System.Drawing.Point(2, 2);
			this._gTableLayoutPanel.Name = "_gTableLayoutPanel";
			this._gTableLayoutPanel.RowCount = 5;
			this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
			this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
			this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
			this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
			this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
			this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this._gTableLayoutPanel.Size = new System.Drawing.Size(716, 123);
			this._gTableLayoutPanel.TabIndex = 2;
			// 
			// _gLabelBO_ID
			// 
			this._gLabelBO_ID.AllowHtmlString = true;
			this._gLabelBO_ID.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this._gLabelBO_ID.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
			this._gLabelBO_ID.Location = new System.Drawing.Point(93, 5);
			this._gLabelBO_ID.Name = "_gLabelBO_ID";
			this._gLabelBO_ID.Size = new System.Drawing.Size(15, 13);
			this._gLabelBO_ID.TabIndex = 0;
			this._gLabelBO_ID.Text = "ID:";
			// 
			// _gLabelBO_CreateDate
			// 
			this._gLabelBO_CreateDate.AllowHtmlString = true;
			this._gLabelBO_CreateDate.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this._gLabelBO_CreateDate.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
			this._gLabelBO_CreateDate.Location = new System.Drawing.Point(52, 28);
			this._gLabelBO_CreateDate.Name = "_gLabelBO_CreateDate";
			this._gLabelBO_CreateDate.Size = new System.Drawing.Size(56, 13);
			this._gLabelBO_CreateDate.TabIndex = 1;
			this._gLabelBO_CreateDate.Text = "Utworzono:";
			// 
			// _gLabelBO_CreateUser
			// 
			this._gLabelBO_CreateUser.AllowHtmlString = true;
			this._gLabelBO_CreateUser.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this._gLabelBO_CreateUser.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
			this._gLabelBO_CreateUser.Location = new System.Drawing.Point(108, 57);
			this._gLabelBO_CreateUser.Name = "_gLabelBO_CreateUser";
			this._gLabelBO_CreateUser.Size = new System.Drawing.Size(0, 0);
			this._gLabelBO_CreateUser.TabIndex = 2;
			// 
			// _gLabelBO_EditDate
			// 
			this._gLabelBO_EditDate.AllowHtmlString = true;
			this._gLabelBO_EditDate.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this._gLabelBO_EditDate.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
			this._gLabelBO_EditDate.Location = new System.Drawing.Point(3, 74);
			this._gLabelBO_EditDate.Name = "_gLabelBO_EditDate";
			this._gLabelBO_EditDate.Size = new System.Drawing.Size(105, 13);
			this._gLabelBO_EditDate.TabIndex = 3;
			this._gLabelBO_EditDate.Text = "Ostatnia modyfikacja:";
			// 
			// _gTextBoxBO_ID
			// 
			this._gTextBoxBO_ID.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this._gTextBoxBO_ID.EditValue = "";
			this._gTextBoxBO_ID.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Text;
			this._gTextBoxBO_ID.Integer = null;
			this._gTextBoxBO_ID.Location = new System.Drawing.Point(114, 3);
			this._gTextBoxBO_ID.Long = null;
			this._gTextBoxBO_ID.Name = "_gTextBoxBO_ID";
			this._gTextBoxBO_ID.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this._gTextBoxBO_ID.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
			this._gTextBoxBO_ID.Properties.Appearance.Options.UseBackColor = true;
			this._gTextBoxBO_ID.Properties.Appearance.Options.UseForeColor = true;
			this._gTextBoxBO_ID.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
			this._gTextBoxBO_ID.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
			this._gTextBoxBO_ID.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this._gTextBoxBO_ID.Properties.AppearanceReadOnly.Options.UseForeColor = true;
			this._gTextBoxBO_ID.Properties.ReadOnly = true;
			this._gTextBoxBO_ID.Size = new System.Drawing.Size(599, 20);
			this._gTextBoxBO_ID.TabIndex = 4;
			// 
			// _gTextBoxBO_CreateDate
			// 
			this._gTextBoxBO_CreateDate.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this._gTextBoxBO_CreateDate.EditValue = "";
			this._gTextBoxBO_CreateDate.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Text;
			this._gTextBoxBO_CreateDate.Integer = null;
			this._gTextBoxBO_CreateDate.Location = new System.Drawing.Point(114, 26);
			this._gTextBoxBO_CreateDate.Long = null;
			this._gTextBoxBO_CreateDate.Name = "_gTextBoxBO_CreateDate";
			this._gTextBoxBO_CreateDate.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this._gTextBoxBO_CreateDate.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
			this._gTextBoxBO_CreateDate.Properties.Appearance.Options.UseBackColor = true;
			this._gTextBoxBO_CreateDate.Properties.Appearance.Options.UseForeColor = true;
			this._gTextBoxBO_CreateDate.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
			this._gTextBoxBO_CreateDate.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
			this._gTextBoxBO_CreateDate.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this._gTextBoxBO_CreateDate.Properties.AppearanceReadOnly.Options.UseForeColor = true;
			this._gTextBoxBO_CreateDate.Properties.ReadOnly = true;
			this._gTextBoxBO_CreateDate.Size = new System.Drawing.Size(599, 20);
			this._gTextBoxBO_CreateDate.TabIndex = 5;
			// 
			// _gTextBoxBO_CreateUser
			// 
			this._gTextBoxBO_CreateUser.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this._gTextBoxBO_CreateUser.EditValue = "";
			this._gTextBoxBO_CreateUser.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Text;
			this._gTextBoxBO_CreateUser.Integer = null;
			this._gTextBoxBO_CreateUser.Location = new System.Drawing.Point(114, 49);
			this._gTextBoxBO_CreateUser.Long = null;
			this._gTextBoxBO_CreateUser.Name = "_gTextBoxBO_CreateUser";
			this._gTextBoxBO_CreateUser.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this._gTextBoxBO_CreateUser.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
			this._gTextBoxBO_CreateUser.Properties.Appearance.Options.UseBackColor = true;
			this._gTextBoxBO_CreateUser.Properties.Appearance.Options.UseForeColor = true;
			this._gTextBoxBO_CreateUser.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
			this._gTextBoxBO_CreateUser.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
			this._gTextBoxBO_CreateUser.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this._gTextBoxBO_CreateUser.Properties.AppearanceReadOnly.Options.UseForeColor = true;
			this._gTextBoxBO_CreateUser.Properties.ReadOnly = true;
			this._gTextBoxBO_CreateUser.Size = new System.Drawing.Size(599, 20);
			this._gTextBoxBO_CreateUser.TabIndex = 6;
			// 
			// _gTextBoxBO_EditDate
			// 
			this._gTextBoxBO_EditDate.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this._gTextBoxBO_EditDate.EditValue = "";
			this._gTextBoxBO_EditDate.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Text;
			this._gTextBoxBO_EditDate.Integer = null;
			this._gTextBoxBO_EditDate.Location = new System.Drawing.Point(114, 72);
			this._gTextBoxBO_EditDate.Long = null;
			this._gTextBoxBO_EditDate.Name = "_gTextBoxBO_EditDate";
			this._gTextBoxBO_EditDate.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this._gTextBoxBO_EditDate.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
			this._gTextBoxBO_EditDate.Properties.Appearance.Options.UseBackColor = true;
			this._gTextBoxBO_EditDate.Properties.Appearance.Options.UseForeColor = true;
			this._gTextBoxBO_EditDate.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
			this._gTextBoxBO_EditDate.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
			this._gTextBoxBO_EditDate.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this._gTextBoxBO_EditDate.Properties.AppearanceReadOnly.Options.UseForeColor = true;
			this._gTextBoxBO_EditDate.Properties.ReadOnly = true;
			this._gTextBoxBO_EditDate.Size = new System.Drawing.Size(599, 20);
			this._gTextBoxBO_EditDate.TabIndex = 7;
			// 
			// _gTextBoxBO_EditUser
			// 
			this._gTextBoxBO_EditUser.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this._gTextBoxBO_EditUser.EditValue = "";
			this._gTextBoxBO_EditUser.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Text;
			this._gTextBoxBO_EditUser.Integer = null;
			this._gTextBoxBO_EditUser.Location = new System.Drawing.Point(114, 97);
			this._gTextBoxBO_EditUser.Long = null;
			this._gTextBoxBO_EditUser.Name = "_gTextBoxBO_EditUser";
			this._gTextBoxBO_EditUser.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this._gTextBoxBO_EditUser.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
			this._gTextBoxBO_EditUser.Properties.Appearance.Options.UseBackColor = true;
			this._gTextBoxBO_EditUser.Properties.Appearance.Options.UseForeColor = true;
			this._gTextBoxBO_EditUser.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
			this._gTextBoxBO_EditUser.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
			this._gTextBoxBO_EditUser.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this._gTextBoxBO_EditUser.Properties.AppearanceReadOnly.Options.UseForeColor = true;
			this._gTextBoxBO_EditUser.Properties.ReadOnly = true;
			this._gTextBoxBO_EditUser.Size = new System.Drawing.Size(599, 20);
			this._gTextBoxBO_EditUser.TabIndex = 9;
			// 
			// _gTableLayoutPanelMain
			// 
			this._gTableLayoutPanelMain.ColumnCount = 1;
			this._gTableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this._gTableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this._gTableLayoutPanelMain.Controls.Add(this._gGroupBox, 0, 0);
			this._gTableLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this._gTableLayoutPanelMain.Location = new System.Drawing.Point(0, 0);
			this._gTableLayoutPanelMain.Name = "_gTableLayoutPanelMain";
			this._gTableLayoutPanelMain.RowCount = 2;
			this._gTableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this._gTableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this._gTableLayoutPanelMain.Size = new System.Drawing.Size(731, 318);
			this._gTableLayoutPanelMain.TabIndex = 1;
			// 
			// UCTabSysInformation
			// 
			this.Appearance.BackColor = System.Drawing.Color.White;
			this.Appearance.Options.UseBackColor = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this._gTableLayoutPanelMain);
			this.Name = "UCTabSysInformation";
			this.Size = new System.Drawing.Size(731, 318);
			((System.ComponentModel.ISupportInitialize)(this._gGroupBox)).EndInit();
			this._gGroupBox.ResumeLayout(false);
			this._gGroupBox.PerformLayout();
			this._gTableLayoutPanel.ResumeLayout(false);
			this._gTableLayoutPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this._gTextBoxBO_ID.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._gTextBoxBO_CreateDate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._gTextBoxBO_CreateUser.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._gTextBoxBO_EditDate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._gTextBoxBO_EditUser.Properties)).EndInit();
			this._gTableLayoutPanelMain.ResumeLayout(false);
			this._gTableLayoutPanelMain.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion
		#endregion

		private Gemini.Core.WinForms.Controls.GGroupBox _gGroupBox;
		private Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayoutPanel;
		private Gemini.Core.WinForms.Controls.GLabel _gLabelBO_ID;
		private Gemini.Core.WinForms.Controls.GLabel _gLabelBO_CreateDate;
		private Gemini.Core.WinForms.Controls.GLabel _gLabelBO_CreateUser;
		private Gemini.Core.WinForms.Controls.GLabel _gLabelBO_EditDate;
		private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxBO_ID;
		private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxBO_CreateDate;
		private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxBO_CreateUser;
		private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxBO_EditDate;
		private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxBO_EditUser;
		private Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayoutPanelMain;
	}
}
