using System;
using System.Windows.Forms;

using Gemini.Core.BL.Interface.BO;
using Gemini.Core.WinForms.Interface;
using Gemini.Utility.Objects;
using LORLARIA.FM.N000.Base.WinForms.Language;


namespace LORLARIA.GM.N612.Forum.WinForms.Dialog
{
    /// <summary>
    /// Asks for a forum topic under the given section: its title, language, element type,
    /// visibility, attributes, description and, for a new topic, the text of its first post.
    /// Setting ForumTopic edits that topic instead; OK then writes the values back into it.
    /// </summary>
    public class FNewTopic : LORLARIA.FM.N000.Base.WinForms.Controls.Form
    {
        /// <summary>
        /// Prefix of each attribute's translation key, joined with the flag's enum name. A flag
        /// named X is looked up as "ForumSectionAttribute_X".
        /// </summary>
        private const string TOPIC_ATTRIBUTE = "ForumSectionAttribute_";

        #region Fields

        private System.ComponentModel.IContainer components = null;
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _tlpNew;
        private Gemini.Core.WinForms.Controls.GLabel _lblError;
        private Gemini.Core.WinForms.Controls.GPictureBox _pictureBox;
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _tlpButtons;
        private Gemini.Core.WinForms.Controls.GButton _btnOK;
        private Gemini.Core.WinForms.Controls.GButton _btnCancel;
        private Gemini.Core.WinForms.Controls.GLabel _lblStructure;
        private Gemini.Core.WinForms.Controls.GTextBox _txtStructure;
        private Gemini.Core.WinForms.Controls.GLabel _lblTitle;
        private Gemini.Core.WinForms.Controls.GTextBox _txtTitle;
        private Gemini.Core.WinForms.Controls.GLabel _lblLanguage;
        private Gemini.Core.WinForms.Controls.GComboBox _cmbLanguage;
        private Gemini.Core.WinForms.Controls.GLabel _lblForumElement;
        private Gemini.Core.WinForms.Controls.GComboBox _cmbForumElement;
        private Gemini.Core.WinForms.Controls.GLabel _lblIsVisible;
        private Gemini.Core.WinForms.Controls.GCheckBox _chbIsVisible;
        private Gemini.Core.WinForms.Controls.GLabel _lblAttributes;
        private Gemini.Core.WinForms.Controls.GCheckedListBox _chblAttributes;
        private Gemini.Core.WinForms.Controls.GLabel _lblDescription;
        private Gemini.Core.WinForms.Controls.GMemoEdit _txtDescription;
        private Gemini.Core.WinForms.Controls.GLabel _lblPostText;
        private Gemini.Core.WinForms.Controls.GMemoEdit _txtPostText;

        private long? _parentID;
        private LORLARIA.GM.N612.Forum.BL.BO.Forum _forumTopic;
        private string _topicTitle;
        private string _description;
        private string _postText;
        private long? _forumElementID;
        private LORLARIA.GM.N612.Forum.BL.BO.Forum.FlagsType _flags;
        private ILanguageDescription _iso639_3;
        /// <summary>
        /// Starts true to match the checkbox, which the designer leaves ticked.
        /// </summary>
        private bool _isVisible = true;

        #endregion

        #region Initialization

