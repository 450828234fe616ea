/*
 * A dialog that collects a name and a title and creates an Html business object from them. The OK
 * click handler checks both boxes. While either is empty, it keeps the dialog open and shows a
 * translated red message that is also logged as a warning. NewObject reads both boxes, gets a new
 * object from BL.Html and returns it only when Create succeeds.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Gemini.Core.WinForms.Base;
using Gemini.Core.WinForms.Interface;
using LORLARIA.FM.N000.Base.WinForms.Controls;
using Gemini.Core.WinForms.Controls;

namespace LORLARIA.WA.N322.Html.WinForms {
	public class FNewHtml : LORLARIA.FM.N000.Base.WinForms.Controls.Form {
		private IContainer components;
		private GTableLayoutPanel _tlp;
		private GPictureBox _pictureBox;
		private GLabel _lblTitle;
		private GTableLayoutPanel tableLayoutPanel1;
		private GButton _btnOK;
		private GButton _btnCancel;
		private GLabel _lblName;
		private GTextBox _txtName;
		private GLabel _lblError;
		private GTextBox _txtTitle;

		public FNewHtml() {
			this.InitializeComponent();
			this._btnOK.Click += this._btnOK_Click;
		}

        #region Event handlers
		/// <summary>
		/// _btnOK already carries DialogResult.OK, so the form's result is set before this handler
		/// runs. Resetting it to None stops the form from closing when data is missing.
		/// </summary>
		private void _btnOK_Click(object sender, EventArgs e) {
			// Only null or zero-length text fails, so a box holding just spaces counts as filled.
			if (this._txtName.Text == null || this._txtName.Text.Length == 0 || this._txtTitle.Text == null || this._txtTitle.Text.Length == 0) {
                this._lblError.Visible = true;
                this._lblError.Text = this.Environment.Translator[this.Plugin.Name, TranslationKeys.FillAllData];
                this.Environment.EventLog.Log(new EventLogMessage(this._lblError.Text, EventLogType.Warning, EventLogSourceType.Application));
                this.DialogResult = DialogResult.None;
            } else {
                this.DialogResult = DialogResult.OK;
            }
		}
        #endregion

        #region Internal method
			/// <summary>
			/// Returns null when Create returns false, so the result must be checked before use.
			/// </summary>
			internal BL.BO.Html NewObject() {
				BL.Html html = new BL.Html(this.Environment);

				BL.BO.Html result = html.New();
				result.Name = this._txtName.Text;
				result.Title = this._txtTitle.Text;

				return (html.Create(result)) ? result : null;
			}
		#endregion

		protected override void Dispose(bool disposing) {
			if (disposing && this.components != null) {
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.components = new Container();
			this._tlp = new GTableLayoutPanel(this.components);
			this._pictureBox = new GPictureBox(this.components);
			this._lblTitle = new GLabel(this.components);
			this.tableLayoutPanel1 = new GTableLayoutPanel(this.components);
			this._btnOK = new GButton(this.components);
			this._btnCancel = new GButton(this.components);
			this._lblName = new GLabel(this.components);
			this._txtName = new GTextBox(this.components);
			this._lblError = new GLabel(this.components);
			this._txtTitle = new GTextBox(this.components);
			this._tlp.SuspendLayout();
			((ISupportInitialize)(this._pictureBox)).BeginInit();
			this.tableLayoutPanel1.SuspendLayout();
			((ISupportInitialize)(this._txtName.Properties)).BeginInit();
			((ISupportInitialize)(this._txtTitle.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// _tlp
			// 
			this._tlp.AutoSize = true;
			this._tlp.ColumnCount = 5;
			this._tlp.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 10F));
			this._tlp.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 128F));
			this._tlp.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 141F));
			this._tlp.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 383F));
			this._tlp.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 86F));
			this._tlp.Controls.Add(this._pictureBox, 1, 1);
			this._tlp.Controls.Add(this._lblTitle, 2, 2);
			this._tlp.Controls.Add(this.tableLayoutPanel1, 2, 4);
			this._tlp.Controls.Add(this._lblName, 2, 1);
			this._tlp.Controls.Add(this._txtName, 3, 1);
			this._tlp.Controls.Add(this._lblError, 2, 3);
			this._tlp.Controls.Add(this._txtTitle, 3, 2);
			this._tlp.Dock = DockStyle.Fill;
			this._tlp.Location = new Point(0, 0);
			this._tlp.Name = "_tlp";
			this._tlp.RowCount = 6;
			this._tlp.RowStyles.Add(new RowStyle(SizeType.Absolute, 9F));
			this._tlp.RowStyles.Add(new RowStyle(SizeType.Absolute, 34F));
			this._tlp.RowStyles.Add(new RowStyle(SizeType.Absolute, 34F));
			this._tlp.RowStyles.Add(new RowStyle(SizeType.Absolute, 34F));
			this._tlp.RowStyles.Add(new RowStyle(SizeType.Absolute, 48F));
			this._tlp.RowStyles.Add(new RowStyle());
			this._tlp.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
			this._tlp.Size = new Size(669, 169);
			this._tlp.TabIndex = 3;
			// 
			// _pictureBox
			// 
			this._pictureBox.BackgroundImage = Resources.plus_128;
			this._pictureBox.BackgroundImageLayout = ImageLayout.Center;
			this._pictureBox.Location = new Point(13, 12);
			this._pictureBox.Name = "_pictureBox";
			this._tlp.SetRowSpan(this._pictureBox, 5);
			this._pictureBox.Size = new Size(122, 126);
			this._pictureBox.TabIndex = 0;
			this._pictureBox.TabStop = false;
			// 
			// _lblTitle
			// 
			this._lblTitle.Anchor = AnchorStyles.Right;
			this._lblTitle.Location = new Point(247, 53);
			this._lblTitle.Name = "_lblTitle";
			this._lblTitle.Size = new Size(29, 13);
			this._lblTitle.TabIndex = 4;
			this._lblTitle.Text = "Tytuł:";
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 2;
			this._tlp.SetColumnSpan(this.tableLayoutPanel1, 2);
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
			this.tableLayoutPanel1.Controls.Add(this._btnOK, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this._btnCancel, 1, 0);
			this.tableLayoutPanel1.Dock = DockStyle.Fill;
			this.tableLayoutPanel1.Location = new Point(141, 114);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 1;
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 45F));
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 45F));
			this.tableLayoutPanel1.Size = new Size(518, 42);
			this.tableLayoutPanel1.TabIndex = 2;
			// 
			// _btnOK
			// 
			this._btnOK.Anchor = AnchorStyles.Right;
			this._btnOK.Cursor = Cursors.Hand;
			this._btnOK.DialogResult = DialogResult.OK;
			this._btnOK.Location = new Point(154, 7);
			this._btnOK.Margin = new Padding(5, 3, 5, 3);
			this._btnOK.Name = "_btnOK";
			this._btnOK.Size = new Size(100, 30);
			this._btnOK.TabIndex = 0;
			this._btnOK.Text = "OK";
			// 
			// _btnCancel
			// 
			this._btnCancel.Anchor = AnchorStyles.Left;
			this._btnCancel.DialogResult = DialogResult.Cancel;
			this._btnCancel.Location = new Point(264, 7);
			this._btnCancel.Margin = new Padding(5, 3, 3, 3);
			this._btnCancel.Name = "_btnCancel";
			this._btnCancel.Size = new Size(100, 30);
			this._btnCancel.TabIndex = 1;
			this._btnCancel.Text = "Anuluj";
			// 
			// _lblName
			// 
			this._lblName.Anchor = AnchorStyles.Right;
			this._lblName.Appearance.ForeColor = Color.Black;
			this._lblName.Location = new Point(240, 19);
			this._lblName.Name = "_lblName";
			this._lblName.Size = new Size(36, 13);
			this._lblName.TabIndex = 3;
			this._lblName.Text = "Nazwa:";
			// 
			// _txtName
			// 
			this._txtName.Dock = DockStyle.Fill;
			this._txtName.EditValue = "";
			this._txtName.InputTypeMode = GTextBox.InputType.Text;
			this._txtName.Integer = null;
			this._txtName.Location = new Point(282, 17);
			this._txtName.Margin = new Padding(3, 8, 3, 3);
			this._txtName.Name = "_txtName";
			this._txtName.Properties.Appearance.BackColor = Color.White;
			this._txtName.Properties.Appearance.ForeColor = Color.Black;
			this._txtName.Properties.Appearance.Options.UseBackColor = true;
			this._txtName.Properties.Appearance.Options.UseFont = true;
			this._txtName.Properties.Appearance.Options.UseForeColor = true;
			this._txtName.Size = new Size(377, 20);
			this._txtName.TabIndex = 0;
			// 
			// _lblError
			// 
			this._lblError.Appearance.ForeColor = Color.Red;
			this._tlp.SetColumnSpan(this._lblError, 2);
			this._lblError.Dock = DockStyle.Fill;
			this._lblError.Location = new Point(141, 80);
			this._lblError.Name = "_lblError";
			this._lblError.Size = new Size(37, 13);
			this._lblError.TabIndex = 5;
			this._lblError.Text = "gLabel1";
			this._lblError.Visible = false;
			// 
			// _txtTitle
			// 
			this._txtTitle.Dock = DockStyle.Fill;
			this._txtTitle.EditValue = "";
			this._txtTitle.InputTypeMode = GTextBox.InputType.Text;
			this._txtTitle.Integer = null;
			this._txtTitle.Location = new Point(282, 46);
			this._txtTitle.Name = "_txtTitle";
			this._txtTitle.Properties.Appearance.BackColor = Color.White;
			this._txtTitle.Properties.Appearance.ForeColor = Color.Black;
			this._txtTitle.Properties.Appearance.Options.UseBackColor = true;
			this._txtTitle.Properties.Appearance.Options.UseFont = true;
			this._txtTitle.Properties.Appearance.Options.UseForeColor = true;
			this._txtTitle.Size = new Size(377, 20);
			this._txtTitle.TabIndex = 1;
			// 
			// FNewHtml
			// 
			this.AcceptButton = this._btnOK;
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.CancelButton = this._btnCancel;
			this.ClientSize = new Size(669, 169);
			this.Controls.Add(this._tlp);
			this.Name = "FNewHtml";
			this.Text = "Dodaj kod HTML";
			this._tlp.ResumeLayout(false);
			this._tlp.PerformLayout();
			((ISupportInitialize)(this._pictureBox)).EndInit();
			this.tableLayoutPanel1.ResumeLayout(false);
			((ISupportInitialize)(this._txtName.Properties)).EndInit();
			((ISupportInitialize)(this._txtTitle.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

        #region Translation keys
            /// <summary>
            /// This key is looked up together with the plugin name to get the message shown in
            /// _lblError when a box is empty.
            /// </summary>
            internal class TranslationKeys {
                public static String FillAllData = "Dictionary_FillAllData";
            }
        #endregion
    }
}
