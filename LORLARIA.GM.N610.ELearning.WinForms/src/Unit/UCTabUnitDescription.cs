/*
 * Edits the description, meta keywords and meta description of the record that the parent details
 * control's data manager holds as current. OnInitialize attaches the HTML editor to the ribbon
 * toolbar. DoRestore copies the record into the controls, and DoSave copies the controls back.
 * Both skip the work when no record is current.
 */
using System;
using System.Windows.Forms;

using LORLARIA.FM.N000.Base.WinForms;
using LORLARIA.FM.N000.Base.WinForms.Controls;
using LORLARIA.FM.N000.Base.WinForms.Ribbon;


namespace LORLARIA.GM.N610.ELearning.WinForms.Unit
{
    public partial class UCTabUnitDescription : TabPageContainerControl
    {
        public UCTabUnitDescription()
            : base()
        {
            InitializeComponent();

            this.Dock = DockStyle.Fill;
        }

        #region Properties

        protected UCUnitDetails UCDetails
        {
            // The cast throws if the base details control is not a UCUnitDetails.
            get { return (UCUnitDetails)base.UCBODetails; }
        }

        #endregion Properties

        #region Protected Methods

        protected override void OnInitialize()
        {
            base.OnInitialize();

            HtmlRibbonToolbar.Bind(this._htmlEditorControlDescription);
        }

        public override void DoRestore()
        {
            if (this.UCDetails.DataManager.Current != null)
            {
                this._gMemoEditMetaDescription.Text = this.UCDetails.DataManager.Current.MetaDescription;
                this._gTextBoxMetaKeywords.Text = this.UCDetails.DataManager.Current.MetaKeywords;

                this._htmlEditorControlDescription.SetHtml(this.UCDetails.DataManager.Current.Description);
            }
        }

        public override bool DoSave()
        {
            if (this.UCDetails.DataManager.Current != null)
            {
                // Both meta fields are trimmed, so surrounding whitespace typed by the user is not
                // stored.
                this.UCDetails.DataManager.Current.MetaDescription = this._gMemoEditMetaDescription.Text.Trim();
                this.UCDetails.DataManager.Current.MetaKeywords = this._gTextBoxMetaKeywords.Text.Trim();
                // The HTML body is stored as the editor returns it, without trimming.
                this.UCDetails.DataManager.Current.Description = this._htmlEditorControlDescription.GetHtml();
            }

            // Returns true even when no record is current, so this tab never blocks a save.
            return true;
        }

        #endregion Protected Methods
    }
}
