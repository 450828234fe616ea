/*
 * Shows a modal form that asks for a name and a capacity, laid out in a grid beside an image, with
 * OK and Cancel set as the form's accept and cancel buttons. Clicking OK checks that both boxes
 * hold text. If either is empty, it shows a translated error in red, logs that error and keeps the
 * form open. Callers read Nazwa and Pojemnosc after the form closes, and Pojemnosc parses the
 * capacity text again on every read.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Gemini.Core.BL;
using Gemini.Core.WinForms.Base;
using Gemini.Core.WinForms.Controls;
using LORLARIA.FM.N000.Base.WinForms.Controls;

namespace LORLARIA.WA.N316.NewWebPages.WinForms.Dialog
{
    /// <summary>
    /// Dialog that collects a name and a capacity for a new page set; OK stays blocked until both
    /// fields hold text.
    /// </summary>
    public class FNewNewWebPages : LORLARIA.FM.N000.Base.WinForms.Controls.Form
    {
        private IContainer components;
        private GTableLayoutPanel _tlp;
        private GPictureBox _pictureBox;
        private GLabel _lblPojemnosc;
        private GTableLayoutPanel tableLayoutPanel1;
        private GButton _btnOK;
        private GButton _btnCancel;
        private GLabel _lblName;
        private GTextBox _txtValue;
        private GLabel _lblError;
        private GTextBox _txtPojemnosc;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Child components are released only when disposing is true; on the finalizer path
            // only the base class cleanup runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            _tlp = new GTableLayoutPanel();
            _pictureBox = new GPictureBox();
            _lblPojemnosc = new GLabel();
            tableLayoutPanel1 = new GTableLayoutPanel();
            _btnOK = new GButton();
            _btnCancel = new GButton();
            _lblName = new GLabel();
            _txtValue = new GTextBox();
            _lblError = new GLabel();
            _txtPojemnosc = new GTextBox();
            _tlp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(_pictureBox)).BeginInit();
            tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(_txtValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_txtPojemnosc.Properties)).BeginInit();
            SuspendLayout();
            // 
            // _tlp
            // 
            _tlp.AutoSize = true;
            _tlp.ColumnCount = 5;
            _tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            _tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 128F));
            _tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 141F));
            _tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 383F));
            _tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 86F));
            _tlp.Controls.Add(_pictureBox, 1, 1);
            _tlp.Controls.Add(_lblPojemnosc, 2, 2);
            _tlp.Controls.Add(tableLayoutPanel1, 2, 4);
            _tlp.Controls.Add(_lblName, 2, 1);
            _tlp.Controls.Add(_txtValue, 3, 1);
            _tlp.Controls.Add(_lblError, 2, 3);
            _tlp.Controls.Add(_txtPojemnosc, 3, 2);
            _tlp.Dock = DockStyle.Fill;
            _tlp.Location = new System.Drawing.Point(0, 0);
            _tlp.Name = "_tlp";
            _tlp.RowCount = 6;
            _tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 9F));
            _tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            _tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            _tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            _tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            _tlp.RowStyles.Add(new System.Windows.Forms.RowStyle());
            _tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            _tlp.Size = new System.Drawing.Size(665, 166);
            _tlp.TabIndex = 2;
            // 
            // _pictureBox
            // 
            _pictureBox.BackgroundImage = Resources.plus_128;
            _pictureBox.BackgroundImageLayout = ImageLayout.Center;
            _pictureBox.Location = new System.Drawing.Point(13, 12);
            _pictureBox.Name = "_pictureBox";
            _tlp.SetRowSpan(_pictureBox, 5);
            _pictureBox.Size = new System.Drawing.Size(122, 126);
            _pictureBox.TabIndex = 0;
            _pictureBox.TabStop = false;
            // 
            // _lblPojemnosc
            // 
            _lblPojemnosc.Anchor = System.Windows.Forms.AnchorStyles.Right;
            _lblPojemnosc.Location = new System.Drawing.Point(203, 53);
            _lblPojemnosc.Name = "_lblPojemnosc";
            _lblPojemnosc.Size = new System.Drawing.Size(73, 14);
            _lblPojemnosc.TabIndex = 4;
            _lblPojemnosc.Text = "Pojemność:";
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 2;
            _tlp.SetColumnSpan(tableLayoutPanel1, 2);
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel1.Controls.Add(_btnOK, 0, 0);
            tableLayoutPanel1.Controls.Add(_btnCancel, 1, 0);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(141, 114);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 1;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            tableLayoutPanel1.Size = new System.Drawing.Size(518, 42);
            tableLayoutPanel1.TabIndex = 2;
            // 
            // _btnOK
            // 
            _btnOK.Anchor = System.Windows.Forms.AnchorStyles.Right;
            _btnOK.Cursor = Cursors.Hand;
            _btnOK.DialogResult = DialogResult.OK;
            _btnOK.Location = new System.Drawing.Point(154, 7);
            _btnOK.Margin = new Padding(5, 3, 5, 3);
            _btnOK.Name = "_btnOK";
            _btnOK.Size = new System.Drawing.Size(100, 30);
            _btnOK.TabIndex = 0;
            _btnOK.Text = "OK";
            // 
            // _btnCancel
            // 
            _btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            _btnCancel.DialogResult = DialogResult.Cancel;
            _btnCancel.Location = new System.Drawing.Point(264, 7);
            _btnCancel.Margin = new Padding(5, 3, 3, 3);
            _btnCancel.Name = "_btnCancel";
            _btnCancel.Size = new System.Drawing.Size(100, 30);
            _btnCancel.TabIndex = 1;
            _btnCancel.Text = "Anuluj";
            // 
            // _lblName
            // 
            _lblName.Anchor = System.Windows.Forms.AnchorStyles.Right;
            _lblName.Appearance.ForeColor = Color.Black;
            _lblName.Location = new System.Drawing.Point(228, 19);
            _lblName.Name = "_lblName";
            _lblName.Size = new System.Drawing.Size(48, 14);
            _lblName.TabIndex = 3;
            _lblName.Text = "Nazwa:";
            // 
            // _txtValue
            // 
            _txtValue.Dock = DockStyle.Fill;
            _txtValue.EditValue = "";
            _txtValue.InputTypeMode = GTextBox.InputType.Alfabetyczny;
            _txtValue.Integer = null;
            _txtValue.Location = new System.Drawing.Point(282, 17);
            _txtValue.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            _txtValue.Name = "_txtValue";
            _txtValue.Properties.Appearance.Options.UseBackColor = true;
            _txtValue.Properties.Appearance.Options.UseFont = true;
            _txtValue.Size = new System.Drawing.Size(377, 21);
            _txtValue.TabIndex = 0;
            // 
            // _lblError
            // 
            _lblError.Appearance.ForeColor = Color.Red;
            _tlp.SetColumnSpan(_lblError, 2);
            _lblError.Dock = DockStyle.Fill;
            _lblError.Location = new System.Drawing.Point(141, 80);
            _lblError.Name = "_lblError";
            _lblError.Size = new System.Drawing.Size(50, 14);
            _lblError.TabIndex = 5;
            _lblError.Text = "gLabel1";
            _lblError.Visible = false;
            // 
            // _txtPojemnosc
            // 
            _txtPojemnosc.EditValue = "";
            _txtPojemnosc.InputTypeMode = GTextBox.InputType.Alfabetyczny;
            _txtPojemnosc.Integer = null;
            _txtPojemnosc.Location = new System.Drawing.Point(282, 46);
            _txtPojemnosc.Name = "_txtPojemnosc";
            _txtPojemnosc.Properties.Appearance.Options.UseBackColor = true;
            _txtPojemnosc.Properties.Appearance.Options.UseFont = true;
            _txtPojemnosc.Size = new System.Drawing.Size(113, 21);
            _txtPojemnosc.TabIndex = 1;
            // 
            // FNewNewWebPages
            // 
            AcceptButton = _btnOK;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = _btnCancel;
            ClientSize = new System.Drawing.Size(665, 166);
            Controls.Add(_tlp);
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            Name = "FNewNewWebPages";
            StartPosition = FormStartPosition.CenterParent;
            Text = "FNewRotator";
            _tlp.ResumeLayout(false);
            _tlp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(_pictureBox)).EndInit();
            tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(_txtValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_txtPojemnosc.Properties)).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }

        #endregion

        public FNewNewWebPages()
        {
            // Must come before the Click subscription, because _btnOK is created inside
            // InitializeComponent and is null until then.
            InitializeComponent();
            // Runs on top of the button's own DialogResult.OK, so the handler can cancel the
            // close.
            _btnOK.Click += new EventHandler(_btnOK_Click);
        }

        public string Nazwa
        {
            // Returns the text exactly as typed, with no trimming, so a name of only spaces passes
            // the OK check.
            get { return _txtValue.Text; }
        }

        public int Pojemnosc
        {
            get 
            { 
                try
                {
                    return Convert.ToInt32(_txtPojemnosc.Text);
                }
                catch { }
                // Empty, non-numeric or out-of-range text falls back to 10; "25" gives 25, "abc"
                // gives 10.
                return 10; 
            }
        }

        void _btnOK_Click(object sender, EventArgs e)
        {
            // Only checks for non-empty text, so a capacity such as "x" passes here and is read as
            // 10.
            if (_txtValue.Text == null || _txtValue.Text.Length == 0 || _txtPojemnosc.Text == null || _txtPojemnosc.Text.Length == 0)
            {
                _lblError.Visible = true;
                // The message is looked up by plugin name and the key held in TranslationKeys, so
                // the shown and logged text follow the active language.
                _lblError.Text = Environment.Translator[Plugin.Name, TranslationKeys.FillAllData];
                Environment.EventLog.Log(new EventLogMessage(_lblError.Text, Gemini.Core.WinForms.Interface.EventLogType.Error, Gemini.Core.WinForms.Interface.EventLogSourceType.User));
                // The OK button has already set DialogResult.OK, so resetting it keeps the dialog
                // open.
                DialogResult = DialogResult.None;
                return;
            }
            // Reached only when both boxes are non-empty, so the form closes with OK and the
            // properties can be read.
            DialogResult = DialogResult.OK;
        }


        /// <summary>
        /// Holds the dictionary keys that are passed to the translator with the plugin name.
        /// </summary>
        internal class TranslationKeys
        {
            public static string FillAllData = "Dictionary_FillAllData";
        }
    }
}
