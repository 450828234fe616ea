/*
 * Description tab of the competence part details, where the current record's Description is edited
 * as HTML. DoRestore copies the stored HTML into the editor, and DoSave copies the editor's HTML
 * back. Both do nothing when the details control's DataManager has no current record.
 */
using LORLARIA.ZB.N1200.ELearning.BL;
using LORLARIA.FM.N000.Base.WinForms.Controls;
using LORLARIA.FM.N000.Base.WinForms.Ribbon;
using LORLARIA.FM.N000.Base.WinForms;

namespace LORLARIA.ZB.N1200.ELearning.WinForms.CompetencePart
{
    public partial class UCTabCompetencePartDescription : TabPageContainerControl
    {
        #region Public

        public UCTabCompetencePartDescription()
        {
            InitializeComponent();
            this.Dock = System.Windows.Forms.DockStyle.Fill; 
        }

        /// <summary>
        /// Cast of the hosting details control; it throws if this tab sits in a different details
        /// type.
        /// </summary>
        protected UCCompetencePartDetails UCDetails
        {
            get { return (UCCompetencePartDetails)UCBODetails; }
        }

        #endregion

        #region Protected

        protected override void OnInitialize()
        {
            base.OnInitialize();

            // Connects the ribbon's HTML commands to this tab's editor once base initialization
            // has finished.
            HtmlRibbonToolbar.Bind(_htmlEditorControlDescription);
        }

        public override void DoRestore()
        {

            if (UCDetails.DataManager.Current != null)
            {
                HtmlEditor.SetHtml(_htmlEditorControlDescription, UCDetails.DataManager.Current.Description);
            }
        }

        public override bool DoSave()
        {
            if (UCDetails.DataManager.Current != null)
            {
                UCDetails.DataManager.Current.Description = HtmlEditor.GetHtml(_htmlEditorControlDescription);
            }

            // Always reports success, since the description is not validated.
            return true;
        }
        #endregion
    }
}
