/*
 * Runs a modal dialog that collects a new user's name, surname, e-mail, login and group, then
 * creates that account. Initialize fills the group combo. ButtonOK_Click normalizes the fields,
 * checks them and checks that the e-mail and login are not already taken, and it closes with OK
 * only when every check passes. The caller then reads NewUser, which builds the user from the
 * normalized field values, e-mails a random password and saves the account. BLAccount and
 * BLVariableRepository are built from the form's Environment on first use and then reused, so the
 * lookups and the save share one account instance.
 */
namespace LORLARIA.FM.N001.Account.WinForms.User
{
    //******************************************************************************
    public class FNewUser : LORLARIA.FM.N000.Base.WinForms.Controls.Form
    {
        /// <summary>
        /// Cache behind the NewUser getter. It stays null until a read whose e-mail step succeeds.
        /// </summary>
        private LORLARIA.FM.N001.Account.BL.BO.User _newUser;
        /// <summary>
        /// Holds the single account instance that BLAccount creates. Initialize, the uniqueness
        /// lookups in ButtonOK_Click and NewUser all go through it.
        /// </summary>
        private LORLARIA.FM.N001.Account.BL.Account _blAccount;

        private LORLARIA.FM.N005.VariableRepository.BL.VariableRepository _blVariableRepository;

