using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Gemini.Core.BL.Interface.BO;
using Gemini.Core.WinForms.Controls;
using Gemini.Core.WinForms.Controls.Type;
using Gemini.Core.WinForms.Interface;
using static LORLARIA.FM.N000.Base.BL.BO.Base;
using LORLARIA.FM.N000.Base.WinForms.Classes;
using LORLARIA.FM.N001.Account.BL.BO;

namespace LORLARIA.FM.N000.Base.WinForms.Controls
{
    /// <summary>
    /// Třída slouží k editaci objektů v detailním zobrazení s tím, že uživatel nejdříve nevybírá objekt v seznamu a pak až v detailu ho může upravovat
    /// ale rovnou otevře detailní zobrazení a je vytvořen nový objekt, se kterým může ihned začít pracvat.\n
    /// Zároveň se jedná o výchozí následník třídy pro detailní zobrazení objektu UCBOEdit<T>.\n
    /// 
    /// Používá tyto hodnoty Param:\n
    ///  ObjectID = (long?) identifikátor v objektu v databázi\n
    ///  ClientID = (long?) Uživatelské ID, pro tyto uživatele se načítají data\n
    ///  (Pokud je ObjectID a ClientID prázdné vloží se na stránku nový neuložený objekt pro vyplnění uživatelem)
    /// </summary>
    /// <typeparam name="U">Objekt detailu</typeparam>
    public class UCBOEditDummy<U> : UCBOEdit<Dummy, U, Search> where U : UserControl<Search>, IUCBODetails, new()
    {
        #region Property
        /// <summary>
        /// Datové třídy
        /// </summary>
        private LORLARIA.FM.N001.Account.BL.Dummy _blDummy;

        /// <summary>
        /// Kontejner pro komponenty.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Hromadná logika
        /// </summary>
        private LORLARIA.FM.N001.Account.BL.Dummy BLDummy
        {
            get
            {
                if(_blDummy == null)
                {
                    // Created on first use, so Environment is read at that point rather than
                    // during construction.
                    _blDummy = new LORLARIA.FM.N001.Account.BL.Dummy(Environment);
                }
                return _blDummy;
            }
        }
        #endregion

        /// <summary>
        /// Konstruktor.
        /// </summary>
        public UCBOEditDummy()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Inicializace.
        /// </summary>
        protected override void InitAll()
        {
            base.InitAll();

            // Plain assignment replaces the whole mask, including the MultiSearch removal made
            // when the manager was created. Save is the only way to OnSave, which saves the details.
            DataManager.AllowedActions = ControlActionType.FilterAndSearch | ControlActionType.Search | ControlActionType.Save;
        }
        #region Methods

        /// <summary>
        /// Uloží záznam.
        /// </summary>
        /// <param name="Args">Argumenty</param>
        protected override void OnSave(GDataManagerArgs<Dummy> Args)
        {
            // Saving is left entirely to the details view. Args is not read, and Args.Success is
            // not set.
            DetailsView.Save();
        }

        /// <summary>
        /// Načítá data.
        /// </summary>
        protected override void LoadData()
        {
            base.LoadData();

            // The overridden OnLoadData never touches the details view, so this parameterless
            // Restore is what fills it, once the manager has loaded the list.
            DetailsView.Restore();
        }

        /// <summary>
        /// Načtěte data pro GDataMangera.
        /// </summary>
        /// <param name="Args">Argumenty</param>
        /// <returns>Načtená data</returns>
        protected override IList<Dummy> OnLoadData(GDataManagerArgs Args)
        {
            // The list comes only from the business logic. Param.ObjectID and Param.ClientID are
            // not read here, so the base class's Param handling never runs for this type.
            return BLDummy.ReturnDummyList();
        }

        /// <summary>
        /// Metoda slouží pro přípravu nového objektu do detailního zobrazení.
        /// </summary>
        /// <param name="Param">Parametry</param>
        protected override bool DoCreateNewObject(Param Param)
        {
            // Nothing is prepared here, and the overridden OnLoadData never calls this.
            return true;
        }
        
        /// <summary>
        /// Znovu načte sloupec na základě databáze a vymění ho v managerem.
        /// </summary>
        /// <param name="BO">Objest BO</param>
        protected override Dummy DoRestoreCurrent(IBaseUnique<long?> BO)
        {
            // Returns the current object unchanged. A refresh therefore reloads nothing and only
            // restores the details view from the same instance.
            return DataManager.Current;
        }
        #endregion

        #region Dispose
        /// <summary>
        /// Uvolní všechny používané prostředky.
        /// </summary>
        /// <param name="disposing">hodnota true, když by se měl spravovaný prostředek uvolnit; jinak false.</param>
        protected override void Dispose(bool disposing)
        {
            if(disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Initialize Component
        /// <summary>
        /// Inicializace komponent.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // UCBOEditDummy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UCFTPServerList";
            this.Size = new System.Drawing.Size(782, 493);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
