/*
 * Shows courses in a grid run by the DataManager of the base list. OnLoadData fetches the courses
 * matching the current search criteria and wraps each in a CourseView. OnSearch edits those
 * criteria in a dialog and reloads, OnCreate adds a course through a dialog, and a row click opens
 * the course editor. InitAll points the shared BaseView statics for course and unit views at this
 * control's ELearning BL and translator, then configures the grid. DialogResultOK hands the
 * current and selected courses back to the caller through Param.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using Gemini.Core.WinForms.Controls;
using Gemini.Core.WinForms.Base;

using LORLARIA.FM.N000.Base.WinForms.Controls;
using LORLARIA.FM.N000.Base.BL.BO;


using Gemini.Core.WinForms.Interface;

using BLELearning = LORLARIA.GM.N610.ELearning.BL.BO.View.Course;
using BO = LORLARIA.GM.N610.ELearning.BL.BO.Course;

namespace LORLARIA.GM.N610.ELearning.WinForms.Course
{
    public partial class UCCourseList : UCBOList<CourseView, UCCourseDetails, LORLARIA.GM.N610.ELearning.BL.BO.Course.Search>
    {

        /// <summary>
        /// Backing field for BLELearning; it is created on first access and then reused for the
        /// life of the control.
        /// </summary>
        private LORLARIA.GM.N610.ELearning.BL.ELearning _blELearning;

        public UCCourseList()
        {
            InitializeComponent();            
        }


        /// <summary>
        /// Builds the ELearning BL from this.Environment on first read. It must therefore not be
        /// read before Environment is set, or the BL is built from whatever Environment holds then.
        /// </summary>
        protected virtual LORLARIA.GM.N610.ELearning.BL.ELearning BLELearning
        {
            get
            {
                if (_blELearning == null)
                {
                    _blELearning =
                        new LORLARIA.GM.N610.ELearning.BL.ELearning(this.Environment);                        
                }
                return _blELearning;
            }
        }


        protected override void InitAll()
        {
            base.InitAll();
            // ParrentBL and Translator are static members of BaseView. Every Course and Unit view
            // shares them, so the last control to run InitAll decides which BL and translator they
            // use.
            Gemini.Core.BL.BO.BaseView<LORLARIA.GM.N610.ELearning.BL.BO.View.Course, LORLARIA.GM.N610.ELearning.BL.ELearning>.ParrentBL = BLELearning;
            Gemini.Core.BL.BO.BaseView<LORLARIA.GM.N610.ELearning.BL.BO.View.Course, LORLARIA.GM.N610.ELearning.BL.ELearning>.Translator = Environment.Translator;

            Gemini.Core.BL.BO.BaseView<LORLARIA.GM.N610.ELearning.BL.BO.View.Unit, LORLARIA.GM.N610.ELearning.BL.ELearning>.ParrentBL = BLELearning;
            Gemini.Core.BL.BO.BaseView<LORLARIA.GM.N610.ELearning.BL.BO.View.Unit, LORLARIA.GM.N610.ELearning.BL.ELearning>.Translator = Environment.Translator;


            DataManager.AppendNewObject = false;
            DataManager.SaveMode = Gemini.Core.WinForms.Controls.GDataManagerSaveMode.Automatic;
            DataManager.AllowedActions =
                Gemini.Core.WinForms.Controls.Type.ControlActionType.Choice |
                Gemini.Core.WinForms.Controls.Type.ControlActionType.Refresh |
                Gemini.Core.WinForms.Controls.Type.ControlActionType.Add |
                Gemini.Core.WinForms.Controls.Type.ControlActionType.Search |
                Gemini.Core.WinForms.Controls.Type.ControlActionType.Details |
                Gemini.Core.WinForms.Controls.Type.ControlActionType.Edit;
            // In Choice mode the whole action set above is replaced, not extended, which leaves
            // only Choice.
            if (Param.ShowMode == ShowMode.Choice)
            {
                DataManager.AllowedActions = Gemini.Core.WinForms.Controls.Type.ControlActionType.Choice;
            }
            // Column names and captions are matched by position (ID, Title, CreateDate), so both
            // arrays must keep the same order and length.
            DataManager.InitColumns(new String[] { "ID", "Title", "CreateDate" });
            DataManager.ColumnCaptions = new String[] { Gemini.Dictionary.Text.Grid.ID.Value, Gemini.Dictionary.Text.Grid.Title.Value, Gemini.Dictionary.Text.Grid.CreateDate.Value };
        }


        protected override void OnSave(GDataManagerArgs<CourseView> Args)
        {
            // With no current object nothing is saved. Otherwise the details view saves its edits
            // and only the current row is refreshed.
            if (Args.Object != null)
            {
                DetailsView.Save();
                DataManager.RefreshCurrent();
            }
        }

        protected override CourseView DoRestoreCurrent(Gemini.Core.BL.Interface.BO.IBaseUnique<long?> BO)
        {
            // Reloads the course by its ID through the BL and wraps it in a new CourseView, so the
            // row shows the stored data.
            return new CourseView(BLELearning.Course.View.RestoreByID(BO));
        }

        protected override void OnSearch(GDataManagerArgs<CourseView> Args)
        {
            FSearchCourse F = new FSearchCourse();
            F.Initialize(this.Plugin, this.Environment);

            // The dialog starts from the criteria already in use. On any result but OK they stay
            // unchanged and nothing is reloaded.
            F.Search = DataManager.CurrentSearchCriteria;
            if (F.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                DataManager.CurrentSearchCriteria = F.Search;
                DataManager.LoadData();
                                
            }
        }

        protected override IList<CourseView> OnLoadData(GDataManagerArgs Args)
        {
            // TotalCount is the count of the courses matching CurrentSearchCriteria.
            DataManager.TotalCount = this.BLELearning.Course.Count(DataManager.CurrentSearchCriteria);            

            List<CourseView> ViewList = new List<CourseView>();
            // Count and Restore are given the same criteria, so TotalCount and the returned list
            // describe one query.
            IList<LORLARIA.GM.N610.ELearning.BL.BO.View.Course> ListBO = this.BLELearning.Course.View.Restore(DataManager.CurrentSearchCriteria);
            foreach (LORLARIA.GM.N610.ELearning.BL.BO.View.Course BO in ListBO)
            {
                ViewList.Add(new CourseView(BO));
            }
            return ViewList;
        }

        protected override CourseView OnCreate(GDataManagerArgs Args)
        {

            FNewCourse F =
                Gemini.Core.WinForms.Base.Form.Create<FNewCourse>(this.Plugin, this.Environment);
            F.Initialize(this.Plugin, this.Environment);
            // Returns null when the dialog is not confirmed or yields no NewUnit. Otherwise the
            // new course is read back by ID so the grid gets a full CourseView.
            if (F.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (F.NewUnit != null)
                {
                    return new CourseView(BLELearning.Course.View.RestoreByID(F.NewUnit));
                }
            }

            return null;
        }

        protected override void OnRowClick()
        {
            // Opens the CourseEdit window of this plugin, passing the underlying course of the
            // current row as its parameter.
            this.Environment.WindowsHandler.Show(
                Plugin.Name,
                new Gemini.Core.WinForms.Base.AccessDescription(LORLARIA.GM.N610.ELearning.BL.Dictionary.Objects.UI.CourseEdit),
                new LORLARIA.FM.N000.Base.WinForms.Classes.Param(DataManager.Current.Source));
        }


        #region IDialogResult

        public override void DialogResultOK()
        {
            // Fills Param for whoever opened this list. The current row becomes the single chosen
            // object, with its title and ID. ObjectList carries every selected row, mapped to its
            // Course.
            Param.Object = DataManager.Current.Source;
            Param.ObjectTitle = DataManager.Current.Title;
            Param.ObjectID = DataManager.Current.Source.ID;
            Param.IsObjectValid = true;

            Param.ClientID = BLELearning.ClientID;
            Param.ObjectList = DataManager.GetSelectedObjects().Select<CourseView, LORLARIA.FM.N000.Base.BL.BO.Base>(x => x.Course).ToList();
        }
        #endregion IDialogResult
    }
}
