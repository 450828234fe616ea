/*
 * Dialog for entering a forum element's name and icon path, used both to create a new element and
 * to edit an existing one. Initialize sets the placeholder image and the new-element title through
 * the translator. Assigning ForumElement afterwards copies the element's values into the fields
 * and controls and switches the title to edit mode. On OK a non-empty name is required. The name
 * and icon text are then kept in ForumElementName and ForumElementIconURL, and are also written
 * back onto the element if one was assigned. The icon path can only come from the file browser,
 * since its text box is read-only.
 */
namespace LORLARIA.GM.N612.Forum.WinForms.Dialog
{
    using Gemini.Core.WinForms.Interface;
    using LORLARIA.FM.N000.Base.WinForms.Controls;
    using LORLARIA.GM.N612.Forum.BL.BO;
    using System;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    /// <summary>
    /// Dialog - nowy element forum
    /// </summary>
    public partial class FNewForumElement : LORLARIA.FM.N000.Base.WinForms.Controls.Form
    {
        #region Variables

        /// <summary>
        /// Element forum
        /// </summary>
        private ForumElement _forumElement = null;
        /// <summary>
        /// Nazwa forum
        /// </summary>
        private string _forumElementName = null;
        /// <summary>
        /// URL ikona
        /// </summary>
        private string _forumElementIconURL = null;

        #endregion

        #region Constructor

        /// <summary>
        /// Konstruktor domyślny
        /// </summary>
        public FNewForumElement()
        {
            this.InitializeComponent();
        }

        #endregion

        #region Translation keys

        /// <summary>
        /// These strings are lookup keys passed to Environment.Translator together with the plugin
        /// name, not display text.
        /// </summary>
        internal class TranslationKeys
        {
            public TranslationKeys() { }

            public static string NameFieldRequired = "ForumElement_NameFieldRequired";
            public static string ForumElementEditForm = "ForumElement_EditForm";
            public static string ForumElementNewForm = "ForumElement_NewForm";
        }

        #endregion

        #region Standard methods

        /// <summary>
        /// Inicjalizacja kontrolki
        /// </summary>
        public override void Initialize(IPlugIn ParentPlugIn, IEnvironment Environment)
        {
            base.Initialize(ParentPlugIn, Environment);

            // This placeholder stays unless LoadDialog finds an existing file at the stored icon
            // path, or the file browser picks a new image.
            this._pictureBox.Image = global::LORLARIA.GM.N612.Forum.WinForms.Properties.Resources.NoImage_128x128;

            // Initialize always sets this title, so ForumElement has to be assigned after
            // Initialize, or the edit title set by LoadDialog is overwritten.
            this.Text = Environment.Translator[this.Plugin.Name, TranslationKeys.ForumElementNewForm];
        }

        #endregion

        #region Properties

        /// <summary>
        /// Element forum
        /// </summary>
        public ForumElement ForumElement
        {
            // The value must not be null, because value.Name is read before LoadDialog runs. Any
            // name or icon set earlier through the other properties is replaced here.
            set
            {
                this._forumElement = value;
                this._forumElementName = value.Name;
                this._forumElementIconURL = value.IconURL;

                // Załaduj obiekt w dialogu
                this.LoadDialog();
            }
            get { return this._forumElement; }
        }
        /// <summary>
        /// Element forum - nazwa
        /// </summary>
        public string ForumElementName
        {
            // These setters only store the value and never fill the controls, so in practice the
            // properties serve as results read after OK.
            set { this._forumElementName = value; }
            get { return this._forumElementName; }
        }
        /// <summary>
        /// Element forum - url do ikony
        /// </summary>
        public string ForumElementIconURL
        {
            set { this._forumElementIconURL = value; }
            get { return this._forumElementIconURL; }
        }

        #endregion

        #region Control methods

        /// <summary>
        /// The designer already gives this button DialogResult.OK. Setting None below keeps the
        /// form open. Only a null or empty name is rejected; a name made only of spaces passes.
        /// </summary>
        private void _btnOK_Click(object sender, EventArgs e)
        {
            // Jeżeli pole jest puste to wyświetl komunikat
            if (string.IsNullOrEmpty(this._txtName.Text))
            {
                this._lblError.Visible = true;
                this._lblError.Text = this.Environment.Translator[this.Plugin.Name, TranslationKeys.NameFieldRequired];
                this.DialogResult = System.Windows.Forms.DialogResult.None;
                return;
            }

            this._forumElementName = this._txtName.Text;
            this._forumElementIconURL = this._txtIconURL.Text;

            // Jeżeli edycja elementu to zmień dane
            if (this._forumElement != null)
            {
                // Edit mode changes the assigned object in place. In new mode the caller reads the
                // two properties instead.
                this._forumElement.Name = this._forumElementName;
                this._forumElement.IconURL = this._forumElementIconURL;
            }

            // Zamknij dialog
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void _btnPath_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();

            ofd.Filter = "Image Files|*.jpg;*.gif;*.bmp;*.png;*.jpeg|All Files|*.*";
            ofd.InitialDirectory = "c:\\";
            ofd.Multiselect = false;

            // Opens the browser in the folder of the icon file already chosen; otherwise (no icon,
            // a web address or a file no longer there) the start folder above is used.
            if (!string.IsNullOrEmpty(this._txtIconURL.Text) && File.Exists(this._txtIconURL.Text))
            {
                FileInfo fi = new FileInfo(this._txtIconURL.Text);
                ofd.InitialDirectory = fi.DirectoryName;
            }

            if (ofd.ShowDialog() == DialogResult.OK)
            {
                // Setting ImageLocation loads the chosen file into the preview. If the browser is
                // cancelled, the text box and the image stay as they were.
                this._txtIconURL.Text = ofd.FileName;
                this._pictureBox.ImageLocation = ofd.FileName;
            }

            // Zwolnij zasoby
            ofd.Dispose();

        }

        #endregion

        #region Common methods

        /// <summary>
        /// Załaduj element forum
        /// </summary>
        private void LoadDialog()
        {
            // When called from the ForumElement setter, this check always passes, because the
            // setter has already used value.
            if (this._forumElement != null)
            {
                this._txtName.Text = this._forumElementName;
                this._txtIconURL.Text = this._forumElementIconURL;

                if (!string.IsNullOrEmpty(this._forumElementIconURL) && File.Exists(this._forumElementIconURL))
                {
                    // Only a local file that exists is loaded. A web address or a missing file
                    // keeps the placeholder image, while the text box still shows the path.
                    this._pictureBox.Image = Image.FromFile(this._forumElementIconURL);
                }

                this.Text = this.Environment.Translator[this.Plugin.Name, TranslationKeys.ForumElementEditForm];
            }

        }

        #endregion
    }
}
