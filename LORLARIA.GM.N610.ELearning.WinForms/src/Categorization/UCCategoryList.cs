/*
 * Shows categories in a grid built on UCBOList, wrapping each categorization business object from
 * BL.ELearning in a CategoryView. InitAll hands the lazily created BL instance and the environment
 * translator to static fields of BaseView, so every view of that generic type shares them, and
 * sets the columns and allowed actions. Search edits the criteria in FSearchCategory and then
 * reloads through OnLoadData, create goes through FNewCategory, and save writes the details view
 * and re-reads the current row. When the list is used as a dialog, DialogResultOK copies the
 * chosen rows into Param for the caller.
 */
namespace LORLARIA.GM.N610.ELearning.WinForms.Categorization
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using LORLARIA.FM.N000.Base.WinForms.Controls;

    using Gemini.Core.WinForms.Base;
    using Gemini.Core.WinForms.Controls;
    using Gemini.Core.WinForms.Controls.Type;
    using Gemini.Core.WinForms.Interface;

    using Gemini.Core.BL.BO;
    using Gemini.Core.BL.Interface;
    using Gemini.Core.BL.Interface.BO;
    using LORLARIA.GM.N610.ELearning.WinForms.Course;
    using M = LORLARIA.GM.N610.ELearning.BL.BO; 

    public class UCCategoryList : UCBOList<CategoryView, UCCategoryDetails, M.Categorization.Search>
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Stays null until BLELearning is first read, and is then reused for the life of the
        /// control.
        /// </summary>
        private LORLARIA.GM.N610.ELearning.BL.ELearning _blELearning;

        public UCCategoryList()
        {
            InitializeComponent();
        }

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
            this.Name = "UCCourseList";
            this.Size = new System.Drawing.Size(782, 493);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Builds the BL object from Environment on first access, so Environment must already be
        /// set by then. An override of this virtual property bypasses the cached field.
        /// </summary>
        protected virtual BL.ELearning BLELearning
        {
            get
            {
                if (this._blELearning == null)
                {
                    this._blELearning = new BL.ELearning(Environment);
                }

                return this._blELearning;
            }
        }

        protected override void InitAll()
        {
            base.InitAll();

            // These are static, so the most recently initialised list sets the BL and translator
            // for every BaseView<M.Categorization, BL.ELearning>.
            BaseView<M.Categorization, BL.ELearning>.ParrentBL = BLELearning;
            BaseView<M.Categorization, BL.ELearning>.Translator = Environment.Translator;

            base.DataManager.SaveMode = GDataManagerSaveMode.AllModified;
            base.DataManager.AllowedActions = ControlActionType.Search | ControlActionType.Save | ControlActionType.Print;

            // In modal mode this replaces the previous assignment, so only Search remains and Save
            // and Print are dropped.
            if (this.Param.ShowMode == ShowMode.Modal)
            {
                base.DataManager.AllowedActions = ControlActionType.Search;
            }

            // The three captions set next follow the same order as these three column names.
            base.DataManager.InitColumns(
                    new string[]
                    {
                        "ID",
                        "Value",
                        "Type"
                    });

            base.DataManager.ColumnCaptions = new string[]
                                                  {
                                                      Gemini.Dictionary.Text.Grid.ID.Value,
                                                      BL.Dictionary.Text.Grid.Text.Value,
                                                      Gemini.Dictionary.Text.Grid.Type.Value
                                                  };
        }

        protected override void OnSave(GDataManagerArgs<CategoryView> Args)
        {
            // A null object means there is nothing to save, so neither the details nor the row are
            // touched.
            if (Args.Object != null)
            {
                // The details are saved first, then the current row is replaced by a new view of
                // what the BL restores for it, so the grid shows the stored values.
                DetailsView.Save();

                DataManager.Current = new CategoryView(BLELearning.Categorizatoin.Restore(DataManager.Current));
            }
        }

        protected override void OnSearch(GDataManagerArgs<CategoryView> Args)
        {
            FSearchCategory form = new FSearchCategory();
            form.Initialize(Plugin, Environment);
            // The form opens with the current criteria. On cancel they stay unchanged and no
            // reload happens.
            form.Search = DataManager.CurrentSearchCriteria;
            if (form.ShowDialog() == DialogResult.OK)
            {
                DataManager.CurrentSearchCriteria = form.Search;
                DataManager.LoadData();
            }
        }

        protected override IList<CategoryView> OnLoadData(GDataManagerArgs Args)
        {
            List<CategoryView> list = new List<CategoryView>();

            // The explicit cast throws InvalidCastException if the criteria hold a non-null object
            // of another type.
            IList<LORLARIA.GM.N610.ELearning.BL.BO.Categorization> mList =this.BLELearning.Categorizatoin.Restore((LORLARIA.GM.N610.ELearning.BL.BO.Categorization.Search)DataManager.CurrentSearchCriteria);
            // Every restored item becomes one row, so TotalCount equals the list size. For
            // example, 12 results give TotalCount 12 and 12 rows.
            DataManager.TotalCount = mList.Count;
                foreach (LORLARIA.GM.N610.ELearning.BL.BO.Categorization mc in mList)
                {                   

                    list.Add(new CategoryView(mc));

                }

            return list;
        }



        protected override CategoryView OnCreate(GDataManagerArgs Args)
        {
            FNewCategory form = Gemini.Core.WinForms.Base.Form.Create<FNewCategory>(Plugin, Environment);
            form.Initialize(this.Plugin, this.Environment);
            // Null is returned both on cancel and when OK was pressed without a NewCategory.
            if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK && form.NewCategory != null)
            {
                return new CategoryView(form.NewCategory);
            }
            else
            {
                return null;
            }
        }


        /// <summary>
        /// Przypisuje obiekty wybarane przez uzytkownika dla zmiennej w param
        /// </summary>
        public override void DialogResultOK()
        {
            Param.Object = DataManager.Current.Source;
            Param.ObjectTitle = DataManager.Current.Value;
            // ObjectID and ObjectTitle describe only the current row, while ObjectList holds the
            // Source of every selected row.
            Param.ObjectID = DataManager.Current.Source.ID;
            Param.IsObjectValid = true;
            Param.ClientID = BLELearning.ClientID;
            Param.ObjectList = DataManager.GetSelectedObjects().Select<CategoryView, LORLARIA.FM.N000.Base.BL.BO.Base>(x => x.Source).ToList();
        }



        /// <summary>
        /// Re-reads the object through the BL by its unique key and wraps the result in a fresh
        /// view.
        /// </summary>
        protected override CategoryView DoRestoreCurrent(IBaseUnique<long?> BO)
        {
            return new CategoryView(this.BLELearning.Categorizatoin.Restore(BO));
        }
    }
}
