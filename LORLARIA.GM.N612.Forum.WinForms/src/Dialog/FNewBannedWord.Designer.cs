using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace LORLARIA.GM.N612.Forum.WinForms.Dialog
{
    public partial class FNewBannedWord 
    {
        #region Declaration
        IContainer components;

        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _tableLayoutPanel;
        private Gemini.Core.WinForms.Controls.GTextBox _txtNumberPoints;
        private Gemini.Core.WinForms.Controls.GLabel _lblBannedWordName;
        private Gemini.Core.WinForms.Controls.GTextBox _txtBannedWordName;
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel tableLayoutPanel1;
        private Gemini.Core.WinForms.Controls.GButton _btnOK;
        private Gemini.Core.WinForms.Controls.GButton _btnCancel;
        private Gemini.Core.WinForms.Controls.GLabel _lblNumberPoints;
        #endregion

        #region Initialization
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this._tableLayoutPanel = new Gemini.Core.WinForms.Controls.GTableLayoutPanel();
            this._lblNumberPoints = new Gemini.Core.WinForms.Controls.GLabel();
            this._txtNumberPoints = new Gemini.Core.WinForms.Controls.GTextBox();
            this.tableLayoutPanel1 = new Gemini.Core.WinForms.Controls.GTableLayoutPanel();
            this._btnOK = new Gemini.Core.WinForms.Controls.GButton();
            this._btnCancel = new Gemini.Core.WinForms.Controls.GButton();
            this._lblBannedWordName = new Gemini.Core.WinForms.Controls.GLabel();
            this._txtBannedWordName = new Gemini.Core.WinForms.Controls.GTextBox();
            this._tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._txtNumberPoints.Properties)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._txtBannedWordName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // _tableLayoutPanel
            // 
            this._tableLayoutPanel.AutoSize = true;
            this._tableLayoutPanel.ColumnCount = 4;
            this._tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 141F));
            this._tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 323F));
            this._tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this._tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 86F));
            this._tableLayoutPanel.Controls.Add(this._lblNumberPoints, 0, 2);
            this._tableLayoutPanel.Controls.Add(this._txtNumberPoints, 1, 2);
            this._tableLayoutPanel.Controls.Add(this.tableLayoutPanel1, 0, 3);
            this._tableLayoutPanel.Controls.Add(this._lblBannedWordName, 0, 1);
            this._tableLayoutPanel.Controls.Add(this._txtBannedWordName, 1, 1);
            this._tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this._tableLayoutPanel.Name = "_tableLayoutPanel";
            this._tableLayoutPanel.RowCount = 5;
            this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 9F));
            this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this._tableLayoutPanel.Size = new System.Drawing.Size(539, 130);
            this._tableLayoutPanel.TabIndex = 4;
            // 
            // _lblNumberPoints
            // 
            this._lblNumberPoints.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._lblNumberPoints.Appearance.ForeColor = System.Drawing.Color.Black;
            this._lblNumberPoints.Location = new System.Drawing.Point(35, 53);
            this._lblNumberPoints.Name = "_lblNumberPoints";
            this._lblNumberPoints.Size = new System.Drawing.Size(103, 14);
            this._lblNumberPoints.TabIndex = 4;
            this._lblNumberPoints.Text = "Liczba punktów:";
            // 
            // _txtNumberPoints
            // 
            this._tableLayoutPanel.SetColumnSpan(this._txtNumberPoints, 2);
            this._txtNumberPoints.Dock = System.Windows.Forms.DockStyle.Fill;
            this._txtNumberPoints.EditValue = "";
            this._txtNumberPoints.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.General;
            this._txtNumberPoints.Integer = null;
            this._txtNumberPoints.Location = new System.Drawing.Point(144, 51);
            this._txtNumberPoints.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this._txtNumberPoints.Name = "_txtNumberPoints";
            this._txtNumberPoints.Properties.Appearance.Options.UseBackColor = true;
            this._txtNumberPoints.Properties.Appearance.Options.UseFont = true;
            this._txtNumberPoints.Size = new System.Drawing.Size(377, 21);
            this._txtNumberPoints.TabIndex = 1;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this._tableLayoutPanel.SetColumnSpan(this.tableLayoutPanel1, 3);
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this._btnOK, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this._btnCancel, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 80);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(518, 42);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // _btnOK
            // 
            this._btnOK.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._btnOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this._btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this._btnOK.Location = new System.Drawing.Point(154, 7);
            this._btnOK.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this._btnOK.Name = "_btnOK";
            this._btnOK.Size = new System.Drawing.Size(100, 30);
            this._btnOK.TabIndex = 0;
            this._btnOK.Text = "OK";
            this._btnOK.Click += new System.EventHandler(this._btnOK_Click);
            // 
            // _btnCancel
            // 
            this._btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._btnCancel.Location = new System.Drawing.Point(264, 7);
            this._btnCancel.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            this._btnCancel.Name = "_btnCancel";
            this._btnCancel.Size = new System.Drawing.Size(100, 30);
            this._btnCancel.TabIndex = 1;
            this._btnCancel.Text = "Anuluj";
            // 
            // _lblBannedWordName
            // 
            this._lblBannedWordName.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._lblBannedWordName.Appearance.ForeColor = System.Drawing.Color.Black;
            this._lblBannedWordName.Location = new System.Drawing.Point(90, 19);
            this._lblBannedWordName.Name = "_lblBannedWordName";
            this._lblBannedWordName.Size = new System.Drawing.Size(48, 14);
            this._lblBannedWordName.TabIndex = 1;
            this._lblBannedWordName.Text = "Nazwa:";
            // 
            // _txtBannedWordName
            // 
            this._tableLayoutPanel.SetColumnSpan(this._txtBannedWordName, 2);
            this._txtBannedWordName.Dock = System.Windows.Forms.DockStyle.Fill;
            this._txtBannedWordName.EditValue = "";
            this._txtBannedWordName.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.General;
            this._txtBannedWordName.Integer = null;
            this._txtBannedWordName.Location = new System.Drawing.Point(144, 17);
            this._txtBannedWordName.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this._txtBannedWordName.Name = "_txtBannedWordName";
            this._txtBannedWordName.Properties.Appearance.Options.UseBackColor = true;
            this._txtBannedWordName.Properties.Appearance.Options.UseFont = true;
            this._txtBannedWordName.Size = new System.Drawing.Size(377, 21);
            this._txtBannedWordName.TabIndex = 0;
            // 
            // FNewBannedWord
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(539, 130);
            this.Controls.Add(this._tableLayoutPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "FNewBannedWord";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FNewBannedWord";
            this._tableLayoutPanel.ResumeLayout(false);
            this._tableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._txtNumberPoints.Properties)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._txtBannedWordName.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region internal Class
        internal class TranslationKeys
        {
            public static string NewBannedWord = "BannedWord_New";
            public static string EditBannedWord = "BannedWord_Edit";
        }
        #endregion
    }
}
