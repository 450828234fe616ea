using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Gemini.Core.WinForms.Interface;
using Gemini.Core.WinForms.Base;
using LORLARIA.FM.N000.Base.WinForms.Controls;
using LORLARIA.WA.N300.WebPageManager.BL.BO;
using Gemini.Core.BL.Base;
using static LORLARIA.FM.N000.Base.BL.BO.Base;
using Gemini.Core.BL;
using LORLARIA.FM.N000.Base.BL.BO;
namespace LORLARIA.WA.N300.WebPageManager.WinForms.WebSiteTemplate
{
    /// <summary>
    /// Details editor for one WebSiteTemplate. It hosts a settings tab and a system-information
    /// tab.
    /// </summary>
    public class UCWebSiteTemplateDetails : UCBODetails<LORLARIA.WA.N300.WebPageManager.BL.BO.WebSiteTemplate, LORLARIA.FM.N000.Base.BL.BO.Base.Search>
    {
        #region Stałe
        /// <summary>
        /// The settings tab always sits at index 0.
        /// </summary>
        private const int _IndexTabWebSiteTemplateDetails = 0;
        #endregion

        #region Zmienne lokalne
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Manager warstwy biznesowej
        /// </summary>
        private LORLARIA.WA.N300.WebPageManager.BL.Manager _blManager = null;

        #endregion

        #region Metody

        /// <summary>
        /// Wyczyszczenie wszystkich używanych zasobów.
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

        #region Kod generowany przez Projektanta składników

        /// <summary> 
        /// Wymagana metoda obsługi projektanta — nie należy modyfikować 
        /// zawartość tej metody z edytorem kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // UCWebSiteDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UCWebSiteDetails";
            this.ResumeLayout(false);

        }

        #endregion
        #endregion

        #region Właściwości

        /// <summary>
        /// Właściwość zwracająca zakładkę WebSiteTemplateDetails
        /// </summary>
        public UCTabWebSiteTemplateDetails TabWebSiteTemplateDetails
        {
            get
            {
                if (_tabWebSiteTemplateDetails == null)
                {
                    _tabWebSiteTemplateDetails = new UCTabWebSiteTemplateDetails();
                }

                return _tabWebSiteTemplateDetails;
            }
        }
        private UCTabWebSiteTemplateDetails _tabWebSiteTemplateDetails = null;

        /// <summary>
        /// Menadżer warstwy biznesowej
        /// </summary>
        internal LORLARIA.WA.N300.WebPageManager.BL.Manager BLManager
        {
            get
            {
                // The manager is built once, on first use, with the base.Environment in place at
                // that moment. It is reused after that.
                if (_blManager == null)
                {
                    _blManager = new LORLARIA.WA.N300.WebPageManager.BL.Manager(base.Environment);
                }

                return _blManager;
            }
        }

        /// <summary>
        /// Właściwość mówiąca o indeksie zakładki 'Informacje systemowe'
        /// </summary>
        protected int IndexTabSystemInformation
        {
            get { return _IndexTabSystemInformation; }
            set { _IndexTabSystemInformation = value; }
        }
        /// <summary>
        /// The system-information tab goes at index 1 by default. The tabs are added in the
        /// constructor, so changing this later does not move a tab that is already shown.
        /// </summary>
        protected int _IndexTabSystemInformation = 1;
        #endregion

        #region Konstruktory

        /// <summary>
        /// Konstruktor bezparametrowy
        /// </summary>
        public UCWebSiteTemplateDetails()
        {
            InitializeComponent();

            // This first read of TabWebSiteTemplateDetails creates the settings tab.
            // TabSystemInformation comes from the base class.
            AddStandardControlTabs();

            //ustawienie minimalnych wysokości i szerokości kontrolki
            this.MinimumHorizontalSize = 400;
            this.MinimumVerticalSize = 190;
        }
        #endregion

        #region Przeciążone metody

        /// <summary>
        /// Metoda która odpowiada za dodanie domyślnych zakładek
        /// </summary>
        protected void AddStandardControlTabs()
        {
            AddControlAtTab(_IndexTabWebSiteTemplateDetails, TabWebSiteTemplateDetails, "Ustawienia");
            AddControlAtTab(_IndexTabSystemInformation, TabSystemInformation, "Informacje systemowe");
        }

        /// <summary>
        /// Przeciążenie metody 'Initialize'.
        /// </summary>
        /// <param name="ParentPlugIn"></param>
        /// <param name="ParentEnvironment"></param>
        public override void Initialize(IPlugIn ParentPlugIn, IEnvironment ParentEnvironment)
        {
            // The base must be initialised first because both tabs receive base.Environment.
            base.Initialize(ParentPlugIn, ParentEnvironment);

            // The settings tab casts its UCBODetails to this class to reach DataManager for its
            // Name, FileName and Description bindings.
            TabWebSiteTemplateDetails.Initialize(this, base.Environment, ParentPlugIn);
            TabSystemInformation.Initialize(this, base.Environment, ParentPlugIn);
        }

        /// <summary>
        /// Funkcja odpowiedzialna za usunięcie aktualnego obiektu
        /// </summary>
        /// <returns>wynik operacji</returns>
        protected override MethodResult DoRemove()
        {
            // The business layer's result is returned unchanged, so a failed remove is reported by
            // the caller.
            return BLManager.WebSiteTemplate.Remove(DataManager.Current);  
        }

        /// <summary>
        /// Metoda odpowiedzialna za zapis klasy
        /// </summary>
        protected override MethodResult DoSave()
        {
            MethodResult mr = BLManager.WebSiteTemplate.Save(DataManager.Current);

            return mr;
        }

        /// <summary>
        /// Metoda restore odpowiedzialna za wczytanie klasy na podstawie ID
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        protected override bool DoRestore(long? ID)
        {
            bool Result = false;

            LORLARIA.WA.N300.WebPageManager.BL.BO.WebSiteTemplate Obj = BLManager.WebSiteTemplate.Restore(ID);

            // A null from Restore leaves the loaded data and the toolbar as they were, and returns
            // false.
            if (Obj != null)
            {
                Result = true;
                DataManager.LoadData(null, null, Obj);
                // Toolbar actions are rebuilt only after a successful load.
                CreateToolbarActions();
            }

            return Result;
        }
        #endregion
    }
}