        public FNewTopic()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the language, element type and attribute lists, so it runs before ForumTopic is
        /// set; it also sets the "new topic" title, which ForumTopic replaces by the edit title.
        /// </summary>
        public override void Initialize(IPlugIn ParentPlugIn, Gemini.Core.WinForms.Interface.IEnvironment Environment)
        {
            base.Initialize(ParentPlugIn, Environment);
            Utils.InitializeLanguageComboBox(Environment, _cmbLanguage);
            // The elements themselves are the combo's values, shown by Name; an empty choice means
            // no element type.
            _cmbForumElement.SetDataSource(new LORLARIA.GM.N612.Forum.BL.Forum(Environment).RestoreForumElement(), new string[] { string.Empty, "Name" }, true);
            _pictureBox.Image = Properties.Resources.NoImage_128x128;
            this.Text = Environment.Translator[Plugin.Name, TranslationKeys.FormTopicNew];

            _chblAttributes.Items.Clear();
            foreach (LORLARIA.GM.N612.Forum.BL.BO.Forum.FlagsType flag in Enum.GetValues(typeof(LORLARIA.GM.N612.Forum.BL.BO.Forum.FlagsType)))
            {
                // None gives no attribute, and an alias repeats a value already listed.
                if (flag != LORLARIA.GM.N612.Forum.BL.BO.Forum.FlagsType.None && !ContainsAttribute(flag))
                {
                    _chblAttributes.Items.Add(new EnumContainer<LORLARIA.GM.N612.Forum.BL.BO.Forum.FlagsType>(flag, Environment.Translator[Plugin.Name, String.Format("{0}{1}", TOPIC_ATTRIBUTE, Enum.GetName(typeof(LORLARIA.GM.N612.Forum.BL.BO.Forum.FlagsType), flag))]));
                }
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// The section the topic is put under; the caller gives it and reads it back on OK.
        /// </summary>
        public long? ParentID
        {
            get { return this._parentID; }
            set { this._parentID = value; }
        }

        /// <summary>
        /// The path of the section, shown in a read-only box.
        /// </summary>
        public string TopicSection
        {
            get { return _txtStructure.Text; }
            set { _txtStructure.Text = value; }
        }

        /// <summary>
        /// Null for a new topic. A topic set here fills the dialog; a new topic has no first post
        /// to edit, so the post box is shown only for a new one.
        /// </summary>
        public LORLARIA.GM.N612.Forum.BL.BO.Forum ForumTopic
        {
            get { return this._forumTopic; }
            set
            {
                this._forumTopic = value;
                LoadDialog();
            }
        }

        /// <summary>
        /// This and the getters below are filled only when OK passes the title check. Until then
        /// they hold their defaults.
        /// </summary>
        public string TopicTitle
        {
            get { return this._topicTitle; }
        }

        public string Description
        {
            get { return this._description; }
        }

        /// <summary>
        /// The text of the first post of a new topic; empty means no post.
        /// </summary>
        public string PostText
        {
            get { return this._postText; }
        }

        public long? ForumElementID
        {
            get { return this._forumElementID; }
        }

        public LORLARIA.GM.N612.Forum.BL.BO.Forum.FlagsType Flags
        {
            get { return this._flags; }
        }

        /// <summary>
        /// Null when no language is chosen; the forum BL then takes the parent's language.
        /// </summary>
        public ILanguageDescription ISO639_3
        {
            get { return this._iso639_3; }
        }

        public bool IsVisible
        {
            get { return this._isVisible; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Matches by enum value, so a second name for the same value counts as already listed.
        /// Every item must be an EnumContainer, as Initialize adds them, because the foreach casts
        /// each one.
        /// </summary>
        private bool ContainsAttribute(LORLARIA.GM.N612.Forum.BL.BO.Forum.FlagsType Flag)
        {
            foreach (EnumContainer<LORLARIA.GM.N612.Forum.BL.BO.Forum.FlagsType> item in _chblAttributes.Items)
            {
                if (item.Enum == Flag)
                {
                    return true;
                }
            }
            return false;
        }

        private void LoadDialog()
        {
            bool isNew = this._forumTopic == null;
            _lblPostText.Visible = _txtPostText.Visible = isNew;
            if (isNew)
            {
                return;
            }

            this.Text = Environment.Translator[Plugin.Name, TranslationKeys.FormTopicEdit];
            _txtTitle.Text = _forumTopic.Name;
            _txtDescription.Text = _forumTopic.Description;
            // Both combos are keyed by what they hold: the language by its ISO 639-3 code, the
            // element type by the element itself.
            _cmbLanguage.SelectedItem = _forumTopic.ISO639_3;
            // Cleared first so that a topic whose element ID matches no item, null included, shows
            // no choice instead of an earlier one.
            _cmbForumElement.EditValue = null;
            // A null item list selects nothing. The loop does not stop at a match, so with
            // duplicate IDs the last one wins.
            foreach (LORLARIA.GM.N612.Forum.BL.BO.ForumElement element in _cmbForumElement.Items ?? new object[0])
            {
                if (element.ID == _forumTopic.ForumElementID)
                {
                    _cmbForumElement.SelectedItem = element;
                }
            }
            // Only a true value ticks the box; anything else leaves it unticked.
            _chbIsVisible.Checked = _forumTopic.IsVisible == true;
            for (int i = 0; i < _chblAttributes.Items.Count; i++)
            {
                LORLARIA.GM.N612.Forum.BL.BO.Forum.FlagsType flag = ((EnumContainer<LORLARIA.GM.N612.Forum.BL.BO.Forum.FlagsType>)_chblAttributes.Items[i]).Enum;
                // A flag is ticked only when all of its bits are set. A flag of value 6 on a topic
                // with Flags 2 gives 2 & 6 = 2, not 6, so it stays unticked.
                _chblAttributes.SetItemChecked(i, (_forumTopic.Flags & flag) == flag);
            }
        }

        #endregion

        #region EventHandlers

        private void _btnOK_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(_txtTitle.Text))
            {
                _lblError.Visible = true;
                _lblError.Text = Environment.Translator[Plugin.Name, TranslationKeys.TitleFieldRequired];
                // The OK button closes the dialog by its DialogResult; None keeps it open with the
                // error shown.
                DialogResult = DialogResult.None;
                return;
            }

            _topicTitle = _txtTitle.Text;
            _description = _txtDescription.Text;
            // Null when editing. For a new topic a blank box gives an empty string, which means no
            // first post.
            _postText = _forumTopic == null ? _txtPostText.Text : null;
            _iso639_3 = _cmbLanguage.SelectedItem as ILanguageDescription;
            LORLARIA.GM.N612.Forum.BL.BO.ForumElement forumElement = _cmbForumElement.SelectedItem as LORLARIA.GM.N612.Forum.BL.BO.ForumElement;
            // The empty choice in the combo gives a null element ID.
            _forumElementID = forumElement != null ? forumElement.ID : null;
            _isVisible = _chbIsVisible.Checked;
            // Flags are rebuilt from the ticked attributes, so an unticked one is cleared.
            _flags = LORLARIA.GM.N612.Forum.BL.BO.Forum.FlagsType.None;
            foreach (EnumContainer<LORLARIA.GM.N612.Forum.BL.BO.Forum.FlagsType> item in _chblAttributes.CheckedItems)
            {
                _flags |= item.Enum;
            }

            // Only OK writes into the edited topic, so Cancel leaves it as it was. The topic
            // stores the language's ISO 639-3 code, not the description object.
            if (_forumTopic != null)
            {
                _forumTopic.Name = _topicTitle;
                _forumTopic.Description = _description;
                _forumTopic.ForumElementID = _forumElementID;
                // With no language chosen the topic keeps its own.
                if (_iso639_3 != null)
                {
                    _forumTopic.ISO639_3 = _iso639_3.ISO639_3;
                }
                _forumTopic.IsVisible = _isVisible;
                _forumTopic.Flags = _flags;
            }
            DialogResult = DialogResult.OK;
        }

        private void _btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        #endregion

        #region Override

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Designer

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
            this._lblTitle = new Gemini.Core.WinForms.Controls.GLabel();
            this._txtTitle = new Gemini.Core.WinForms.Controls.GTextBox();
            this._lblLanguage = new Gemini.Core.WinForms.Controls.GLabel();
            this._cmbLanguage = new Gemini.Core.WinForms.Controls.GComboBox();
            this._lblForumElement = new Gemini.Core.WinForms.Controls.GLabel();
            this._cmbForumElement = new Gemini.Core.WinForms.Controls.GComboBox();
            this._lblIsVisible = new Gemini.Core.WinForms.Controls.GLabel();
            this._chbIsVisible = new Gemini.Core.WinForms.Controls.GCheckBox();
            this._lblAttributes = new Gemini.Core.WinForms.Controls.GLabel();
            this._chblAttributes = new Gemini.Core.WinForms.Controls.GCheckedListBox();
            this._lblDescription = new Gemini.Core.WinForms.Controls.GLabel();
            this._txtDescription = new Gemini.Core.WinForms.Controls.GMemoEdit();
            this._lblPostText = new Gemini.Core.WinForms.Controls.GLabel();
            this._txtPostText = new Gemini.Core.WinForms.Controls.GMemoEdit();
            this._tlpNew.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._pictureBox)).BeginInit();
            this._tlpButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._txtStructure.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtTitle.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // _tlpNew
            // 
            this._tlpNew.ColumnCount = 5;
            this._tlpNew.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this._tlpNew.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 128F));
            this._tlpNew.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 141F));
            this._tlpNew.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tlpNew.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this._tlpNew.Controls.Add(this._pictureBox, 1, 1);
            this._tlpNew.Controls.Add(this._lblStructure, 2, 1);
            this._tlpNew.Controls.Add(this._txtStructure, 3, 1);
            this._tlpNew.Controls.Add(this._lblTitle, 2, 2);
            this._tlpNew.Controls.Add(this._txtTitle, 3, 2);
            this._tlpNew.Controls.Add(this._lblLanguage, 2, 3);
            this._tlpNew.Controls.Add(this._cmbLanguage, 3, 3);
            this._tlpNew.Controls.Add(this._lblForumElement, 2, 4);
            this._tlpNew.Controls.Add(this._cmbForumElement, 3, 4);
            this._tlpNew.Controls.Add(this._lblIsVisible, 2, 5);
            this._tlpNew.Controls.Add(this._chbIsVisible, 3, 5);
            this._tlpNew.Controls.Add(this._lblAttributes, 2, 6);
            this._tlpNew.Controls.Add(this._chblAttributes, 3, 6);
            this._tlpNew.Controls.Add(this._lblDescription, 2, 7);
            this._tlpNew.Controls.Add(this._txtDescription, 3, 7);
            this._tlpNew.Controls.Add(this._lblPostText, 2, 8);
            this._tlpNew.Controls.Add(this._txtPostText, 3, 8);
            this._tlpNew.Controls.Add(this._lblError, 2, 9);
            this._tlpNew.Controls.Add(this._tlpButtons, 2, 10);
            this._tlpNew.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tlpNew.Location = new System.Drawing.Point(0, 0);
            this._tlpNew.Name = "_tlpNew";
            this._tlpNew.RowCount = 12;
            this._tlpNew.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 9F));
            this._tlpNew.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this._tlpNew.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this._tlpNew.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this._tlpNew.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this._tlpNew.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this._tlpNew.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this._tlpNew.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this._tlpNew.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this._tlpNew.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this._tlpNew.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this._tlpNew.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._tlpNew.Size = new System.Drawing.Size(729, 525);
            this._tlpNew.TabIndex = 0;
            // 
            // _pictureBox
            // 
            this._pictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this._pictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._pictureBox.Location = new System.Drawing.Point(13, 12);
            this._pictureBox.Name = "_pictureBox";
            this._tlpNew.SetRowSpan(this._pictureBox, 5);
            this._pictureBox.Size = new System.Drawing.Size(122, 144);
            this._pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this._pictureBox.TabIndex = 0;
            this._pictureBox.TabStop = false;
            // 
            // _lblStructure
            // 
            this._lblStructure.Anchor = System.Windows.Forms.AnchorStyles.Right;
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
            this._txtStructure.Location = new System.Drawing.Point(282, 17);
            this._txtStructure.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this._txtStructure.Name = "_txtStructure";
            this._txtStructure.Properties.ReadOnly = true;
            this._txtStructure.Size = new System.Drawing.Size(434, 21);
            this._txtStructure.TabIndex = 2;
            this._txtStructure.TabStop = false;
            // 
            // _lblTitle
            // 
            this._lblTitle.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._lblTitle.Location = new System.Drawing.Point(228, 53);
            this._lblTitle.Name = "_lblTitle";
            this._lblTitle.Size = new System.Drawing.Size(48, 14);
            this._lblTitle.TabIndex = 3;
            this._lblTitle.Text = "Temat:";
            // 
            // _txtTitle
            // 
            this._txtTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this._txtTitle.EditValue = "";
            this._txtTitle.Location = new System.Drawing.Point(282, 46);
            this._txtTitle.Name = "_txtTitle";
            this._txtTitle.Size = new System.Drawing.Size(434, 21);
            this._txtTitle.TabIndex = 4;
            // 
            // _lblLanguage
            // 
            this._lblLanguage.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._lblLanguage.Location = new System.Drawing.Point(237, 87);
            this._lblLanguage.Name = "_lblLanguage";
            this._lblLanguage.Size = new System.Drawing.Size(39, 14);
            this._lblLanguage.TabIndex = 5;
            this._lblLanguage.Text = "Język:";
            // 
            // _cmbLanguage
            // 
            this._cmbLanguage.Dock = System.Windows.Forms.DockStyle.Fill;
            this._cmbLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._cmbLanguage.Location = new System.Drawing.Point(282, 80);
            this._cmbLanguage.Name = "_cmbLanguage";
            this._cmbLanguage.Size = new System.Drawing.Size(434, 22);
            this._cmbLanguage.TabIndex = 6;
            // 
            // _lblForumElement
            // 
            this._lblForumElement.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._lblForumElement.Location = new System.Drawing.Point(186, 121);
            this._lblForumElement.Name = "_lblForumElement";
            this._lblForumElement.Size = new System.Drawing.Size(90, 14);
            this._lblForumElement.TabIndex = 7;
            this._lblForumElement.Text = "Element forum:";
            // 
            // _cmbForumElement
            // 
            this._cmbForumElement.Dock = System.Windows.Forms.DockStyle.Fill;
            this._cmbForumElement.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._cmbForumElement.Location = new System.Drawing.Point(282, 114);
            this._cmbForumElement.Name = "_cmbForumElement";
            this._cmbForumElement.Size = new System.Drawing.Size(434, 22);
            this._cmbForumElement.TabIndex = 8;
            // 
            // _lblIsVisible
            // 
            this._lblIsVisible.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._lblIsVisible.Location = new System.Drawing.Point(146, 151);
            this._lblIsVisible.Name = "_lblIsVisible";
            this._lblIsVisible.Size = new System.Drawing.Size(130, 14);
            this._lblIsVisible.TabIndex = 9;
            this._lblIsVisible.Text = "Temat jest widoczny:";
            // 
            // _chbIsVisible
            // 
            this._chbIsVisible.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._chbIsVisible.Checked = true;
            this._chbIsVisible.Location = new System.Drawing.Point(282, 151);
            this._chbIsVisible.Name = "_chbIsVisible";
            this._chbIsVisible.Size = new System.Drawing.Size(15, 14);
            this._chbIsVisible.TabIndex = 10;
            // 
            // _lblAttributes
            // 
            this._lblAttributes.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._lblAttributes.Location = new System.Drawing.Point(214, 183);
            this._lblAttributes.Name = "_lblAttributes";
            this._lblAttributes.Size = new System.Drawing.Size(62, 14);
            this._lblAttributes.TabIndex = 11;
            this._lblAttributes.Text = "Atrybuty:";
            // 
            // _chblAttributes
            // 
            this._chblAttributes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._chblAttributes.CheckOnClick = true;
            this._chblAttributes.ColumnWidth = 210;
            this._chblAttributes.Dock = System.Windows.Forms.DockStyle.Fill;
            this._chblAttributes.Location = new System.Drawing.Point(282, 168);
            this._chblAttributes.MultiColumn = true;
            this._chblAttributes.Name = "_chblAttributes";
            this._chblAttributes.Size = new System.Drawing.Size(434, 44);
            this._chblAttributes.TabIndex = 12;
            // 
            // _lblDescription
            // 
            this._lblDescription.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._lblDescription.Location = new System.Drawing.Point(238, 251);
            this._lblDescription.Name = "_lblDescription";
            this._lblDescription.Size = new System.Drawing.Size(38, 14);
            this._lblDescription.TabIndex = 13;
            this._lblDescription.Text = "Opis:";
            // 
            // _txtDescription
            // 
            this._txtDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this._txtDescription.Location = new System.Drawing.Point(282, 218);
            this._txtDescription.Name = "_txtDescription";
            this._txtDescription.Size = new System.Drawing.Size(434, 74);
            this._txtDescription.TabIndex = 14;
            // 
            // _lblPostText
            // 
            this._lblPostText.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._lblPostText.Location = new System.Drawing.Point(150, 351);
            this._lblPostText.Name = "_lblPostText";
            this._lblPostText.Size = new System.Drawing.Size(126, 14);
            this._lblPostText.TabIndex = 15;
            this._lblPostText.Text = "Treść pierwszego postu:";
            // 
            // _txtPostText
            // 
            this._txtPostText.Dock = System.Windows.Forms.DockStyle.Fill;
            this._txtPostText.Location = new System.Drawing.Point(282, 298);
            this._txtPostText.Name = "_txtPostText";
            this._txtPostText.Size = new System.Drawing.Size(434, 114);
            this._txtPostText.TabIndex = 16;
            // 
            // _lblError
            // 
            this._lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this._tlpNew.SetColumnSpan(this._lblError, 2);
            this._lblError.Dock = System.Windows.Forms.DockStyle.Fill;
            this._lblError.Location = new System.Drawing.Point(141, 418);
            this._lblError.Name = "_lblError";
            this._lblError.Size = new System.Drawing.Size(575, 18);
            this._lblError.TabIndex = 17;
            this._lblError.Visible = false;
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
            this._tlpButtons.Location = new System.Drawing.Point(141, 442);
            this._tlpButtons.Name = "_tlpButtons";
            this._tlpButtons.RowCount = 1;
            this._tlpButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this._tlpButtons.Size = new System.Drawing.Size(575, 42);
            this._tlpButtons.TabIndex = 18;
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
            // FNewTopic
            // 
            this.AcceptButton = this._btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._btnCancel;
            this.ClientSize = new System.Drawing.Size(729, 525);
            this.Controls.Add(this._tlpNew);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FNewTopic";
            this.ShowCloseButton = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FNewTopic";
            this._tlpNew.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._pictureBox)).EndInit();
            this._tlpButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._txtStructure.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtTitle.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Keys looked up under the plugin's name in the translator.
        /// </summary>
        internal class TranslationKeys
        {
            public static string TitleFieldRequired = "ForumTopic_TitleFieldRequired";
            public static string FormTopicNew = "FormTopic_NewTopic";
            public static string FormTopicEdit = "FormTopic_EditTopic";
        }
    }
}
