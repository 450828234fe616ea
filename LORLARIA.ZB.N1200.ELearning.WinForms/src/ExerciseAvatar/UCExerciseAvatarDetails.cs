using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using Gemini.Core.WinForms.Controls;
using Gemini.Core.WinForms.Interface;
using LORLARIA.FM.N000.Base.WinForms.Controls;
using LORLARIA.ZB.N1200.ELearning.BL;
using LORLARIA.ZB.N1200.ELearning.BL.BO;
using Gemini.Core.BL.Base;
using Gemini.Core.BL.Interface;

namespace LORLARIA.ZB.N1200.ELearning.WinForms.ExerciseAvatar
{
    /// <summary>
    /// Kontrolka szczegółów awatara ćwiczenia.
    /// </summary>
    public class UCExerciseAvatarDetails : UCBODetails<BL.BO.ExerciseAvatar, BL.BO.ExerciseAvatar.Search>
    {
        #region Pary dalogowe

        /// <summary>
        /// Indeks zakładki ExerciseAvatar
        /// </summary>
        private const int _IndexTabExerciseAvatar = 0;

        #endregion
        #region Pola

        private ZSBELearning _blZSBELearning = null;

        /// <summary>
        /// Kontrolka grupująca szczegóły ExerciseAvatar
        /// </summary>
        private UCTabExerciseAvatarDetails _tabExerciseAvatarDetails = null;
        #endregion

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
            // UCExerciseAvatarDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UCExerciseAvatarDetails";
            this.ResumeLayout(false);
        }

        #endregion Components Area

        #region Kontrolki zagnieżdżone

        /// <summary>
        /// Kontrolka grupująca szczegóły ExerciseAvatar
        /// </summary>
        public UCTabExerciseAvatarDetails TabExerciseAvatarDetails
        {
            get
            {
                // Created on first access, so the constructor's tab registration and the later
                // Initialize, Save and Restore calls all use the same instance.
                if (_tabExerciseAvatarDetails == null)
                {
                    _tabExerciseAvatarDetails = new UCTabExerciseAvatarDetails();
                }
                return _tabExerciseAvatarDetails;
            }
        }
        #endregion

        #region Właściwości

        /// <summary>
        /// Główna klasa logiki biznesowej
        /// </summary>
        protected ZSBELearning BLZSBELearning
        {
            get
            {
                if(_blZSBELearning == null)
                {
                    // Built once and cached; the Environment current at first access is the one it
                    // keeps.
                    _blZSBELearning = new ZSBELearning(Environment);
                }
                return _blZSBELearning;
            }
        }

        /// <summary>
        /// Indeks kontrolki informacji systemowych
        /// </summary>
        protected int IndexTabSystemInformation
        {
            get { return _IndexTabSystemInformation; }
            set { _IndexTabSystemInformation = value; }
        }
        /// <summary>
        /// Indeks kontrolki informacji systemowych
        /// </summary>
        protected int _IndexTabSystemInformation = 1;
        #endregion

        #region Konstruktor

        /// <summary>
        /// Konstruktor domyślny
        /// </summary>
        public UCExerciseAvatarDetails()
        {
            InitializeComponent();
            AddStandardControlTabs();
            // Lower size limits for this details view: 400 wide and 190 high.
            base.MinimumHorizontalSize = 400;
            base.MinimumVerticalSize = 190;
        }
        
        /// <summary>
        /// Dodanie zakładek z kontrolkami
        /// </summary>
        protected void AddStandardControlTabs()
        {
            // zakładka "Ustawienia"
            base.AddControlAtTab(_IndexTabExerciseAvatar, TabExerciseAvatarDetails,
                "Ustawienia");
            // zakładka "Informacje systemowe"
            base.AddControlAtTab(_IndexTabSystemInformation, TabSystemInformation,
                "Informacje systemowe");
        }
        #endregion

        #region Interfejs publiczny

        /// <summary>
        /// Przypisuje parametry okna i inicjalizuje kontrolki zakładek
        /// </summary>
        public override void Initialize(IPlugIn ParentPlugIn, Gemini.Core.WinForms.Interface.IEnvironment ParentEnvironment)
        {
            // Runs first; the tabs below are handed the Environment property rather than
            // ParentEnvironment.
            base.Initialize(ParentPlugIn, ParentEnvironment);
            // inicjalizacja kontrolek zakładek
            TabExerciseAvatarDetails.Initialize(this, Environment, ParentPlugIn);
            TabSystemInformation.Initialize(this, Environment, ParentPlugIn);
        }
        #endregion

        #region Metody wewnętrzne

        /// <summary>
        /// Operacja zapisania obiektu w trybie Tryb.Details.
        /// </summary>
        protected override MethodResult DoSave()
        {
            MethodResult result = new MethodResult();
            // The tab writes its editor values into the current object first; saving
            // DataManager.Current before this would store the values loaded earlier, not the
            // edited ones.
            TabExerciseAvatarDetails.Save();
            result = BLZSBELearning.Avatar.Save(DataManager.Current);

            return result;
        }

        /// <summary>
        /// Operacja przywrócenia obiektu w trybie Tryb.Details.
        /// </summary>
        protected override bool DoRestore(long? ID)
        {
            bool result = false;
            // A null result leaves DataManager and the tab untouched and reports false.
            var restored = BLZSBELearning.Avatar.Restore(ID);
            if (restored != null)
            {
                result = true;
                // The restored object is loaded before the tab's Restore, which then reads it into
                // its editors; the toolbar is rebuilt only after a successful restore.
                DataManager.LoadData(null, null, restored);
                TabExerciseAvatarDetails.Restore();
                CreateToolbarActions();
            }
            return result;
        }

        /// <summary>
        /// Operacja usunięcia obiektu.
        /// </summary>
        protected override MethodResult DoRemove()
        {
            // The business layer's result is returned to the caller unchanged.
            return BLZSBELearning.Avatar.Remove(DataManager.Current);
        }
        #endregion
    }
}
