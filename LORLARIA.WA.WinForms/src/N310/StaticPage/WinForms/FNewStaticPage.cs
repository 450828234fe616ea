/*
 * Collects a title, a language and a target client for a new static page in a modal dialog, and
 * builds the page object from them. The caller runs Initialize with the business object, and
 * optionally a client ID, before showing the form. Initialize sets up the language list, fills the
 * client list and may hide rows that need no input. OK closes with DialogResult.OK only when all
 * three inputs are set, and Cancel closes with DialogResult.Cancel. Reading NewStaticPage
 * afterwards creates the page through the business object, once, and then keeps returning it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Data;
using Gemini.Core.WinForms.Base;
using LORLARIA.WA.N310.StaticPage.BL;

namespace LORLARIA.WA.N310.StaticPage.WinForms
{
    public class FNewStaticPage : LORLARIA.FM.N000.Base.WinForms.Controls.Form
    {
        /// <summary>
        /// Null lets the user pick the client. Otherwise it is fixed by Initialize.
        /// </summary>
        private long? _clientID = null;

        #region Konstruktor

        /// <summary>
        /// Only builds the controls. The language and client lists stay empty until Initialize
        /// fills them.
        /// </summary>
        public FNewStaticPage()
        {
            InitializeComponent();
        }

        #endregion

        #region Variable declaration

        /// <summary>
        /// Owns the designer-created controls, which are passed this container in
        /// InitializeComponent and released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _tableLayoutPanel;
        private Gemini.Core.WinForms.Controls.GPictureBox _pictureBox;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelStaticPageLanguage;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelStaticPageTitle;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxStaticPageTitle;
        private Gemini.Core.WinForms.Controls.GComboBox _gComboBoxStaticPageLanguage;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelStaticPageClientID;
        private Gemini.Core.WinForms.Controls.GComboBox _gComboBoxStaticPageClientID;
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel tableLayoutPanel1;
        private Gemini.Core.WinForms.Controls.GButton _buttonOK;
        private Gemini.Core.WinForms.Controls.GButton _buttonCancel;

        /// <summary>
        /// Set by Initialize. It supplies the client list, and NewStaticPage uses it to create the
        /// page, so reading that property before Initialize would fail once all inputs are filled.
        /// </summary>
        private BL.StaticPage _blStaticPage = null;
        /// <summary>
        /// Cache for the page built by NewStaticPage. It stays null until the first read where
        /// every input is set.
        /// </summary>
        private BL.BO.StaticPage _newStaticPage = null;

        #endregion

        #region Properties

        public LORLARIA.WA.N310.StaticPage.BL.BO.StaticPage NewStaticPage
        {
            get
            {
                // The page is created lazily on the first read where title, language and client
                // are all set, then cached. Later reads return that same object even if the inputs
                // change, and reads before that return null.
                if (_newStaticPage == null &&
                    !string.IsNullOrEmpty(_gTextBoxStaticPageTitle.Text) &&
                    _gComboBoxStaticPageLanguage.GetSelectedObjectValue() != null &&
                    _gComboBoxStaticPageClientID.GetSelectedObjectValue() != null)
                {
                    // Passes the raw title text, the ISO 639-3 code of the chosen language and the
                    // numeric ID of the chosen client.
                    _newStaticPage = _blStaticPage.StaticPageBO.Create(
                        _gTextBoxStaticPageTitle.Text,
                        ((Gemini.Core.BL.Interface.BO.ILanguageDescription)_gComboBoxStaticPageLanguage.GetSelectedObjectValue()).ISO639_3,
                        ((BL.StaticPage.ClientDescription)_gComboBoxStaticPageClientID.GetSelectedObjectValue()).ID);
                }
                return _newStaticPage;
            }
        }

        /// <summary>
        /// Exposes the business object set by Initialize to derived forms and to the nested
        /// ClientDescription.
        /// </summary>
        protected LORLARIA.WA.N310.StaticPage.BL.StaticPage BLStaticPage
        {
            get
            {
                return _blStaticPage;
            }
        }
        #endregion

        #region Public Method
        /// <summary>
        /// Passing no client ID keeps the client row visible, so the user must pick a client before
        /// OK succeeds.
        /// </summary>
        public void Initialize(BL.StaticPage BLStaticPage)
        {
            Initialize(BLStaticPage, null);
        }

        public void Initialize(BL.StaticPage BLStaticPage, long? ClientID)
        {
            // Runs before the language setup, which reads this.Environment.
            base.Initialize(this.Plugin, this.Environment);

            InitializeLanguageComboBox();

            _blStaticPage = BLStaticPage;
            _clientID = ClientID;

            // Binds the list returned by the business object and shows its ID and Name members in
            // the combo box.
            _gComboBoxStaticPageClientID.SetDataSource(BLStaticPage.GetClientList(), new string[] { "ID", "Name" });

            // A given client ID fixes the target, so the client row is hidden and the matching
            // list entry is preselected. If no entry matches, the selection stays empty and OK
            // reports the client as missing.
            if (_clientID != null)
            {
                _gComboBoxStaticPageClientID.Visible = false;
                _gLabelStaticPageClientID.Visible = false;

                // Scans the bound items in order and selects the first one whose ID equals the
                // given client ID.
                for (int i = 0; i < _gComboBoxStaticPageClientID.ItemsCount; i++)
                {
                    if (((LORLARIA.WA.N310.StaticPage.BL.StaticPage.ClientDescription)((System.Collections.IList)_gComboBoxStaticPageClientID.Items)[i]).ID == _clientID && _clientID != null)
                    {
                        _gComboBoxStaticPageClientID.ItemIndex = i;
                        break;
                    }
                }
            }
        }
        #endregion

        #region Private Method
        /// <summary>
        /// Checks every field before reporting, so all missing values are flagged at once and
        /// listed in one message.
        /// </summary>
        private void ButtonOK_Click(object sender, EventArgs e)
        {
            bool isOK = true;

            // Gets one line per missing field, in the order title, language, client. For example,
            // an empty title with no language selected yields two lines.
            List<string> errorMessage = new List<string>();

            // Clears flags from an earlier click, so only fields that are still empty end up
            // marked.
            _gTextBoxStaticPageTitle.ErrorText = null;
            _gComboBoxStaticPageLanguage.ErrorText = null;
            _gComboBoxStaticPageClientID.ErrorText = null;

            if (string.IsNullOrEmpty(_gTextBoxStaticPageTitle.Text))
            {
                // The same mandatory-value text, filled with the field label, goes on the control
                // and into the list for the message dialog.
                _gTextBoxStaticPageTitle.ErrorText = string.Format(Gemini.Dictionary.Text.WarningValueIsMandatory.Value, _gLabelStaticPageTitle.PlainText);
                errorMessage.Add(string.Format(Gemini.Dictionary.Text.WarningValueIsMandatory.Value, _gLabelStaticPageTitle.PlainText));
                isOK = false;
            }
            if (_gComboBoxStaticPageLanguage.GetSelectedObjectValue() == null)
            {
                _gComboBoxStaticPageLanguage.ErrorText = string.Format(Gemini.Dictionary.Text.WarningValueIsMandatory.Value, _gLabelStaticPageLanguage.PlainText);
                errorMessage.Add(string.Format(Gemini.Dictionary.Text.WarningValueIsMandatory.Value, _gLabelStaticPageLanguage.PlainText));
                isOK = false;
            }
            if (_gComboBoxStaticPageClientID.GetSelectedObjectValue() == null)
            {
                _gComboBoxStaticPageClientID.ErrorText = string.Format(Gemini.Dictionary.Text.WarningValueIsMandatory.Value, _gLabelStaticPageClientID.PlainText);
                errorMessage.Add(string.Format(Gemini.Dictionary.Text.WarningValueIsMandatory.Value, _gLabelStaticPageClientID.PlainText));
                isOK = false;
            }

            if (isOK)
            {
                // Closing with OK lets the caller read NewStaticPage, which now has every input it
                // needs.
                this.DialogResult = DialogResult.OK;
                this.Close();
                return;
            }

            // Resets the result that the OK button's designer-set DialogResult would assign, so
            // the modal dialog stays open while the missing values are shown.
            this.DialogResult = DialogResult.None;

            // Shows all collected lines in one modal message. The form stays open so the user can
            // complete the fields.
            new FM.N000.Base.WinForms.Controls.FDefaultMessage() { SetMessage = errorMessage }.ShowDialog();
        }

        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            // Sets the result explicitly, so the dialog closes with Cancel however it is
            // triggered.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void InitializeLanguageComboBox()
        {
            // Fills the language combo box from the environment before the row-hiding rule below
            // checks the configured count.
            LORLARIA.FM.N000.Base.WinForms.Language.Utils.InitializeLanguageComboBox(this.Environment, _gComboBoxStaticPageLanguage);

            // With fewer than two configured languages there is nothing to choose, so the row is
            // hidden. With exactly one, it is preselected so validation passes. With none, nothing
            // is selected and OK reports the language as missing.
            if (this.Environment.LanguageConfig.Count < 2)
            {
                _gComboBoxStaticPageLanguage.Visible = false;
                _gLabelStaticPageLanguage.Visible = false;

                if (this.Environment.LanguageConfig.Count > 0)
                {
                    // Index 0 is the only configured language, so validation finds a selected
                    // value.
                    _gComboBoxStaticPageLanguage.ItemIndex = 0;
                }
            }            
        }
        #endregion

        #region Designer

        /// <summary>
        /// Releases the component container and with it the designer-created controls, then lets
        /// the base form dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a three-column grid with the title in row 0, the client in row 1, the language
        /// in row 2 and the buttons in row 3. The picture spans the left column. Tab order runs
        /// title, language, then client.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._tableLayoutPanel = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._gLabelStaticPageTitle = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gLabelStaticPageLanguage = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gComboBoxStaticPageLanguage = new Gemini.Core.WinForms.Controls.GComboBox(this.components);
            this._gLabelStaticPageClientID = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gComboBoxStaticPageClientID = new Gemini.Core.WinForms.Controls.GComboBox(this.components);
            this._gTextBoxStaticPageTitle = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._buttonCancel = new Gemini.Core.WinForms.Controls.GButton(this.components);
            this._buttonOK = new Gemini.Core.WinForms.Controls.GButton(this.components);
            this.tableLayoutPanel1 = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._pictureBox = new Gemini.Core.WinForms.Controls.GPictureBox(this.components);
            this._tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gComboBoxStaticPageLanguage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gComboBoxStaticPageClientID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxStaticPageTitle.Properties)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._pictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // _tableLayoutPanel
            // 
            this._tableLayoutPanel.AutoSize = true;
            this._tableLayoutPanel.ColumnCount = 3;
            this._tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 130F));
            this._tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150F));
            this._tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this._tableLayoutPanel.Controls.Add(this._pictureBox, 0, 0);
            this._tableLayoutPanel.Controls.Add(this.tableLayoutPanel1, 1, 3);
            this._tableLayoutPanel.Controls.Add(this._gLabelStaticPageTitle, 1, 0);
            this._tableLayoutPanel.Controls.Add(this._gLabelStaticPageLanguage, 1, 2);
            this._tableLayoutPanel.Controls.Add(this._gComboBoxStaticPageLanguage, 2, 2);
            this._tableLayoutPanel.Controls.Add(this._gLabelStaticPageClientID, 1, 1);
            this._tableLayoutPanel.Controls.Add(this._gComboBoxStaticPageClientID, 2, 1);
            this._tableLayoutPanel.Controls.Add(this._gTextBoxStaticPageTitle, 2, 0);
            this._tableLayoutPanel.Dock = DockStyle.Fill;
            this._tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this._tableLayoutPanel.Name = "_tableLayoutPanel";
            this._tableLayoutPanel.RowCount = 4;
            this._tableLayoutPanel.RowStyles.Add(new RowStyle());
            this._tableLayoutPanel.RowStyles.Add(new RowStyle());
            this._tableLayoutPanel.RowStyles.Add(new RowStyle());
            this._tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this._tableLayoutPanel.RowStyles.Add(new RowStyle());
            this._tableLayoutPanel.Size = new System.Drawing.Size(674, 135);
            this._tableLayoutPanel.TabIndex = 2;
            // 
            // _gLabelStaticPageTitle
            // 
            this._gLabelStaticPageTitle.AllowHtmlString = true;
            this._gLabelStaticPageTitle.Anchor = AnchorStyles.Right;
            this._gLabelStaticPageTitle.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gLabelStaticPageTitle.Location = new System.Drawing.Point(215, 6);
            this._gLabelStaticPageTitle.Name = "_labelWebPageTitle";
            this._gLabelStaticPageTitle.Size = new System.Drawing.Size(62, 13);
            this._gLabelStaticPageTitle.TabIndex = 3;
            this._gLabelStaticPageTitle.Text = "Tytuł tekstu:";
            // 
            // _gLabelStaticPageLanguage
            // 
            this._gLabelStaticPageLanguage.AllowHtmlString = true;
            this._gLabelStaticPageLanguage.Anchor = AnchorStyles.Right;
            this._gLabelStaticPageLanguage.Location = new System.Drawing.Point(246, 58);
            this._gLabelStaticPageLanguage.Name = "_labelWebPageLanguage";
            this._gLabelStaticPageLanguage.Size = new System.Drawing.Size(31, 13);
            this._gLabelStaticPageLanguage.TabIndex = 4;
            this._gLabelStaticPageLanguage.Text = "Język:";
            // 
            // _gComboBoxStaticPageLanguage
            // 
            this._gComboBoxStaticPageLanguage.Anchor = AnchorStyles.Left;
            this._gComboBoxStaticPageLanguage.Location = new System.Drawing.Point(283, 55);
            this._gComboBoxStaticPageLanguage.Name = "_comboBoxWebPageLanguage";
            this._gComboBoxStaticPageLanguage.SelectedItem = null;
            this._gComboBoxStaticPageLanguage.Size = new System.Drawing.Size(113, 20);
            this._gComboBoxStaticPageLanguage.TabIndex = 1;
            // 
            // _gLabelStaticPageClientID
            // 
            this._gLabelStaticPageClientID.AllowHtmlString = true;
            this._gLabelStaticPageClientID.Anchor = AnchorStyles.Right;
            this._gLabelStaticPageClientID.Location = new System.Drawing.Point(205, 32);
            this._gLabelStaticPageClientID.Name = "_gLabelStaticPageClientID";
            this._gLabelStaticPageClientID.Size = new System.Drawing.Size(72, 13);
            this._gLabelStaticPageClientID.TabIndex = 6;
            this._gLabelStaticPageClientID.Text = "Przeznaczenie:";
            // 
            // _gComboBoxStaticPageClientID
            // 
            this._gComboBoxStaticPageClientID.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this._gComboBoxStaticPageClientID.Location = new System.Drawing.Point(283, 29);
            this._gComboBoxStaticPageClientID.Name = "_gComboBoxStaticPageClientID";
            this._gComboBoxStaticPageClientID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._gComboBoxStaticPageClientID.SelectedItem = null;
            this._gComboBoxStaticPageClientID.Size = new System.Drawing.Size(388, 20);
            this._gComboBoxStaticPageClientID.TabIndex = 7;
            // 
            // _gTextBoxStaticPageTitle
            // 
            this._gTextBoxStaticPageTitle.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this._gTextBoxStaticPageTitle.EditValue = "";
            this._gTextBoxStaticPageTitle.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Text;
            this._gTextBoxStaticPageTitle.Integer = null;
            this._gTextBoxStaticPageTitle.Location = new System.Drawing.Point(283, 3);
            this._gTextBoxStaticPageTitle.Long = null;
            this._gTextBoxStaticPageTitle.Name = "_textBoxWebPageTitle";
            this._gTextBoxStaticPageTitle.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxStaticPageTitle.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxStaticPageTitle.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxStaticPageTitle.Properties.Appearance.Options.UseFont = true;
            this._gTextBoxStaticPageTitle.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxStaticPageTitle.Size = new System.Drawing.Size(388, 20);
            this._gTextBoxStaticPageTitle.TabIndex = 0;
            // 
            // _buttonCancel
            // 
            this._buttonCancel.Anchor = AnchorStyles.Left;
            this._buttonCancel.DialogResult = DialogResult.Cancel;
            this._buttonCancel.Location = new System.Drawing.Point(274, 10);
            this._buttonCancel.Margin = new Padding(5, 3, 3, 3);
            this._buttonCancel.Name = "_buttonCancel";
            this._buttonCancel.Size = new System.Drawing.Size(100, 30);
            this._buttonCancel.TabIndex = 1;
            this._buttonCancel.Text = "Anuluj";
            this._buttonCancel.Click += new EventHandler(this.ButtonCancel_Click);
            // 
            // _buttonOK
            // 
            this._buttonOK.Anchor = AnchorStyles.Right;
            this._buttonOK.Cursor = Cursors.Hand;
            this._buttonOK.DialogResult = DialogResult.OK;
            this._buttonOK.Location = new System.Drawing.Point(164, 10);
            this._buttonOK.Margin = new Padding(5, 3, 5, 3);
            this._buttonOK.Name = "_buttonOK";
            this._buttonOK.Size = new System.Drawing.Size(100, 30);
            this._buttonOK.TabIndex = 0;
            this._buttonOK.Text = "OK";
            this._buttonOK.Click += new EventHandler(this.ButtonOK_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this._tableLayoutPanel.SetColumnSpan(this.tableLayoutPanel1, 2);
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this._buttonOK, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this._buttonCancel, 1, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(133, 81);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 48F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 48F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(538, 51);
            this.tableLayoutPanel1.TabIndex = 5;
            // 
            // _pictureBox
            // 
            this._pictureBox.BackgroundImageLayout = ImageLayout.Center;
            this._pictureBox.Dock = DockStyle.Fill;
            this._pictureBox.Image = Resources.plus_128;
            this._pictureBox.Location = new System.Drawing.Point(0, 0);
            this._pictureBox.Margin = new Padding(0);
            this._pictureBox.Name = "_pictureBox";
            this._tableLayoutPanel.SetRowSpan(this._pictureBox, 5);
            this._pictureBox.Size = new System.Drawing.Size(130, 135);
            this._pictureBox.TabIndex = 0;
            this._pictureBox.TabStop = false;
            // 
            // FNewStaticPage
            // 
            this.AcceptButton = this._buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.CancelButton = this._buttonCancel;
            this.ClientSize = new System.Drawing.Size(674, 135);
            this.Controls.Add(this._tableLayoutPanel);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FNewStaticPage";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Nowy tekst";
            this._tableLayoutPanel.ResumeLayout(false);
            this._tableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gComboBoxStaticPageLanguage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gComboBoxStaticPageClientID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxStaticPageTitle.Properties)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._pictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// Pairs a client ID with its name, looked up through the environment's translator.
        /// </summary>
        private class ClientDescription
        {
            #region Declaration

            /// <summary>
            /// Set once in the constructor and exposed only through the read-only ID property.
            /// </summary>
            private long _ID;
            /// <summary>
            /// Holds the translated name looked up at construction. It does not change if the
            /// translator's entries change later.
            /// </summary>
            private string _name;

            #endregion

            #region Constructor

            /// <summary>
            /// Creates a new instance of <c>ClientDescription</c>.
            /// </summary>
            internal ClientDescription(FNewStaticPage Parent, long ClientID)
            {
                this._ID = ClientID;
                // Reads Parent.BLStaticPage, so it needs Initialize to have run on the parent
                // first.
                this._name = Parent.Environment.Translator[Parent.BLStaticPage.Name, BL.Dictionary.TranslationKey.GetTranslationKeyClient(ClientID)];
            }
            #endregion

            #region Properties

            /// <summary>
            /// Both properties are read-only, so an instance keeps the values fixed in its
            /// constructor.
            /// </summary>
            internal long ID { get { return this._ID; } }
            internal string Name { get { return this._name; } }

            #endregion
        }
    }
}
