using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Gemini.Core.BL.BO;
using Gemini.Core.WinForms.Controls;
using Gemini.Core.WinForms.Controls.Type;
using Gemini.Core.WinForms.Interface;
using LORLARIA.FM.N000.Base.WinForms.Controls;
using LORLARIA.ZB.N1200.ELearning.BL;
using LORLARIA.ZB.N1200.ELearning.BL.BO;
using Gemini.Core.BL.Base;
using Gemini.Core.BL.Interface.BO;
using Gemini.Core.BL.Interface;
using BL = LORLARIA.ZB.N1200.ELearning.BL;

namespace LORLARIA.ZB.N1200.ELearning.WinForms.EvaluationSheet
{
    public partial class UCEvaluationSheetList : UCBOList<BL.BO.EvaluationSheet, UCEvaluationSheetDetails, BL.BO.EvaluationSheet.Search>
    {
        #region Components Area

        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private IContainer components = null;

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

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować.
        /// Zawartość tej metody nie może być modyfikowana przy użyciu edytora kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // UCBOList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UCSchoolYearList";
            this.Size = new System.Drawing.Size(782, 493);
            this.ResumeLayout(false);
        }

        #endregion Components Area

        #region Private fields

        private ZSBELearning _blZSBELearning;
        private LORLARIA.FM.N005.VariableRepository.BL.VariableRepository _blVariableRepository;

        #endregion Private fields

        #region Constructor

        public UCEvaluationSheetList()
        {
            InitializeComponent();
        }

        #endregion Constructor

        #region Properties

        /// <summary>
        /// Właściwość dostępowa do warstwy logiki biznesowej ZSBELearning
        /// </summary>
        protected ZSBELearning BLZSBELearning
        {
            get
            {
                // Created once on first access with the Environment current at that moment.
                if (_blZSBELearning == null)
                {
                    _blZSBELearning = new ZSBELearning(Environment);
                }
                return _blZSBELearning;
            }
        }

        /// <summary>
        /// Built on first access and cached for the life of this control; internal, so it is
        /// visible within this assembly.
        /// </summary>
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

        #endregion

        #region Methods

        /// <summary>
        /// Inicjalizuje kolumny listy arkuszy ocen
        /// </summary>
        protected override void InitAll()
        {
            base.InitAll();
            // Flags are combined bitwise; only these five actions are offered on this list.
            DataManager.AllowedActions = ControlActionType.Add | ControlActionType.Save | ControlActionType.Restore | ControlActionType.Remove | ControlActionType.Search;
            DataManager.InitColumns(new[] { "ID", "Name", "Salary", "From", "To" });
            // Captions are matched to columns by position, so this array must keep the same order
            // and count, five, as InitColumns above.
            DataManager.ColumnCaptions = new[]
                {
                    Gemini.Dictionary.Text.Grid.ID.Value,
                    BL.Dictionary.Text.Grid.EvaluationSheet.Name.Value,
                    BL.Dictionary.Text.Grid.EvaluationSheet.Salary.Value,
                    BL.Dictionary.Text.Grid.EvaluationSheet.From.Value,
                    BL.Dictionary.Text.Grid.EvaluationSheet.To.Value,
                };
        }

        /// <summary>
        /// Załadowuje dane
        /// </summary>
        /// <param name="Args"></param>
        /// <returns></returns>
        protected override IList<BL.BO.EvaluationSheet> OnLoadData(GDataManagerArgs Args)
        {
            // Count and list are fetched by two separate calls, and Args is passed to neither.
            DataManager.TotalCount = BLZSBELearning.EvaluationSheet.Count();
            return BLZSBELearning.EvaluationSheet.Restore();
        }

        /// <summary>
        /// Tworzenie nowego arkusza ocen
        /// </summary>
        /// <param name="Args"></param>
        /// <returns></returns>
        protected override BL.BO.EvaluationSheet OnCreate(GDataManagerArgs Args)
        {
            // Stored at once as the last sheet, its band ending at 100 as the last one's does, so the
            // details show it by its ID and Save gives it its name and the start of its band.
            BL.BO.EvaluationSheet evaluationSheet = BLZSBELearning.EvaluationSheet.New();
            evaluationSheet.Weight = BLZSBELearning.EvaluationSheet.Count() + 1;
            evaluationSheet.To = 100;
            return BLZSBELearning.EvaluationSheet.Save(evaluationSheet).Success ? evaluationSheet : null;
        }

        /// <summary>
        /// Odtwarza pojedynczy arkusz ocen
        /// </summary>
        /// <param name="BO"></param>
        /// <returns></returns>
        protected override BL.BO.EvaluationSheet DoRestoreCurrent(IBaseUnique<long?> BO)
        {
            return BLZSBELearning.EvaluationSheet.Restore(BO);
        }

        /// <summary>
        /// Wykonuje procedurę wyboru obiektu.
        /// </summary>
        public override void DialogResultOK()
        {
            // DataManager.Current is read for the object, its title and its ID, so all three
            // describe the same focused row.
            Param.Object = DataManager.Current;
            Param.ObjectTitle = DataManager.Current.DisplayValue;
            Param.ObjectID = DataManager.Current.ID;
            Param.IsObjectValid = true;
            // The client ID is taken from the business layer rather than from the selected sheet.
            Param.ClientID = BLZSBELearning.ClientID;
            // The focused row fills the single-object fields, while ObjectList carries every
            // selected row cast to the base business type; with several rows selected the two can
            // differ.
            Param.ObjectList = DataManager.GetSelectedObjects().Select(x => (LORLARIA.FM.N000.Base.BL.BO.Base)x).ToList();
        }

        /// <summary>
        /// Operacja zapisywania obiektu
        /// </summary>
        /// <param name="Args"></param>
        protected override void OnSave(GDataManagerArgs<BL.BO.EvaluationSheet> Args)
        {
            // With no object in Args nothing is saved and the list is not reloaded.
            if (Args.Object != null)
            {
                DetailsView.Save();
                // Reloads after the details are saved, so the grid shows the stored values.
                DataManager.LoadData();
            }
        }
        #endregion
    }
}
