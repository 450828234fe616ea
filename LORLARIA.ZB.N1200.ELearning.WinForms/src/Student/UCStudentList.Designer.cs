using System;
using System.Linq;
using System.Windows.Forms;

using LORLARIA.FM.N000.Base.WinForms.Controls;
using LORLARIA.FM.N005.VariableRepository.BL;
using LORLARIA.FM.N005.VariableRepository.BL.BO;
using LORLARIA.ZB.N1200.ELearning.BL;
using LORLARIA.ZB.N1200.ELearning.BL.BO;
using LORLARIA.ZB.N1200.ELearning.BL.BO.View;
using LORLARIA.ZB.N1200.ELearning.WinForms.Dialog;

using Gemini.Core.WinForms.Controls;
using Gemini.Core.WinForms.Controls.Type;
using static Gemini.Dictionary.Text;

using static LORLARIA.ZB.N1200.ELearning.BL.Dictionary.Text;


namespace LORLARIA.ZB.N1200.ELearning.WinForms.Student
{
    public class UCStudentList : FM.N000.Base.WinForms.Controls.UCBOList<BL.BO.View.Student, UCStudentDetails, LORLARIA.ZB.N1200.ELearning.BL.BO.Student.Search>
    {
        private ZSBELearning _blZSBELearning;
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
        private FM.N005.VariableRepository.BL.VariableRepository _blVariableRepository;
        internal FM.N005.VariableRepository.BL.VariableRepository BLVariableRepository
        {
            get
            {
                if (_blVariableRepository == null)
                {
                    _blVariableRepository = new FM.N005.VariableRepository.BL.VariableRepository(Environment);
                }
                return _blVariableRepository;
            }
        }

        public UCStudentList()
        {
            InitializeComponent();
        }


        protected override void InitAll()
        {
            base.InitAll();

            DataManager.AllowedActions = ControlActionType.Update | ControlActionType.Search | ControlActionType.Refresh;


            DataManager.InitColumns("ID","Surename", "Forename", "SchoolName");
            DataManager.ColumnCaptions = new string[] { Gemini.Dictionary.Text.Grid.ID.Value, 
                                                        Gemini.Dictionary.Text.Grid.Surename.Value,
                                                        Gemini.Dictionary.Text.Grid.Forename.Value,                                                       
                                                        BL.Dictionary.Text.Grid.School.SchoolName.Value
            };
        }

        protected override void OnSearch(GDataManagerArgs<BL.BO.View.Student> Args)
        {
            FStudentSearch f = new FStudentSearch();
            f.Initialize(Plugin, Environment);
            f.Search = DataManager.CurrentSearchCriteria;

            if (f.ShowDialog() == DialogResult.OK)
            {
                DataManager.CurrentSearchCriteria = f.Search;
                DataManager.LoadData();
            }
        }

        protected override System.Collections.Generic.IList<BL.BO.View.Student> OnLoadData(GDataManagerArgs Args)
        {
            DataManager.TotalCount = BLZSBELearning.Student.Count();
            return BLZSBELearning.Student.View.Restore(DataManager.CurrentSearchCriteria);
        }

       
        protected override void OnSave(GDataManagerArgs<LORLARIA.ZB.N1200.ELearning.BL.BO.View.Student> Args)
        {
            if (Args.Object != null)
            {
                DetailsView.Save();
                DataManager.RefreshCurrent();               
            }
        }

        protected override BL.BO.View.Student OnCreate(GDataManagerArgs Args)
        {
            return null;
        }

        protected override BL.BO.View.Student DoRestoreCurrent(Gemini.Core.BL.Interface.BO.IBaseUnique<long?> BO)
        {
            return BLZSBELearning.Student.View.Restore(BO);
        }


        public override void DialogResultOK()
        {
            Param.Object = DataManager.Current;
            Param.ObjectTitle = DataManager.Current.DisplayValue;
            Param.ObjectID = DataManager.Current.ID;
            Param.IsObjectValid = true;
            Param.ClientID = BLZSBELearning.ClientID;
            Param.ObjectList = DataManager.GetSelectedObjects().Select(x => (FM.N000.Base.BL.BO.Base)x).ToList();
        }

        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Wymagana metoda obsługi projektanta — nie należy modyfikować
        /// zawartość tej metody z edytorem kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // UCStudentList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UCSchoolYearList";
            this.Size = new System.Drawing.Size(782, 493);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
