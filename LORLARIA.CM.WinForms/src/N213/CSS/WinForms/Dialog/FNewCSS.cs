/*
 * A modal dialog asks for a style name and, through NewCSS, creates and saves a style record with
 * that trimmed name. OK closes with DialogResult.OK only when the name is not blank. Otherwise it
 * keeps the dialog open and shows a mandatory-value warning built from the label text. Cancel
 * closes with DialogResult.Cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Gemini.Core.WinForms;
using Gemini.Core.WinForms.Controls;
using Gemini.Core.BL;

using LORLARIA.CM.N213.CSS.BL;
using LORLARIA.CM.N213.CSS.BL.BO;
using LORLARIA.FM.N000.Base.WinForms;
using LORLARIA.FM.N000.Base.WinForms.Controls;
using FormBase = LORLARIA.FM.N000.Base.WinForms.Controls.Form;

namespace LORLARIA.CM.N213.CSS.WinForms.Dialog
{
	public class FNewCSS : FormBase
	{
		#region Dictionary

		private class Dictionary
		{
			public class String
			{
				public static System.String URLNotValid = "Dictionary_CSSNameNotValid";
			}
		}

		#endregion

		#region Fields

		private System.ComponentModel.IContainer components;
		private GTableLayoutPanel tableLayoutPanel1;
		private GPictureBox _pictureBox;
		private GTableLayoutPanel tableLayoutPanel2;
		private GButton _buttonOK;
		private GButton _buttonCancel;
		private GLabel _labelCSSName;
		private GTextBox _textBoxCSSName;

		#endregion

		#region Properties

		/// <summary>
		/// Each read creates and saves a new record, so every access saves once more; a blank
		/// trimmed name returns null without saving.
		/// </summary>
		public BL.BO.CSS NewCSS
		{
			get
			{
				BL.CSS cssBL = new BL.CSS(this.Environment);
				BL.BO.CSS newCSS = null;
				
				if (_textBoxCSSName.Text.Trim().Length > 0)
				{
					newCSS = cssBL.CSSTemplate.New();
					newCSS.Name = _textBoxCSSName.Text.Trim();
					cssBL.CSSTemplate.Save(newCSS);
				}

				return newCSS;
			}
		}

		#endregion

		#region Constructors

		public FNewCSS()
		{
			this.InitializeComponent();
		}		

		#endregion

        #region Event handlers

        void ButtonOK_Click(object sender, EventArgs e)
        {
			if (_textBoxCSSName.Text.Trim() != String.Empty)
			{
				this.DialogResult = DialogResult.OK;
				this.Close();
			}
			else
			{
				// None keeps the dialog open after the click.
				this.DialogResult = DialogResult.None;
                string labelText = _labelCSSName.Text;
                // Colons are stripped, so "Nazwa stylu:" appears in the warning as "Nazwa stylu".
                labelText = labelText.Replace(":", "");
				
				MsgBox.Warning(this.Environment, this, String.Format(Gemini.Dictionary.Text.WarningValueIsMandatory.Value, labelText));
			}
        }

		void ButtonCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
		
		#endregion		

		#region Designer

		/// <summary>
		/// The designer container is disposed only on explicit disposal, before base cleanup.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Enter and Escape route to OK and Cancel through AcceptButton and CancelButton.
		/// </summary>
		private void InitializeComponent()
		{
			this.tableLayoutPanel1 = new GTableLayoutPanel();
			this._pictureBox = new GPictureBox();
			this.tableLayoutPanel2 = new GTableLayoutPanel();
			this._buttonCancel = new GButton();
			this._buttonOK = new GButton();
			this._labelCSSName = new GLabel();
			this._textBoxCSSName = new GTextBox();
			this.tableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._pictureBox)).BeginInit();
			this.tableLayoutPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._textBoxCSSName.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 5;
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 8F));
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 134F));
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 75F));
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 282F));
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 8F));
			this.tableLayoutPanel1.Controls.Add(this._pictureBox, 1, 1);
			this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 2, 4);
			this.tableLayoutPanel1.Controls.Add(this._labelCSSName, 2, 2);
			this.tableLayoutPanel1.Controls.Add(this._textBoxCSSName, 3, 2);
			this.tableLayoutPanel1.Dock = DockStyle.Fill;
			this.tableLayoutPanel1.Location = new Point(0, 0);
			this.tableLayoutPanel1.Margin = new Padding(2, 3, 2, 3);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 6;
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 5F));
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 27F));
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 49F));
			this.tableLayoutPanel1.Size = new Size(506, 148);
			this.tableLayoutPanel1.TabIndex = 0;
			// 
			// _pictureBox
			// 
			this._pictureBox.BackgroundImageLayout = ImageLayout.Center;
			this._pictureBox.Image = LORLARIA.CM.Properties.Resources.redesign_add_128;
			this._pictureBox.Location = new Point(10, 8);
			this._pictureBox.Margin = new Padding(2, 3, 2, 3);
			this._pictureBox.Name = "_pictureBox";
			this.tableLayoutPanel1.SetRowSpan(this._pictureBox, 4);
			this._pictureBox.Size = new Size(130, 124);
			this._pictureBox.TabIndex = 0;
			this._pictureBox.TabStop = false;
			// 
			// tableLayoutPanel2
			// 
			this.tableLayoutPanel2.ColumnCount = 2;
			this.tableLayoutPanel1.SetColumnSpan(this.tableLayoutPanel2, 2);
			this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
			this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
			this.tableLayoutPanel2.Controls.Add(this._buttonCancel, 0, 0);
			this.tableLayoutPanel2.Controls.Add(this._buttonOK, 0, 0);
			this.tableLayoutPanel2.Dock = DockStyle.Fill;
			this.tableLayoutPanel2.Location = new Point(144, 91);
			this.tableLayoutPanel2.Margin = new Padding(2, 3, 2, 3);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 1;
			this.tableLayoutPanel2.RowStyles.Add(new RowStyle());
			this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 42F));
			this.tableLayoutPanel2.Size = new Size(353, 42);
			this.tableLayoutPanel2.TabIndex = 1;
			// 
			// _buttonCancel
			// 
			this._buttonCancel.Anchor = AnchorStyles.Left;
			this._buttonCancel.DialogResult = DialogResult.Cancel;
			this._buttonCancel.Location = new Point(180, 7);
			this._buttonCancel.Margin = new Padding(4, 3, 2, 3);
			this._buttonCancel.Name = "_buttonCancel";
			this._buttonCancel.Size = new Size(75, 28);
			this._buttonCancel.TabIndex = 1;
			this._buttonCancel.Text = "Anuluj";
			this._buttonCancel.Click += new EventHandler(this.ButtonCancel_Click);
			// 
			// _buttonOK
			// 
			this._buttonOK.Anchor = AnchorStyles.Right;
			this._buttonOK.Cursor = Cursors.Hand;
			this._buttonOK.Location = new Point(97, 7);
			this._buttonOK.Margin = new Padding(4, 3, 4, 3);
			this._buttonOK.Name = "_buttonOK";
			this._buttonOK.Size = new Size(75, 28);
			this._buttonOK.TabIndex = 0;
			this._buttonOK.Text = "OK";
			this._buttonOK.Click += new EventHandler(this.ButtonOK_Click);
			// 
			// _labelCSSName
			// 
			this._labelCSSName.Anchor = AnchorStyles.Right;
			this._labelCSSName.Location = new Point(153, 40);
			this._labelCSSName.Margin = new Padding(2, 3, 2, 3);
			this._labelCSSName.Name = "_labelCSSName";
			this._labelCSSName.Size = new Size(62, 13);
			this._labelCSSName.TabIndex = 2;
			this._labelCSSName.Text = "Nazwa stylu:";
			// 
			// _textBoxCSSName
			// 
			this._textBoxCSSName.Dock = DockStyle.Fill;
			this._textBoxCSSName.EditValue = "";
			this._textBoxCSSName.InputTypeMode = GTextBox.InputType.Text;
			this._textBoxCSSName.Integer = null;
			this._textBoxCSSName.Location = new Point(219, 36);
			this._textBoxCSSName.Long = null;
			this._textBoxCSSName.Margin = new Padding(2, 3, 2, 3);
			this._textBoxCSSName.Name = "_textBoxCSSName";
			this._textBoxCSSName.Properties.Appearance.BackColor = Color.White;
			this._textBoxCSSName.Properties.Appearance.ForeColor = Color.Black;
			this._textBoxCSSName.Properties.Appearance.Options.UseBackColor = true;
			this._textBoxCSSName.Properties.Appearance.Options.UseFont = true;
			this._textBoxCSSName.Properties.Appearance.Options.UseForeColor = true;
			this._textBoxCSSName.Size = new Size(278, 20);
			this._textBoxCSSName.TabIndex = 0;
			// 
			// FNewCSS
			// 
			this.AcceptButton = this._buttonOK;
			this.Appearance.Options.UseFont = true;
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.CancelButton = this._buttonCancel;
			this.ClientSize = new Size(506, 148);
			this.Controls.Add(this.tableLayoutPanel1);
			this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			this.MaximizeBox = false;
			this.MaximumSize = new Size(680, 181);
			this.MinimizeBox = false;
			this.MinimumSize = new Size(512, 170);
			this.Name = "FNewCSS";
			this.ShowIcon = false;
			this.Text = "Nowy styl";
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this._pictureBox)).EndInit();
			this.tableLayoutPanel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this._textBoxCSSName.Properties)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
