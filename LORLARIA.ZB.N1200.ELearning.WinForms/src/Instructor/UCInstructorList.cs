/*
 * Lists instructors filtered by the search criteria that DataManager keeps in
 * CurrentSearchCriteria. OnSearch edits those criteria in a dialog, and OnLoadData reads them on
 * every load. Each dialog that changes data (search, single add, CSV import) triggers a reload or
 * returns a view row only when it ends with OK. The business-layer object is created on first use
 * from Environment and reused by every data method.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Gemini.Core.BL.Interface.BO;
using Gemini.Core.WinForms.Controls;
using Gemini.Core.WinForms.Controls.Type;
using LORLARIA.FM.N000.Base.WinForms.Controls;
using LORLARIA.ZB.N1200.ELearning.BL;

namespace LORLARIA.ZB.N1200.ELearning.WinForms.Instructor
{
    using View = LORLARIA.ZB.N1200.ELearning.BL.BO.View;

    /// <summary>
    /// List of instructors with their school. Searching goes through FInstructorSearch, adding one
    /// instructor through FNewInstructor and adding many at once, from a CSV file, through
    /// FNewInstructors. It is also used as a selection list that passes the chosen rows back
    /// through Param.
    /// </summary>
    public partial class UCInstructorList : UCBOList<View.Instructor, UCInstructorDetails, LORLARIA.ZB.N1200.ELearning.BL.BO.Instructor.Search>
    {
        #region Fields

        private ZSBELearning _blZSBELearning;

        #endregion

        #region Constructors

        public UCInstructorList()
        {
            InitializeComponent();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Built lazily because Environment is read here, in the getter, and not in the
        /// constructor.
        /// </summary>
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

            DataManager.AllowedActions = ControlActionType.Add | ControlActionType.Edit | ControlActionType.Delete | ControlActionType.Search | ControlActionType.Refresh;
            // The column names pair one to one, in order, with the captions assigned next, so both
            // lists must change together.
            DataManager.InitColumns("ID", "Surename", "Forename", "Email", "SchoolName");
            DataManager.ColumnCaptions = new string[] {
                Gemini.Dictionary.Text.Grid.ID.Value,
                Gemini.Dictionary.Text.Grid.Surename.Value,
                Gemini.Dictionary.Text.Grid.Forename.Value,
                Gemini.Dictionary.Text.Grid.Email.Value,
                LORLARIA.ZB.N1200.ELearning.BL.Dictionary.Text.Grid.School.SchoolName.Value
            };
        }

        /// <summary>
        /// The dialog starts from the current criteria; on OK its criteria replace them and the
        /// list reloads, while cancelling leaves both criteria and rows unchanged.
        /// </summary>
        protected override void OnSearch(GDataManagerArgs<View.Instructor> Args)
        {
            FInstructorSearch f = new FInstructorSearch();
            f.Initialize(Plugin, Environment);
            f.Search = DataManager.CurrentSearchCriteria;
            if (f.ShowDialog() == DialogResult.OK)
            {
                DataManager.CurrentSearchCriteria = f.Search;
                DataManager.LoadData();
            }
        }

        /// <summary>
        /// TotalCount comes from Instructor.Count(), which is called without the criteria, while
        /// the rows come from the criteria-filtered restore.
        /// </summary>
        protected override IList<View.Instructor> OnLoadData(GDataManagerArgs Args)
        {
            DataManager.TotalCount = BLZSBELearning.Instructor.Count();
            return BLZSBELearning.Instructor.View.Restore(DataManager.CurrentSearchCriteria);
        }

        protected override View.Instructor OnCreate(GDataManagerArgs Args)
        {
            FNewInstructor frm = Gemini.Core.WinForms.Base.Form.Create<FNewInstructor>(Plugin, Environment);
            frm.Initialize(Plugin, Environment);
            // Reading NewInstructor saves the instructor; it stays null when the dialog is
            // cancelled or a field is missing.
            if (frm.ShowDialog() == DialogResult.OK && frm.NewInstructor != null)
            {
                // The saved instructor is read again as a view object, the row type of this list,
                // so it can be inserted as a row.
                return BLZSBELearning.Instructor.View.Restore(frm.NewInstructor);
            }
            return null;
        }

        protected override void OnSave(GDataManagerArgs<View.Instructor> Args)
        {
            if (Args.Object != null)
            {
                DetailsView.Save();
                // The current row is read again after saving so the grid shows the values just
                // stored, including SchoolName.
                DataManager.RefreshCurrent();
            }
        }

        protected override View.Instructor DoRestoreCurrent(IBaseUnique<long?> BO)
        {
            return BLZSBELearning.Instructor.View.Restore(BO);
        }

        #endregion

        #region Toolbar

        /// <summary>
        /// The import action is added to the data group before base.DoCreateToolbarActions adds its
        /// standard actions.
        /// </summary>
        protected override void DoCreateToolbarActions()
        {
            // Adding many instructors at once belongs to the full list, not to the picker.
            if (IsDetailsAvailable)
            {
                ControlActionContainer.Add(Gemini.Core.WinForms.Base.ControlActionContainer.GROUP_DATA, new Gemini.Core.WinForms.Base.ControlActionDescription(
                    "NewInstructors", new Gemini.Core.WinForms.Base.ControlActionKey(ControlActionType.Custom, 52),
                    null,
                    ControlActionVisibilityType.All,
                    LORLARIA.ZB.N1200.ELearning.WinForms.Resources.Contacts_Import,
                    NewInstructors));
            }
            base.DoCreateToolbarActions();
        }

        /// <summary>
        /// Imports instructors from a CSV file (forename;surename;e-mail, one a line) into the chosen
        /// school, then reloads the list.
        /// </summary>
        internal void NewInstructors(object sender, EventArgs e)
        {
            FNewInstructors frm = Gemini.Core.WinForms.Base.Form.Create<FNewInstructors>(Plugin, Environment);
            frm.Initialize(Plugin, Environment);
            // The list reloads only when the import dialog ends with OK; on cancel, rows stay as
            // they were.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                DataManager.LoadData();
            }
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Object, ObjectTitle and ObjectID describe only the current row, while ObjectList holds
        /// every selected row cast to the base BO type. For example, with three rows selected and
        /// the second one current, ObjectList has three entries and ObjectTitle is the second row's
        /// DisplayValue. A current row must exist, because its members are read without a check.
        /// </summary>
        public override void DialogResultOK()
        {
            Param.Object = DataManager.Current;
            Param.ObjectTitle = DataManager.Current.DisplayValue;
            Param.ObjectID = DataManager.Current.ID;
            Param.IsObjectValid = true;
            Param.ClientID = BLZSBELearning.ClientID;
            Param.ObjectList = DataManager.GetSelectedObjects().Select(x => (LORLARIA.FM.N000.Base.BL.BO.Base)x).ToList();
        }

        #endregion
    }
}
