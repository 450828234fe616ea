/*
 * A modal dialog that collects a name and a language for a new item placed under a parent section
 * the caller supplies. The caller sets ParentSection and calls Initialize, which fills the
 * language list and sets the picture, before the form is shown. Pressing OK checks that a name was
 * typed and otherwise keeps the dialog open with a translated error. The entered values are read
 * back through ForumName and ISO639_3.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Gemini.Core.BL.Interface.BO;
using Gemini.Core.WinForms;
using Gemini.Core.WinForms.Interface;
using LORLARIA.FM.N000.Base.WinForms.Language;


namespace LORLARIA.GM.N612.Forum.WinForms.Dialog
{
    /// <summary>
    /// Asks for a new forum section's name and language under the given parent section.
    /// </summary>
    public class FNewForumSection : LORLARIA.FM.N000.Base.WinForms.Controls.Form
    {
        /// <summary>
        /// InitializeComponent never assigns this container, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _tlpNew;
        private Gemini.Core.WinForms.Controls.GLabel _lblError;
        private Gemini.Core.WinForms.Controls.GPictureBox _pictureBox;
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _tlpButtons;
        private Gemini.Core.WinForms.Controls.GButton _btnOK;
        private Gemini.Core.WinForms.Controls.GButton _btnCancel;
        private Gemini.Core.WinForms.Controls.GLabel _lblStructure;
        private Gemini.Core.WinForms.Controls.GTextBox _txtStructure;
        private Gemini.Core.WinForms.Controls.GLabel _lblName;
        private Gemini.Core.WinForms.Controls.GTextBox _txtName;
        private Gemini.Core.WinForms.Controls.GLabel gLabel1;
        private Gemini.Core.WinForms.Controls.GComboBox _cmbLanguage;

        public FNewForumSection()
        {
            InitializeComponent();
        }
        public ILanguageDescription ISO639_3
        {
            // The language combo is keyed by ISO 639-3 code.
            set { _cmbLanguage.SelectedItem = value != null ? value.ISO639_3 : null; }
            // Null when nothing is selected.
            get { return (ILanguageDescription)_cmbLanguage.SelectedItem; }
        }
        /// <summary>
        /// Returns the text exactly as typed, without trimming.
        /// </summary>
        public string ForumName
        {
            get { return _txtName.Text; }
        }
        public string ParentSection
        {
            // Shown only in a read-only box, so the user cannot edit it.
            set{ _txtStructure.Text=value;}
            get { return _txtStructure.Text; }
        }
        public override void Initialize(IPlugIn ParentPlugIn, Gemini.Core.WinForms.Interface.IEnvironment Environment)
        {
            base.Initialize(ParentPlugIn, Environment);
            // Fill the list before setting ISO639_3, because an item not in the list does not get
            // selected.
            Utils.InitializeLanguageComboBox(Environment, _cmbLanguage);
            _pictureBox.Image = Properties.Resources.NoImage_128x128;

        }

        private void _btnOK_Click(object sender, EventArgs e)
        {
            // Only null or empty is rejected; a name of just spaces passes.
            if (string.IsNullOrEmpty(_txtName.Text))
            {
                _lblError.Visible = true;
                _lblError.Text = Environment.Translator[Plugin.Name, TranslationKeys.NameFieldRequired];
                // The OK button's own DialogResult is OK, so the form would close after this
                // click; resetting it to None keeps the dialog open with the error shown.
                DialogResult = DialogResult.None;
            }
            else
                DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Escape also ends up here, because this button is the form's CancelButton.
        /// </summary>
        private void _btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid has five columns: 10px margins on both sides, 128px for the picture, 141px for
        /// the labels, and the remaining width for the inputs. The picture spans six rows. The
        /// error label (row 4) and the buttons (row 5) each span the label and input columns.
        /// </summary>
        private void InitializeComponent()
        {
            this._tlpNew = new Gemini.Core.WinForms.Controls.GTableLayoutPanel();
            this._lblError = new Gemini.Core.WinForms.Controls.GLabel();
            this._pictureBox = new Gemini.Core.WinForms.Controls.GPictureBox();
            this._tlpButtons = new Gemini.Core.WinForms.Controls.GTableLayoutPanel();
            this._btnOK = new Gemini.Core.WinForms.Controls.GButton();
            this._btnCancel = new Gemini.Core.WinForms.Controls.GButton();
            this._lblStructure = new Gemini.Core.WinForms.Controls.GLabel();
            this._txtStructure = new Gemini.Core.WinForms.Controls.GTextBox();
            this._lblName = new Gemini.Core.WinForms.Controls.GLabel();
            this._txtName = new Gemini.Core.WinForms.Controls.GTextBox();
            this.gLabel1 = new Gemini.Core.WinForms.Controls.GLabel();
            this._cmbLanguage = new Gemini.Core.WinForms.Controls.GComboBox();
            this._tlpNew.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._pictureBox)).BeginInit();
            this._tlpButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._txtStructure.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // _tlpNew
            // 
            this._tlpNew.AutoSize = true;
            this._tlpNew.ColumnCount = 5;
            this._tlpNew.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this._tlpNew.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 128F));
            this._tlpNew.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 141F));
            this._tlpNew.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tlpNew.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this._tlpNew.Controls.Add(this._lblError, 2, 4);
            this._tlpNew.Controls.Add(this._pictureBox, 1, 1);
            this._tlpNew.Controls.Add(this._tlpButtons, 2, 5);
            this._tlpNew.Controls.Add(this._lblStructure, 2, 1);
            this._tlpNew.Controls.Add(this._txtStructure, 3, 1);
            this._tlpNew.Controls.Add(this._lblName, 2, 2);
            this._tlpNew.Controls.Add(this._txtName, 3, 2);
            this._tlpNew.Controls.Add(this.gLabel1, 2, 3);
            this._tlpNew.Controls.Add(this._cmbLanguage, 3, 3);
            this._tlpNew.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tlpNew.Location = new System.Drawing.Point(0, 0);
            this._tlpNew.Name = "_tlpNew";
            this._tlpNew.RowCount = 7;
            this._tlpNew.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 9F));
            this._tlpNew.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this._tlpNew.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this._tlpNew.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this._tlpNew.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this._tlpNew.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this._tlpNew.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._tlpNew.Size = new System.Drawing.Size(729, 197);
            this._tlpNew.TabIndex = 4;
            // 
            // _lblError
            // 
            this._lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this._tlpNew.SetColumnSpan(this._lblError, 2);
            this._lblError.Dock = System.Windows.Forms.DockStyle.Fill;
            this._lblError.Location = new System.Drawing.Point(141, 114);
            this._lblError.Name = "_lblError";
            this._lblError.Size = new System.Drawing.Size(50, 14);
            this._lblError.TabIndex = 7;
            this._lblError.Text = "gLabel1";
            this._lblError.Visible = false;
            // 
            // _pictureBox
            // 
            this._pictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this._pictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._pictureBox.Location = new System.Drawing.Point(13, 12);
            this._pictureBox.Name = "_pictureBox";
            this._tlpNew.SetRowSpan(this._pictureBox, 6);
            this._pictureBox.Size = new System.Drawing.Size(122, 144);
            this._pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this._pictureBox.TabIndex = 0;
            this._pictureBox.TabStop = false;
            // 
            // _tlpButtons
            // 
            this._tlpButtons.ColumnCount = 2;
            this._tlpNew.SetColumnSpan(this._tlpButtons, 2);
            this._tlpButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this._tlpButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this._tlpButtons.Controls.Add(this._btnOK, 0, 0);
            this._tlpButtons.Controls.Add(this._btnCancel, 1, 0);
            this._tlpButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tlpButtons.Location = new System.Drawing.Point(141, 148);
            this._tlpButtons.Name = "_tlpButtons";
            this._tlpButtons.RowCount = 1;
            this._tlpButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this._tlpButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this._tlpButtons.Size = new System.Drawing.Size(575, 42);
            this._tlpButtons.TabIndex = 3;
            // 
            // _btnOK
            // 
            this._btnOK.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._btnOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this._btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this._btnOK.Location = new System.Drawing.Point(182, 7);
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
            this._btnCancel.Location = new System.Drawing.Point(292, 7);
            this._btnCancel.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            this._btnCancel.Name = "_btnCancel";
            this._btnCancel.Size = new System.Drawing.Size(100, 30);
            this._btnCancel.TabIndex = 1;
            this._btnCancel.Text = "Anuluj";
            this._btnCancel.Click += new System.EventHandler(this._btnCancel_Click);
            // 
            // _lblStructure
            // 
            this._lblStructure.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._lblStructure.Appearance.ForeColor = System.Drawing.Color.Black;
            this._lblStructure.Location = new System.Drawing.Point(172, 19);
            this._lblStructure.Name = "_lblStructure";
            this._lblStructure.Size = new System.Drawing.Size(104, 14);
            this._lblStructure.TabIndex = 1;
            this._lblStructure.Text = "Struktura forum:";
            // 
            // _txtStructure
            // 
            this._txtStructure.Dock = System.Windows.Forms.DockStyle.Fill;
            this._txtStructure.EditValue = "";
            this._txtStructure.InputTypeMode = default(Gemini.Core.WinForms.Controls.GTextBox.InputType);
            this._txtStructure.Integer = null;
            this._txtStructure.Location = new System.Drawing.Point(282, 17);
            this._txtStructure.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this._txtStructure.Name = "_txtStructure";
            this._txtStructure.Properties.Appearance.Options.UseBackColor = true;
            this._txtStructure.Properties.Appearance.Options.UseFont = true;
            this._txtStructure.Properties.ReadOnly = true;
            this._txtStructure.Size = new System.Drawing.Size(434, 21);
            this._txtStructure.TabIndex = 2;
            this._txtStructure.TabStop = false;
            // 
            // _lblName
            // 
            this._lblName.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._lblName.Location = new System.Drawing.Point(228, 53);
            this._lblName.Name = "_lblName";
            this._lblName.Size = new System.Drawing.Size(48, 14);
            this._lblName.TabIndex = 8;
            this._lblName.Text = "Nazwa:";
            // 
            // _txtName
            // 
            this._txtName.Dock = System.Windows.Forms.DockStyle.Fill;
            this._txtName.EditValue = "";
            this._txtName.InputTypeMode = default(Gemini.Core.WinForms.Controls.GTextBox.InputType);
            this._txtName.Integer = null;
            this._txtName.Location = new System.Drawing.Point(282, 46);
            this._txtName.Name = "_txtName";
            this._txtName.Properties.Appearance.Options.UseBackColor = true;
            this._txtName.Properties.Appearance.Options.UseFont = true;
            this._txtName.Size = new System.Drawing.Size(434, 21);
            this._txtName.TabIndex = 0;
            // 
            // gLabel1
            // 
            this.gLabel1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.gLabel1.Location = new System.Drawing.Point(237, 87);
            this.gLabel1.Name = "gLabel1";
            this.gLabel1.Size = new System.Drawing.Size(39, 14);
            this.gLabel1.TabIndex = 9;
            this.gLabel1.Text = "Język:";
            // 
            // _cmbLanguage
            // 
            this._cmbLanguage.Dock = System.Windows.Forms.DockStyle.Fill;
            this._cmbLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._cmbLanguage.FormattingEnabled = true;
            this._cmbLanguage.Location = new System.Drawing.Point(282, 80);
            this._cmbLanguage.Name = "_cmbLanguage";
            this._cmbLanguage.Size = new System.Drawing.Size(434, 22);
            this._cmbLanguage.TabIndex = 1;
            // 
            // FNewForumSection
            // 
            this.AcceptButton = this._btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._btnCancel;
            this.ClientSize = new System.Drawing.Size(729, 197);
            this.Controls.Add(this._tlpNew);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FNewForumSection";
            this.ShowCloseButton = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FNewForumSection";
            this._tlpNew.ResumeLayout(false);
            this._tlpNew.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._pictureBox)).EndInit();
            this._tlpButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._txtStructure.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtName.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// The key is resolved through Environment.Translator under the plugin's name, so the error
        /// text follows the current UI language.
        /// </summary>
        internal class TranslationKeys
        {
            public static string NameFieldRequired = "ForumElement_NameFieldRequired";
        }

    }
}