        /// <summary>
        /// Container that InitializeComponent passes to every control it creates. Dispose releases
        /// it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        //******************************************************************************
        private LORLARIA.FM.N005.VariableRepository.BL.VariableRepository BLVariableRepository
        {
            get
            {
                // Created on the first read only. NewUser reads this once, for the password
                // length.
                if (this._blVariableRepository == null)
                {
                    this._blVariableRepository = new LORLARIA.FM.N005.VariableRepository.BL.VariableRepository(this.Environment);
                }
                return this._blVariableRepository;
            }
        }
        //******************************************************************************
        protected LORLARIA.FM.N001.Account.BL.Account BLAccount
        {
            get
            {
                if (this._blAccount == null)
                {
                    this._blAccount = new LORLARIA.FM.N001.Account.BL.Account(this.Environment);
                }
                return this._blAccount;
            }
        }
        //******************************************************************************
        public LORLARIA.FM.N001.Account.BL.BO.User NewUser
        {
            get
            {
#pragma warning disable 612
                // Built on first read only, and this read has side effects: it sends the password
                // e-mail and, once that succeeds, saves the account. Later reads return the same
                // object without repeating either step.
                if (_newUser == null)
                {
                    // Starts from the object that BLAccount.User.New returns. The lines below
                    // overwrite each field the dialog sets.
                    _newUser = this.BLAccount.User.New();

                    // The same ClientID also picks the per-client password length option further
                    // down.
                    _newUser.ClientID = this.BLAccount.ClientID;

                    _newUser.Flags = LORLARIA.FM.N001.Account.BL.BO.User.FlagsType.Nothing;
                    // Needs a selected group. With no selection the cast yields null and reading
                    // ID throws, so read this only after ButtonOK_Click has closed the dialog with
                    // OK.
                    _newUser.GroupID = ((LORLARIA.FM.N001.Account.BL.BO.Group)_gComboBoxGroup.GetSelectedObjectValue()).ID;

                    // These values are read as ButtonOK_Click left them: the names trimmed, the
                    // e-mail trimmed and lower-cased, and the login normalized.
                    _newUser.Name = _gTextBoxName.Text;
                    _newUser.Surname = _gTextBoxSurname.Text;
                    _newUser.Email = _gTextBoxEmail.Text;
                    _newUser.Login = _gTextBoxLogin.Text;
                    // The password length comes from a per-client option, with MPasswordLength
                    // used when the option is not set.
                    _newUser.Password = Gemini.Utility.Text.GetRandomString
                        (
                        this.BLVariableRepository.GetInt(LORLARIA.FM.N001.Account.BL.Dictionary.Options.PasswordMinLength, this.BLAccount.ClientID, Gemini.Dictionary.GlobalParams.MPasswordLength)
                        );

                    // The password is e-mailed before the save, so an account is only stored once
                    // its password has been sent.
                    Gemini.Core.BL.Base.MethodResult mr = this.BLAccount.User.BLP.User.EmailPassword(_newUser);

                    if (!mr.Success)
                    {
                        // The failure message is shown modally before the getter returns null.
                        new LORLARIA.FM.N000.Base.WinForms.Controls.FDefaultMessage() { SetMethodResult = mr }.ShowDialog();

                        // On failure the getter returns null. The next read starts over with a new
                        // random password and sends the e-mail again.
                        _newUser = null;
                    }
                    else
                    {
                        this.BLAccount.User.Save(_newUser);
                    }
                }
                return _newUser;
#pragma warning restore 612
            }
        }
        //******************************************************************************
        public FNewUser()
        {
#pragma warning disable 612
            // The designer code wires _buttonOK.Click to ButtonOK_Click and makes _buttonOK the
            // AcceptButton, so Enter also runs validation. _buttonCancel is the CancelButton with
            // DialogResult Cancel, so Cancel and Escape close the dialog without any checks.
            this.InitializeComponent();
#pragma warning restore 612
        }
        //******************************************************************************
        public void Initialize(Gemini.Core.WinForms.Interface.IPlugIn ParentPlugIn, Gemini.Core.WinForms.Interface.IEnvironment Environment)
        {
            // BLAccount is built from this.Environment on first read, and here that read happens
            // after base.Initialize has run.
            base.Initialize(ParentPlugIn, Environment);

            // Fills the group combo, so call this before the dialog is shown.
            var groups = this.BLAccount.Group.Restore();

            // Keeps groups whose IsProtected is false or null; a null flag counts as not
            // protected. For example, groups flagged true, false and null leave the last two in
            // the combo.
            var u = new System.Collections.Generic.List<LORLARIA.FM.N001.Account.BL.BO.Group>();

            foreach (var item in groups)
                if (!(item.IsProtected ?? false))
                    u.Add(item);

            // NewUser casts the selected object to Group, so this list must hold Group items.
            _gComboBoxGroup.SetDataSource(u, "ID", "Name");
        }
        //******************************************************************************
        private void ButtonOK_Click(object sender, System.EventArgs e)
        {
            // Every check runs even after one fails, so the user sees all problems in a single
            // message.
            bool result = true;
            // Gets one text for each failed check, and all of them are shown together in one
            // message.
            var emessage = new System.Collections.Generic.List<string>();

            // Clears errors left over from an earlier click before the checks run again.
            _gTextBoxEmail.ErrorText = null;
            // Only these three controls ever get an ErrorText, so only they need clearing. The
            // name and surname boxes are never marked.
            _gComboBoxGroup.ErrorText = null;
            _gTextBoxLogin.ErrorText = null;

            // Text made only of whitespace passes this test. It is then trimmed to an empty string
            // and still goes through the lookup and the format check.
            if (string.IsNullOrEmpty(_gTextBoxEmail.Text))
            {
                result = false;
                _gTextBoxEmail.ErrorText = string.Format(Gemini.Dictionary.Text.WarningValueIsMandatory.Value, _gLabelEmail.PlainText);
                emessage.Add(string.Format(Gemini.Dictionary.Text.WarningValueIsMandatory.Value, _gLabelEmail.PlainText));
            }
            else
            {
                // Trimmed and lower-cased before the lookup, so the duplicate check compares the
                // stored form. A duplicate is reported before an invalid format, and only one of
                // the two is shown.
                _gTextBoxEmail.Text = _gTextBoxEmail.Text.Trim().ToLower();
                if (this.BLAccount.User.View.RestoreByEmail(_gTextBoxEmail.Text) != null)
                {
                    result = false;
                    _gTextBoxEmail.ErrorText = string.Format(LORLARIA.FM.N001.Account.BL.Dictionary.Text.Error_CannotCreateEmailAlreadyRegistered.Value, _gLabelEmail.PlainText);
                    emessage.Add(string.Format(LORLARIA.FM.N001.Account.BL.Dictionary.Text.Error_CannotCreateEmailAlreadyRegistered.Value, _gLabelEmail.PlainText));
                }
                else if (!Gemini.Core.BL.Utility.Validate.IsValidEmail(_gTextBoxEmail.Text))
                {
                    result = false;
                    _gTextBoxEmail.ErrorText = string.Format(Gemini.Dictionary.Text.Email.NotValid.Value, _gLabelEmail.PlainText);
                    emessage.Add(string.Format(Gemini.Dictionary.Text.Email.NotValid.Value, _gLabelEmail.PlainText));
                }
            }

            // The names are trimmed here because the default login below is built from them.
            if (!string.IsNullOrEmpty(_gTextBoxSurname.Text))
                _gTextBoxSurname.Text = _gTextBoxSurname.Text.Trim();

            if (!string.IsNullOrEmpty(_gTextBoxName.Text))
                _gTextBoxName.Text = _gTextBoxName.Text.Trim();

            // A login the user typed is trimmed and lower-cased. A login built from the names in
            // the else branch is not lower-cased here.
            if (!string.IsNullOrEmpty(_gTextBoxLogin.Text))
                _gTextBoxLogin.Text = _gTextBoxLogin.Text.Trim().ToLower();
            else
            {
                // Builds name.surname when the login is empty. For example, Name "Jan" and Surname
                // "Kowalski" give "Jan.Kowalski", which is then passed through Normalize.FileName
                // below.
                if (!string.IsNullOrEmpty(_gTextBoxName.Text))
                    _gTextBoxLogin.Text = _gTextBoxName.Text;

                if (!string.IsNullOrEmpty(_gTextBoxSurname.Text))
                {
                    // The dot is added only when a name part is already present, so a surname
                    // alone gives just "Kowalski".
                    if (!string.IsNullOrEmpty(_gTextBoxLogin.Text))
                        _gTextBoxLogin.Text += ".";

                    _gTextBoxLogin.Text += _gTextBoxSurname.Text.Trim();
                }
            }

            // If both names and the login are empty, the login stays empty. It is not required,
            // and no uniqueness check runs.
            if (!string.IsNullOrEmpty(_gTextBoxLogin.Text))
            {
                // Normalized before the lookup, so the check runs on the same text that NewUser
                // later stores.
                _gTextBoxLogin.Text = Gemini.Utility.Normalize.FileName(_gTextBoxLogin.Text);

                // A non-null result means another user already has this login. This check runs on
                // the normalized text.
                if (this.BLAccount.User.View.RestoreByLogin(_gTextBoxLogin.Text) != null)
                {
                    result = false;
                    _gTextBoxLogin.ErrorText = string.Format(LORLARIA.FM.N001.Account.BL.Dictionary.Text.Error_CannotCreateLoginAlreadyRegistered.Value, _gLabelLogin.PlainText);
                    emessage.Add(string.Format(LORLARIA.FM.N001.Account.BL.Dictionary.Text.Error_CannotCreateLoginAlreadyRegistered.Value, _gLabelLogin.PlainText));
                }
            }

            // The group check runs on its own, so a missing group is reported along with any
            // e-mail or login errors.
            if (_gComboBoxGroup.GetSelectedObjectValue() == null)
            {
                result = false;
                _gComboBoxGroup.ErrorText = string.Format(Gemini.Dictionary.Text.WarningValueIsMandatory.Value, _gLabelGroup.PlainText);
                emessage.Add(string.Format(Gemini.Dictionary.Text.WarningValueIsMandatory.Value, _gLabelGroup.PlainText));
            }

            if (result == true)
            {
                // Closing with OK is the signal for the caller to read NewUser. NewUser reads the
                // selected group, which this check has confirmed is set.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
            else
            {
                new LORLARIA.FM.N000.Base.WinForms.Controls.FDefaultMessage() { SetMessage = emessage }.ShowDialog();
                // None keeps the dialog open after the message, so the user can correct the
                // fields.
                this.DialogResult = System.Windows.Forms.DialogResult.None;
            }
        }
        //******************************************************************************
        protected override void Dispose(bool disposing)
        {
            // components is only disposed on an explicit Dispose, not when this is reached from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        //******************************************************************************
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FNewUser));
            this._tableLayoutPanel = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._pictureBox = new Gemini.Core.WinForms.Controls.GPictureBox(this.components);
            this._tableLayoutPanelBattons = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._buttonOK = new Gemini.Core.WinForms.Controls.GButton(this.components);
            this._buttonCancel = new Gemini.Core.WinForms.Controls.GButton(this.components);
            this._gLabelName = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gTextBoxName = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gLabelSurname = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gTextBoxSurname = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gLabelGroup = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gLabelEmail = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gLabelLogin = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gComboBoxGroup = new Gemini.Core.WinForms.Controls.GComboBox(this.components);
            this._gTextBoxEmail = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gTextBoxLogin = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this.gPictureBox1 = new Gemini.Core.WinForms.Controls.GPictureBox(this.components);
            this.gTableLayoutPanel1 = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this.gButton1 = new Gemini.Core.WinForms.Controls.GButton(this.components);
            this.gButton2 = new Gemini.Core.WinForms.Controls.GButton(this.components);
            this.gLabel1 = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this.gTextBox1 = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this.gLabel2 = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this.gTextBox2 = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this.gLabel4 = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this.gLabel3 = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this.gTableLayoutPanel2 = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this.gLabel5 = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this.gComboBox1 = new Gemini.Core.WinForms.Controls.GComboBox(this.components);
            this.gTextBox3 = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this.gTextBox4 = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._pictureBox)).BeginInit();
            this._tableLayoutPanelBattons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxSurname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gComboBoxGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxLogin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gPictureBox1)).BeginInit();
            this.gTableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gTextBox1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gTextBox2.Properties)).BeginInit();
            this.gTableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gComboBox1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gTextBox3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gTextBox4.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // _tableLayoutPanel
            // 
            this._tableLayoutPanel.AutoSize = true;
            this._tableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._tableLayoutPanel.ColumnCount = 3;
            this._tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this._tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this._tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutPanel.Controls.Add(this.gTableLayoutPanel2, 0, 6);
            this._tableLayoutPanel.Controls.Add(this._pictureBox, 0, 0);
            this._tableLayoutPanel.Controls.Add(this._tableLayoutPanelBattons, 1, 5);
            this._tableLayoutPanel.Controls.Add(this._gLabelName, 1, 0);
            this._tableLayoutPanel.Controls.Add(this._gTextBoxName, 2, 0);
            this._tableLayoutPanel.Controls.Add(this._gLabelSurname, 1, 1);
            this._tableLayoutPanel.Controls.Add(this._gTextBoxSurname, 2, 1);
            this._tableLayoutPanel.Controls.Add(this._gLabelGroup, 1, 4);
            this._tableLayoutPanel.Controls.Add(this._gLabelEmail, 1, 2);
            this._tableLayoutPanel.Controls.Add(this._gLabelLogin, 1, 3);
            this._tableLayoutPanel.Controls.Add(this._gComboBoxGroup, 2, 4);
            this._tableLayoutPanel.Controls.Add(this._gTextBoxEmail, 2, 2);
            this._tableLayoutPanel.Controls.Add(this._gTextBoxLogin, 2, 3);
            this._tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this._tableLayoutPanel.Name = "_tableLayoutPanel";
            this._tableLayoutPanel.RowCount = 7;
            this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this._tableLayoutPanel.Size = new System.Drawing.Size(672, 192);
            this._tableLayoutPanel.TabIndex = 0;
            // 
            // _pictureBox
            // 
            this._pictureBox.Anchor = System.Windows.Forms.AnchorStyles.None;
            this._pictureBox.BackgroundImage = global::LORLARIA.FM.Images.plus_128;
            this._pictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this._pictureBox.Location = new System.Drawing.Point(0, 30);
            this._pictureBox.Margin = new System.Windows.Forms.Padding(0);
            this._pictureBox.Name = "_pictureBox";
            this._tableLayoutPanel.SetRowSpan(this._pictureBox, 6);
            this._pictureBox.Size = new System.Drawing.Size(130, 130);
            this._pictureBox.TabIndex = 0;
            this._pictureBox.TabStop = false;
            // 
            // _tableLayoutPanelBattons
            // 
            this._tableLayoutPanelBattons.ColumnCount = 2;
            this._tableLayoutPanel.SetColumnSpan(this._tableLayoutPanelBattons, 2);
            this._tableLayoutPanelBattons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this._tableLayoutPanelBattons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this._tableLayoutPanelBattons.Controls.Add(this._buttonOK, 0, 0);
            this._tableLayoutPanelBattons.Controls.Add(this._buttonCancel, 1, 0);
            this._tableLayoutPanelBattons.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tableLayoutPanelBattons.Location = new System.Drawing.Point(133, 133);
            this._tableLayoutPanelBattons.Name = "_tableLayoutPanelBattons";
            this._tableLayoutPanelBattons.RowCount = 1;
            this._tableLayoutPanelBattons.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._tableLayoutPanelBattons.Size = new System.Drawing.Size(536, 55);
            this._tableLayoutPanelBattons.TabIndex = 3;
            // 
            // _buttonOK
            // 
            this._buttonOK.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._buttonOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this._buttonOK.Location = new System.Drawing.Point(163, 12);
            this._buttonOK.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this._buttonOK.Name = "_buttonOK";
            this._buttonOK.Size = new System.Drawing.Size(100, 30);
            this._buttonOK.TabIndex = 0;
            this._buttonOK.Text = "OK";
            this._buttonOK.Click += new System.EventHandler(this.ButtonOK_Click);
            // 
            // _buttonCancel
            // 
            this._buttonCancel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._buttonCancel.Location = new System.Drawing.Point(273, 12);
            this._buttonCancel.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            this._buttonCancel.Name = "_buttonCancel";
            this._buttonCancel.Size = new System.Drawing.Size(100, 30);
            this._buttonCancel.TabIndex = 1;
            this._buttonCancel.Text = "Anuluj";
            // 
            // _gLabelName
            // 
            this._gLabelName.AllowHtmlString = true;
            this._gLabelName.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelName.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gLabelName.Location = new System.Drawing.Point(253, 6);
            this._gLabelName.Name = "_gLabelName";
            this._gLabelName.Size = new System.Drawing.Size(24, 13);
            this._gLabelName.TabIndex = 3;
            this._gLabelName.Text = "Imię:";
            // 
            // _gTextBoxName
            // 
            this._gTextBoxName.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gTextBoxName.EditValue = "";
            this._gTextBoxName.ImeMode = System.Windows.Forms.ImeMode.On;
            this._gTextBoxName.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.GeneralText;
            this._gTextBoxName.Integer = null;
            this._gTextBoxName.Location = new System.Drawing.Point(283, 3);
            this._gTextBoxName.Long = null;
            this._gTextBoxName.Name = "_gTextBoxName";
            this._gTextBoxName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxName.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxName.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxName.Properties.Appearance.Options.UseFont = true;
            this._gTextBoxName.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxName.Size = new System.Drawing.Size(386, 20);
            this._gTextBoxName.TabIndex = 0;
            // 
            // _gLabelSurname
            // 
            this._gLabelSurname.AllowHtmlString = true;
            this._gLabelSurname.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelSurname.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelSurname.Location = new System.Drawing.Point(229, 32);
            this._gLabelSurname.Name = "_gLabelSurname";
            this._gLabelSurname.Size = new System.Drawing.Size(48, 13);
            this._gLabelSurname.TabIndex = 6;
            this._gLabelSurname.Text = "Nazwisko:";
            // 
            // _gTextBoxSurname
            // 
            this._gTextBoxSurname.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTextBoxSurname.EditValue = "";
            this._gTextBoxSurname.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.GeneralText;
            this._gTextBoxSurname.Integer = null;
            this._gTextBoxSurname.Location = new System.Drawing.Point(283, 29);
            this._gTextBoxSurname.Long = null;
            this._gTextBoxSurname.Name = "_gTextBoxSurname";
            this._gTextBoxSurname.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxSurname.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxSurname.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxSurname.Properties.Appearance.Options.UseFont = true;
            this._gTextBoxSurname.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxSurname.Size = new System.Drawing.Size(386, 20);
            this._gTextBoxSurname.TabIndex = 1;
            // 
            // _gLabelGroup
            // 
            this._gLabelGroup.AllowHtmlString = true;
            this._gLabelGroup.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelGroup.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelGroup.Location = new System.Drawing.Point(244, 110);
            this._gLabelGroup.Name = "_gLabelGroup";
            this._gLabelGroup.Size = new System.Drawing.Size(33, 13);
            this._gLabelGroup.TabIndex = 4;
            this._gLabelGroup.Text = "Grupa:";
            // 
            // _gLabelEmail
            // 
            this._gLabelEmail.AllowHtmlString = true;
            this._gLabelEmail.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelEmail.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelEmail.Location = new System.Drawing.Point(249, 58);
            this._gLabelEmail.Name = "_gLabelEmail";
            this._gLabelEmail.Size = new System.Drawing.Size(28, 13);
            this._gLabelEmail.TabIndex = 7;
            this._gLabelEmail.Text = "Email:";
            // 
            // _gLabelLogin
            // 
            this._gLabelLogin.AllowHtmlString = true;
            this._gLabelLogin.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelLogin.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelLogin.Location = new System.Drawing.Point(248, 84);
            this._gLabelLogin.Name = "_gLabelLogin";
            this._gLabelLogin.Size = new System.Drawing.Size(29, 13);
            this._gLabelLogin.TabIndex = 8;
            this._gLabelLogin.Text = "Login:";
            // 
            // _gComboBoxGroup
            // 
            this._gComboBoxGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gComboBoxGroup.Location = new System.Drawing.Point(283, 107);
            this._gComboBoxGroup.Name = "_gComboBoxGroup";
            this._gComboBoxGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
										new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._gComboBoxGroup.Properties.NullText = "";
            this._gComboBoxGroup.SelectedItem = null;
            this._gComboBoxGroup.Size = new System.Drawing.Size(386, 20);
            this._gComboBoxGroup.TabIndex = 4;
            // 
            // _gTextBoxEmail
            // 
            this._gTextBoxEmail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTextBoxEmail.EditValue = "";
            this._gTextBoxEmail.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.GeneralText;
            this._gTextBoxEmail.Integer = null;
            this._gTextBoxEmail.Location = new System.Drawing.Point(283, 55);
            this._gTextBoxEmail.Long = null;
            this._gTextBoxEmail.Name = "_gTextBoxEmail";
            this._gTextBoxEmail.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxEmail.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxEmail.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxEmail.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxEmail.Size = new System.Drawing.Size(386, 20);
            this._gTextBoxEmail.TabIndex = 2;
            // 
            // _gTextBoxLogin
            // 
            this._gTextBoxLogin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._gTextBoxLogin.EditValue = "";
            this._gTextBoxLogin.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.GeneralText;
            this._gTextBoxLogin.Integer = null;
            this._gTextBoxLogin.Location = new System.Drawing.Point(283, 81);
            this._gTextBoxLogin.Long = null;
            this._gTextBoxLogin.Name = "_gTextBoxLogin";
            this._gTextBoxLogin.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxLogin.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxLogin.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxLogin.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxLogin.Size = new System.Drawing.Size(386, 20);
            this._gTextBoxLogin.TabIndex = 3;
            // 
            // gPictureBox1
            // 
            this.gPictureBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.gPictureBox1.BackgroundImage = global::LORLARIA.FM.Images.plus_128;
            this.gPictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.gPictureBox1.Location = new System.Drawing.Point(0, 31);
            this.gPictureBox1.Margin = new System.Windows.Forms.Padding(0);
            this.gPictureBox1.Name = "gPictureBox1";
            this.gTableLayoutPanel2.SetRowSpan(this.gPictureBox1, 6);
            this.gPictureBox1.Size = new System.Drawing.Size(130, 130);
            this.gPictureBox1.TabIndex = 0;
            this.gPictureBox1.TabStop = false;
            // 
            // gTableLayoutPanel1
            // 
            this.gTableLayoutPanel1.ColumnCount = 2;
            this.gTableLayoutPanel2.SetColumnSpan(this.gTableLayoutPanel1, 2);
            this.gTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.gTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.gTableLayoutPanel1.Controls.Add(this.gButton1, 0, 0);
            this.gTableLayoutPanel1.Controls.Add(this.gButton2, 1, 0);
            this.gTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gTableLayoutPanel1.Location = new System.Drawing.Point(133, 133);
            this.gTableLayoutPanel1.Name = "gTableLayoutPanel1";
            this.gTableLayoutPanel1.RowCount = 1;
            this.gTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.gTableLayoutPanel1.Size = new System.Drawing.Size(1, 56);
            this.gTableLayoutPanel1.TabIndex = 3;
            // 
            // gButton1
            // 
            this.gButton1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.gButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.gButton1.Location = new System.Drawing.Point(5, 13);
            this.gButton1.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.gButton1.Name = "gButton1";
            this.gButton1.Size = new System.Drawing.Size(1, 30);
            this.gButton1.TabIndex = 0;
            this.gButton1.Text = "OK";
            // 
            // gButton2
            // 
            this.gButton2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.gButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.gButton2.Location = new System.Drawing.Point(5, 13);
            this.gButton2.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            this.gButton2.Name = "gButton2";
            this.gButton2.Size = new System.Drawing.Size(1, 30);
            this.gButton2.TabIndex = 1;
            this.gButton2.Text = "Anuluj";
            // 
            // gLabel1
            // 
            this.gLabel1.AllowHtmlString = true;
            this.gLabel1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.gLabel1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.gLabel1.Location = new System.Drawing.Point(253, 6);
            this.gLabel1.Name = "gLabel1";
            this.gLabel1.Size = new System.Drawing.Size(24, 13);
            this.gLabel1.TabIndex = 3;
            this.gLabel1.Text = "Imię:";
            // 
            // gTextBox1
            // 
            this.gTextBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gTextBox1.EditValue = "";
            this.gTextBox1.ImeMode = System.Windows.Forms.ImeMode.On;
            this.gTextBox1.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.GeneralText;
            this.gTextBox1.Integer = null;
            this.gTextBox1.Location = new System.Drawing.Point(283, 3);
            this.gTextBox1.Long = null;
            this.gTextBox1.Name = "gTextBox1";
            this.gTextBox1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.gTextBox1.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.gTextBox1.Properties.Appearance.Options.UseBackColor = true;
            this.gTextBox1.Properties.Appearance.Options.UseFont = true;
            this.gTextBox1.Properties.Appearance.Options.UseForeColor = true;
            this.gTextBox1.Size = new System.Drawing.Size(1, 20);
            this.gTextBox1.TabIndex = 0;
            // 
            // gLabel2
            // 
            this.gLabel2.AllowHtmlString = true;
            this.gLabel2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.gLabel2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.gLabel2.Location = new System.Drawing.Point(229, 32);
            this.gLabel2.Name = "gLabel2";
            this.gLabel2.Size = new System.Drawing.Size(48, 13);
            this.gLabel2.TabIndex = 6;
            this.gLabel2.Text = "Nazwisko:";
            // 
            // gTextBox2
            // 
            this.gTextBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.gTextBox2.EditValue = "";
            this.gTextBox2.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.GeneralText;
            this.gTextBox2.Integer = null;
            this.gTextBox2.Location = new System.Drawing.Point(283, 29);
            this.gTextBox2.Long = null;
            this.gTextBox2.Name = "gTextBox2";
            this.gTextBox2.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.gTextBox2.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.gTextBox2.Properties.Appearance.Options.UseBackColor = true;
            this.gTextBox2.Properties.Appearance.Options.UseFont = true;
            this.gTextBox2.Properties.Appearance.Options.UseForeColor = true;
            this.gTextBox2.Size = new System.Drawing.Size(1, 20);
            this.gTextBox2.TabIndex = 2;
            // 
            // gLabel4
            // 
            this.gLabel4.AllowHtmlString = true;
            this.gLabel4.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.gLabel4.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.gLabel4.Location = new System.Drawing.Point(244, 110);
            this.gLabel4.Name = "gLabel4";
            this.gLabel4.Size = new System.Drawing.Size(33, 13);
            this.gLabel4.TabIndex = 4;
            this.gLabel4.Text = "Grupa:";
            // 
            // gLabel3
            // 
            this.gLabel3.AllowHtmlString = true;
            this.gLabel3.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.gLabel3.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.gLabel3.Location = new System.Drawing.Point(249, 58);
            this.gLabel3.Name = "gLabel3";
            this.gLabel3.Size = new System.Drawing.Size(28, 13);
            this.gLabel3.TabIndex = 7;
            this.gLabel3.Text = "Email:";
            // 
            // gTableLayoutPanel2
            // 
            this.gTableLayoutPanel2.AutoSize = true;
            this.gTableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gTableLayoutPanel2.ColumnCount = 3;
            this.gTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.gTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.gTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.gTableLayoutPanel2.Controls.Add(this.gPictureBox1, 0, 0);
            this.gTableLayoutPanel2.Controls.Add(this.gTableLayoutPanel1, 1, 5);
            this.gTableLayoutPanel2.Controls.Add(this.gLabel1, 1, 0);
            this.gTableLayoutPanel2.Controls.Add(this.gTextBox1, 2, 0);
            this.gTableLayoutPanel2.Controls.Add(this.gLabel2, 1, 1);
            this.gTableLayoutPanel2.Controls.Add(this.gTextBox2, 2, 1);
            this.gTableLayoutPanel2.Controls.Add(this.gLabel4, 1, 4);
            this.gTableLayoutPanel2.Controls.Add(this.gLabel3, 1, 2);
            this.gTableLayoutPanel2.Controls.Add(this.gLabel5, 1, 3);
            this.gTableLayoutPanel2.Controls.Add(this.gComboBox1, 2, 4);
            this.gTableLayoutPanel2.Controls.Add(this.gTextBox3, 2, 2);
            this.gTableLayoutPanel2.Controls.Add(this.gTextBox4, 2, 3);
            this.gTableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gTableLayoutPanel2.Location = new System.Drawing.Point(3, 194);
            this.gTableLayoutPanel2.Name = "gTableLayoutPanel2";
            this.gTableLayoutPanel2.RowCount = 6;
            this.gTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.gTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.gTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.gTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.gTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.gTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.gTableLayoutPanel2.Size = new System.Drawing.Size(124, 14);
            this.gTableLayoutPanel2.TabIndex = 12;
            // 
            // gLabel5
            // 
            this.gLabel5.AllowHtmlString = true;
            this.gLabel5.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.gLabel5.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.gLabel5.Location = new System.Drawing.Point(248, 84);
            this.gLabel5.Name = "gLabel5";
            this.gLabel5.Size = new System.Drawing.Size(29, 13);
            this.gLabel5.TabIndex = 8;
            this.gLabel5.Text = "Login:";
            // 
            // gComboBox1
            // 
            this.gComboBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.gComboBox1.Location = new System.Drawing.Point(283, 107);
            this.gComboBox1.Name = "gComboBox1";
            this.gComboBox1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
										new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gComboBox1.Properties.NullText = "";
            this.gComboBox1.SelectedItem = null;
            this.gComboBox1.Size = new System.Drawing.Size(1, 20);
            this.gComboBox1.TabIndex = 9;
            // 
            // gTextBox3
            // 
            this.gTextBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.gTextBox3.EditValue = "";
            this.gTextBox3.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.GeneralText;
            this.gTextBox3.Integer = null;
            this.gTextBox3.Location = new System.Drawing.Point(283, 55);
            this.gTextBox3.Long = null;
            this.gTextBox3.Name = "gTextBox3";
            this.gTextBox3.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.gTextBox3.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.gTextBox3.Properties.Appearance.Options.UseBackColor = true;
            this.gTextBox3.Properties.Appearance.Options.UseForeColor = true;
            this.gTextBox3.Size = new System.Drawing.Size(1, 20);
            this.gTextBox3.TabIndex = 10;
            // 
            // gTextBox4
            // 
            this.gTextBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.gTextBox4.EditValue = "";
            this.gTextBox4.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.GeneralText;
            this.gTextBox4.Integer = null;
            this.gTextBox4.Location = new System.Drawing.Point(283, 81);
            this.gTextBox4.Long = null;
            this.gTextBox4.Name = "gTextBox4";
            this.gTextBox4.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.gTextBox4.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.gTextBox4.Properties.Appearance.Options.UseBackColor = true;
            this.gTextBox4.Properties.Appearance.Options.UseForeColor = true;
            this.gTextBox4.Size = new System.Drawing.Size(1, 20);
            this.gTextBox4.TabIndex = 11;
            // 
            // FNewUser
            // 
            this.AcceptButton = this._buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CancelButton = this._buttonCancel;
            this.ClientSize = new System.Drawing.Size(672, 192);
            this.Controls.Add(this._tableLayoutPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FNewUser";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Nowy użytkownik";
            this.TopMost = true;
            this._tableLayoutPanel.ResumeLayout(false);
            this._tableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._pictureBox)).EndInit();
            this._tableLayoutPanelBattons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxSurname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gComboBoxGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxLogin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gPictureBox1)).EndInit();
            this.gTableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gTextBox1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gTextBox2.Properties)).EndInit();
            this.gTableLayoutPanel2.ResumeLayout(false);
            this.gTableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gComboBox1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gTextBox3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gTextBox4.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// Fields from here through _gTextBoxLogin back the controls that Initialize,
        /// ButtonOK_Click and NewUser use. _gLabelEmail, _gLabelLogin and _gLabelGroup also give
        /// the PlainText shown in the error messages.
        /// </summary>
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _tableLayoutPanel;
        private Gemini.Core.WinForms.Controls.GPictureBox _pictureBox;
        private Gemini.Core.WinForms.Controls.GButton _buttonOK;
        private Gemini.Core.WinForms.Controls.GButton _buttonCancel;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelName;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelGroup;
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _tableLayoutPanelBattons;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxName;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelSurname;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxSurname;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelEmail;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelLogin;
        /// <summary>
        /// Its selected object is read both by the group check in ButtonOK_Click and by the cast in
        /// NewUser.
        /// </summary>
        private Gemini.Core.WinForms.Controls.GComboBox _gComboBoxGroup;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxEmail;
        /// <summary>
        /// Its text is rewritten during validation (normalized or built from the names), so the
        /// user sees the login that will be stored.
        /// </summary>
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxLogin;
        /// <summary>
        /// From here to the end are controls that InitializeComponent lays out in
        /// gTableLayoutPanel2, which sits in row 6 of _tableLayoutPanel, a row with an absolute
        /// height of 20. None of the methods above read these fields, and no handler is attached to
        /// gButton1.
        /// </summary>
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel gTableLayoutPanel2;
        private Gemini.Core.WinForms.Controls.GPictureBox gPictureBox1;
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel gTableLayoutPanel1;
        private Gemini.Core.WinForms.Controls.GButton gButton1;
        private Gemini.Core.WinForms.Controls.GButton gButton2;
        private Gemini.Core.WinForms.Controls.GLabel gLabel1;
        private Gemini.Core.WinForms.Controls.GTextBox gTextBox1;
        private Gemini.Core.WinForms.Controls.GLabel gLabel2;
        private Gemini.Core.WinForms.Controls.GTextBox gTextBox2;
        private Gemini.Core.WinForms.Controls.GLabel gLabel4;
        private Gemini.Core.WinForms.Controls.GLabel gLabel3;
        private Gemini.Core.WinForms.Controls.GLabel gLabel5;
        private Gemini.Core.WinForms.Controls.GComboBox gComboBox1;
        private Gemini.Core.WinForms.Controls.GTextBox gTextBox3;
        private Gemini.Core.WinForms.Controls.GTextBox gTextBox4;
    }
    //****************************************************************************** 
}
