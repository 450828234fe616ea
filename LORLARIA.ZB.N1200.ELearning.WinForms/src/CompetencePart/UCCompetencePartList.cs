/*
 * Shows competence parts in a list grid, with UCCompetencePartDetails as the detail pane. InitAll
 * hands the shared ZSBELearning object to the view base class and sets the allowed actions and
 * grid columns. OnLoadData, DoRestoreCurrent and OnCreate get records from the business layer and
 * wrap each one in a CompetencePartView row. OnRowClick opens a separate edit window for the
 * current row. DialogResultOK copies the current and selected rows into Param so a caller can read
 * them when the list is used as a picker.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Gemini.Core.BL.Interface.BO;
using Gemini.Core.WinForms.Controls;
using Gemini.Core.WinForms.Controls.Type;
using Gemini.Core.WinForms.Interface;
using LORLARIA.FM.N000.Base.BL.BO;
using LORLARIA.FM.N000.Base.WinForms.Classes;
using LORLARIA.FM.N000.Base.WinForms.Controls;
using LORLARIA.ZB.N1200.ELearning.BL;

namespace LORLARIA.ZB.N1200.ELearning.WinForms.CompetencePart
{
    public class UCCompetencePartList : UCBOList<CompetencePartView, UCCompetencePartDetails, BL.BO.CompetencePart.Search>
    {
        #region Standard Interfaces
        #region Constructors
        public UCCompetencePartList()
        {
            InitializeComponent();
        }
        #endregion
        #region Variables
        #region Variables business logic

        /// <summary>
        /// Stays null until BLZSBELearning is first read.
        /// </summary>
        private ZSBELearning _blZSBELearning;

        /// <summary>
        /// Creates the business-logic object from Environment on first read and returns that same
        /// instance afterwards, so InitAll and the data hooks all share one object. It must not be
        /// read before Environment is available.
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
        #endregion
        #endregion


        #region IControl Members

        protected override void InitAll()
        {
            base.InitAll();

            // ParrentBL is a static member of the closed generic BaseView type, so every control
            // that assigns it shares one value, and the last assignment wins.
            Gemini.Core.BL.BO.BaseView<BL.BO.View.CompetencePart, ZSBELearning>.ParrentBL = BLZSBELearning;

            DataManager.SaveMode = GDataManagerSaveMode.List;

            // Select-list mode replaces this set rather than adding to it. A picker keeps only
            // refresh and cannot add, delete or edit.
            DataManager.AllowedActions = ControlActionType.Add | ControlActionType.Delete | ControlActionType.Edit | ControlActionType.View | ControlActionType.RefreshCurrent;
            if (Param.ShowMode == ShowMode.SelectList)
                DataManager.AllowedActions =  ControlActionType.RefreshCurrent;


            // Names and captions are matched by position. Both arrays hold five entries and must
            // keep the same order, so "IsActive" shows under the Enabled caption.
            DataManager.InitColumns(new[] { "ID", "Name", "Competence","IsValid", "IsActive" });
            DataManager.ColumnCaptions = new[] { Gemini.Dictionary.Text.Grid.ID.Value, Gemini.Dictionary.Text.Grid.Name.Value, BL.Dictionary.Text.Grid.Competence.Value, BL.Dictionary.Text.Grid.IsValid.Value, Gemini.Dictionary.Text.Grid.Enabled.Value};

        }
        /// <summary>
        /// Saves only when the arguments carry an object. The details pane does the saving itself,
        /// and the current row is then refreshed so the grid shows the stored values.
        /// </summary>
        protected override void OnSave(GDataManagerArgs<CompetencePartView> Args)
        {
            if (Args.Object != null)
            {
                DetailsView.Save();
                DataManager.RefreshCurrent();
            }
        }
        /// <summary>
        /// Reloads a single row by its key through the view layer. This is how a row is refreshed
        /// after a save.
        /// </summary>
        protected override CompetencePartView DoRestoreCurrent(IBaseUnique<long?> BO)
        {
            return new CompetencePartView(BLZSBELearning.CompetencePart.View.Restore(BO));
        }
        /// <summary>
        /// TotalCount comes from a separate Count() call and not from the length of the list. Every
        /// view record is loaded, and no search criteria from Args are applied.
        /// </summary>
        protected override IList<CompetencePartView> OnLoadData(GDataManagerArgs Args)
        {
            List<CompetencePartView> oList = new List<CompetencePartView>();
            DataManager.TotalCount = BLZSBELearning.CompetencePart.Count();
            List<BL.BO.View.CompetencePart> listCompetencePart = BLZSBELearning.CompetencePart.View.Restore();
            foreach (BL.BO.View.CompetencePart CompetencePart in listCompetencePart)
            {
                oList.Add(new CompetencePartView(CompetencePart));
            }
            return oList;
        }
        /// <summary>
        /// Returns null if the dialog is cancelled or gives no object. Otherwise the new object is
        /// restored through the view layer, so the row carries the same fields as rows loaded by
        /// OnLoadData.
        /// </summary>
        protected override CompetencePartView OnCreate(GDataManagerArgs Args)
        {
            FNewCompetencePart fNewCompetencePart = FNewCompetencePart.Create<FNewCompetencePart>(Plugin, Environment);
            fNewCompetencePart.Initialize(Plugin, Environment);
            if (fNewCompetencePart.ShowDialog() == DialogResult.OK && fNewCompetencePart.NewCompetencePart != null)
            {
                return new CompetencePartView(BLZSBELearning.CompetencePart.View.Restore(fNewCompetencePart.NewCompetencePart));
            }

            return null;
        }

        /// <summary>
        /// Needs a current row, because its Source is passed to the edit window inside a new Param.
        /// </summary>
        protected override void OnRowClick()
        {   
            Environment.WindowsHandler.Show(Plugin.Name, new Gemini.Core.WinForms.Base.AccessDescription(LORLARIA.ZB.N1200.ELearning.BL.Dictionary.Objects.UI.CompetencePartEdit), new LORLARIA.FM.N000.Base.WinForms.Classes.Param(DataManager.Current.Source));
        }
        #endregion

        /// <summary>
        /// Fills Param for the caller. The title and ID come from the current row, and ObjectList
        /// holds the Source of every selected row as base objects. IsObjectValid is set to true
        /// without any check.
        /// </summary>
        public override void DialogResultOK()
        {
            Param.Object = DataManager.Current.Source;
            Param.ObjectTitle = DataManager.Current.Name;
            Param.ObjectID = DataManager.Current.ID;
            Param.IsObjectValid = true;
            Param.ClientID = BLZSBELearning.ClientID;
            Param.ObjectList = DataManager.GetSelectedObjects().Select(x => x.Source).ToList<LORLARIA.FM.N000.Base.BL.BO.Base>();
            
        }


        #region Component Designer generated code

        private IContainer components = null;

        /// <summary>
        /// Disposes the designer container, if one was created, before the base class cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UCCompetencePartList";
            this.Size = new System.Drawing.Size(782, 493);
            this.ResumeLayout(false);
        }

        #endregion
    
    }
}
