using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Gemini.Core.BL.Interface.BO;
using Gemini.Core.WinForms.Controls;
using Gemini.Core.WinForms.Controls.Type;
using LORLARIA.FM.N000.Base.WinForms.Controls;
using LORLARIA.ZB.N1200.ELearning.BL;

namespace LORLARIA.ZB.N1200.ELearning.WinForms.Competence
{
    using View = LORLARIA.ZB.N1200.ELearning.BL.BO.View;

    /// <summary>
    /// List of competences in their order (Weight), with the details of the chosen one beside it.
    /// Moving a row swaps the order of two competences; a double click opens the competence in its
    /// own window. It is also used as a selection list that passes the chosen rows back through
    /// Param.
    /// </summary>
    public partial class UCCompetenceList : UCBOList<View.Competence, UCCompetenceDetails, BL.BO.Competence.Search>
    {
        #region Fields

        private ZSBELearning _blZSBELearning;

        #endregion

        #region Constructors

        public UCCompetenceList()
        {
            InitializeComponent();
        }

        #endregion

        #region Properties

        protected ZSBELearning BLZSBELearning
        {
            get
            {
                if (_blZSBELearning == null)
                {
                    _blZSBELearning = new ZSBELearning(Environment);
                }
                return _blZSBELearning;
            }
        }

        #endregion

        #region DataManager

        protected override void InitAll()
        {
            base.InitAll();

            DataManager.AllowedActions = ControlActionType.Add | ControlActionType.Delete | ControlActionType.Move | ControlActionType.Refresh;

            // Weight is the position of the competence, shown under the LP caption.
            DataManager.InitColumns("Weight", "ID", "Name", "IsActive");
            DataManager.ColumnCaptions = new string[] { Gemini.Dictionary.Text.Grid.LP.Value, Gemini.Dictionary.Text.Grid.ID.Value, Gemini.Dictionary.Text.Grid.Name.Value, Gemini.Dictionary.Text.Grid.Enabled.Value };
            DataManager.OnMove += new GDataManagerMoveEventHandler<View.Competence>(OnMove);
        }

        protected override IList<View.Competence> OnLoadData(GDataManagerArgs Args)
        {
            DataManager.TotalCount = BLZSBELearning.Competence.Count();
            return BLZSBELearning.Competence.View.Restore();
        }

        protected override View.Competence OnCreate(GDataManagerArgs Args)
        {
            FNewCompetence fNewCompetence = FNewCompetence.Create<FNewCompetence>(Plugin, Environment);
            fNewCompetence.Initialize(Plugin, Environment);
            if (fNewCompetence.ShowDialog() == DialogResult.OK && fNewCompetence.NewCompetence != null)
            {
                // The new competence is re-read as a view object, the row type of the list.
                return BLZSBELearning.Competence.View.Restore(fNewCompetence.NewCompetence);
            }
            return null;
        }

        protected override void OnSave(GDataManagerArgs<View.Competence> Args)
        {
            if (Args.Object != null)
            {
                DetailsView.Save();
                DataManager.RefreshCurrent();
            }
        }

        protected override View.Competence DoRestoreCurrent(IBaseUnique<long?> BO)
        {
            return BLZSBELearning.Competence.View.Restore(BO);
        }

        /// <summary>
        /// Swaps the two competences' weights; every row's Weight is then re-read, because the BL
        /// renumbers all competences after the swap.
        /// </summary>
        private void OnMove(GDataManagerMoveArgs<View.Competence> Args)
        {
            if (DataManager.Current != null)
            {
                Args.Success = BLZSBELearning.Competence.Switch(Args.Object, Args.ObjectTo);
                foreach (View.Competence competence in DataManager.GetObjectCollection())
                {
                    competence.Weight = BLZSBELearning.Competence.View.Restore(competence).Weight;
                }
            }
        }

        protected override void OnRowClick()
        {
            Environment.WindowsHandler.Show(Plugin.Name, new Gemini.Core.WinForms.Base.AccessDescription(LORLARIA.ZB.N1200.ELearning.BL.Dictionary.Objects.UI.CompetenceEdit), new LORLARIA.FM.N000.Base.WinForms.Classes.Param(DataManager.Current));
        }

        #endregion

        #region Public methods

        public override void DialogResultOK()
        {
            Param.Object = DataManager.Current;
            Param.ObjectTitle = DataManager.Current.Name;
            Param.ObjectID = DataManager.Current.ID;
            Param.IsObjectValid = true;
            Param.ClientID = BLZSBELearning.ClientID;
            Param.ObjectList = DataManager.GetSelectedObjects().Select(x => (LORLARIA.FM.N000.Base.BL.BO.Base)x).ToList();
        }

        #endregion
    }
}
