using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Gemini.Core.BL.Interface.BO;
using Gemini.Core.WinForms.Base;
using Gemini.Core.WinForms.Controls;
using Gemini.Core.WinForms.Controls.Type;
using Gemini.Core.WinForms.Interface;
using static LORLARIA.FM.N000.Base.BL.BO.Base;
using LORLARIA.FM.N000.Base.WinForms.Classes;
using Param = LORLARIA.FM.N000.Base.WinForms.Classes.Param;
using Gemini.Core.WinForms.Controls.Interface;
using DevExpress.XtraEditors;

namespace LORLARIA.FM.N000.Base.WinForms.Controls
{
    /// <summary>
    /// Třída slouží k editaci objektů v detailním zobrazení.\n
    /// Zároveň se jedná o výchozí následník třídy pro detailní zobrazení objektu UCBOEdit&lt;T&gt;.
    /// </summary>
    /// <typeparam name="T">Objekt</typeparam>
    public abstract class UCBOEdit<T, U, S> : UserControl<S>
        where T : IBaseUnique<long?>
        where U : UserControl<S>, IUCBODetails, new()
        where S : Search, new()
    {
        #region Property

        /// <summary>
        /// Datový manager.
        /// </summary>
        private GDataManager<T, S> _dataManager;

        /// <summary>
        /// Kontejner pro komponenty.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Datová mřížka.
        /// </summary>
        private GDataGridView _gDataGridView;

        /// <summary>
        /// Panel pro detailní zobrazení.
        /// </summary>
        private GPanel _gPanel;

        /// <summary>
        /// Detailní zobrazení editace.
        /// </summary>
        protected U DetailsView
        {
            get
            {
                // Assumes the first control in the panel is the detail added in DoStart. Before
                // DoStart the index is out of range, and a control inserted ahead of the detail
                // makes the cast fail.
                return (U)_gPanel.Controls[0];
            }
        }

        /// <summary>
        /// Datové třídy.
        /// </summary>
        protected GDataManager<T, S> DataManager
        {
            get
            {
                if (_dataManager == null)
                {
                    _dataManager = new GDataManager<T, S>(null);
                    _dataManager.SaveMode = GDataManagerSaveMode.ExpandCurrent;
                    // Handlers are attached only when the manager is first built, so each one is
                    // wired exactly once.
                    _dataManager.OnLoadData += new GDataManagerListEventHandler<T>(OnLoadData);
                    _dataManager.OnDelete += new GDataManagerDeleteObjectEventHandler<T>(OnDelete);
                    _dataManager.OnSave += new GDataManagerObjectEventHandler<T>(OnSave);
                    _dataManager.OnRefresh += new EventHandler(OnRefresh);

                    // Removes MultiSearch from the defaults once, when the manager is created. A
                    // subclass that later assigns AllowedActions outright replaces this.
                    _dataManager.AllowedActions &= ~ControlActionType.MultiSearch;
                }
                return _dataManager;
            }
        }
        #endregion

        #region Abstracts
        protected abstract void OnSave(GDataManagerArgs<T> Args);
        protected abstract T DoRestoreCurrent(IBaseUnique<long?> BO);
        protected abstract bool DoCreateNewObject(Param Param);
        #endregion

        /// <summary>
        /// Konstruktor.
        /// </summary>
        public UCBOEdit()
        {
            InitializeComponent();
        }

        #region Inits, Data Methods

        /// <summary>
        /// Akce při startu Formu.
        /// </summary>
        protected override void DoStart()
        {
            base.DoStart();

            // Detailní zobrazení
            U tmpUCBaseEditBO = new U();
            // The detail must be in the panel before DetailsView is read below. It is initialized
            // before InitAll and LoadData because OnLoadData restores into it.
            _gPanel.Controls.Add(tmpUCBaseEditBO);
            ControlList.Add(tmpUCBaseEditBO);

            // Inicializace detailu
            U tmpUCDetail = DetailsView;
            tmpUCDetail.Initialize(Plugin, Environment);

            // Inicializace a načte Managera
            InitAll();
            LoadData();
            SetMainDataManager(DataManager);
        }

        /// <summary>
        /// Načte data na stránku.
        /// </summary>
        protected virtual void LoadData()
        {
            DataManager.LoadData();
        }

        /// <summary>
        /// Univerzátní metoda pro mazání záznamu.
        /// </summary>
        /// <param name="Args">Argumenty</param>
        protected virtual void OnDelete(GDataManagerDeleteArgs<T> Args)
        {
            // Pokud rodič nezobrazuje název v detailu, pak se maže a zavírá se detail. 
            // Pokud je načten pomocí ObjectID a typu pak se ho načte a smaže detailem.
            if (Param.ShowMode != Gemini.Core.WinForms.Interface.ShowMode.AddForm && MsgBox.QuestionYesNo(Environment, Gemini.Dictionary.Text.QuestionRemoveData))
            {
                if (Args.Object.ID != null)
                {
                    Args.Success = DetailsView.Remove();

                    // The control closes whatever Remove returned, and Args.Success carries that
                    // result.
                    CloseControl();
                }
                else
                {
                    // An object without an ID is not removed through the detail. Deletion only
                    // reports success, and the control stays open.
                    Args.Success = true;
                }
            }
        }

        /// <summary>
        /// Metoda slouží pro inicializaci datových komponent.
        /// </summary>
        protected virtual void InitAll()
        {
            // V případě, že chceme načítat objekty podle kritérií.
            if(ParamSearch != null)
            {
                // Nastaví se předávaná kritéria.
                DataManager.CurrentSearchCriteria = (S)ParamSearch;
            }
        }

        /// <summary>
        /// Načtěte data pro GDataMangera.
        /// </summary>
        /// <param name="Args">Argumenty</param>
        /// <returns>Načtená data</returns>
        protected virtual IList<T> OnLoadData(GDataManagerArgs Args)
        {
            List<T> tmpList = new List<T>();

            if (Param != null)
            {
                if (Param.Object != null)   // Pokud se načítá záznam z Param.Object.
                {
                    DetailsView.Restore(Param.Object);
                    tmpList.Add((T)DetailsView.CurrentUniqueBO);
                }
                else if (Param.ObjectID != null)   // Pokud se načítá záznam z identifikátoru.
                {
                    DetailsView.Restore(Param.ObjectID);
                    tmpList.Add((T)DetailsView.CurrentUniqueBO);
                }
                else if (Param.ClientID != null)   // Pokud se přidává nový objekt.
                {
                    if(DoCreateNewObject(Param))
                    {
                        // The outer checks already found both Object and ObjectID null, so these
                        // branches run only if DoCreateNewObject set one of them.
                        if(Param.Object != null)
                        {
                            DetailsView.Restore(Param.Object);
                            tmpList.Add((T)DetailsView.CurrentUniqueBO);
                        }
                        else if(Param.ObjectID != null)
                        {
                            DetailsView.Restore(Param.ObjectID);
                            tmpList.Add((T)DetailsView.CurrentUniqueBO);
                        }

                        // Param then carries the detail's current object and its title back to the
                        // caller.
                        Param.Object = (LORLARIA.FM.N000.Base.BL.BO.Base)DetailsView.CurrentUniqueBO;
                        Param.ObjectTitle = DetailsView.CurrentUniqueBO.DisplayValue;
                    }
                    else
                    {
                        // Na základě parametrů obsluho
                        Param.CancelShow = true;
                        // CancelShow is set before the control closes, and the returned list stays
                        // empty.
                        CloseControl();
                    }
                }
            }
            else
            {
                // Without Param there is nothing to load, so the control closes and an empty list
                // is returned.
                CloseControl();
            }
            // The list holds at most one object.
            return tmpList;
        }

        /// <summary>
        /// Znovu načte aktuální objekt z databáze a vymění ho v manageru.
        /// </summary>
        /// <param name="sender">Odesílatel</param>
        /// <param name="e">Argumenty</param>
        protected virtual void OnRefresh(object sender, EventArgs e)
        {
            // Refreshes only in Current mode and only when there is a current object; otherwise
            // the event does nothing.
            if (DataManager.RefreshMode == GDataManagerRefreshModeType.Current && DataManager.Current != null)
            {
                // The manager receives the reloaded object first, so the details view is restored
                // from that object and not from the old instance.
                DataManager.Current = DoRestoreCurrent(DataManager.Current);
                DetailsView.Restore(DataManager.Current);
            }
        }
        #endregion

        /// <summary>
        /// Přidání akcí do ribbonu.
        /// </summary>
        protected override void DoCreateToolbarActions()
        {
            base.DoCreateToolbarActions();
        }

        #region Dispose
        /// <summary>
        /// Uvolní všechny používané prostředky.
        /// </summary>
        /// <param name="disposing">hodnota true, když by se měl spravovaný prostředek uvolnit; jinak false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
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
            this.components = new System.ComponentModel.Container();
            this._gDataGridView = new Gemini.Core.WinForms.Controls.GDataGridView(this.components);
            this._gPanel = new Gemini.Core.WinForms.Controls.GPanel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this._gDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gPanel)).BeginInit();
            this.SuspendLayout();
            // 
            // _gDataGridView
            // 
            this._gDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gDataGridView.Location = new System.Drawing.Point(0, 0);
            this._gDataGridView.Margin = new System.Windows.Forms.Padding(0);
            this._gDataGridView.Name = "_gDataGridView";
            this._gDataGridView.Size = new System.Drawing.Size(420, 567);
            this._gDataGridView.TabIndex = 0;
            // 
            // _gPanel
            // 
            this._gPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gPanel.Location = new System.Drawing.Point(0, 0);
            this._gPanel.Name = "_gPanel";
            this._gPanel.Size = new System.Drawing.Size(781, 567);
            this._gPanel.TabIndex = 0;
            // 
            // UCBOEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._gPanel);
            this.Name = "UCBODetailsContainer";
            this.Size = new System.Drawing.Size(781, 567);
            ((System.ComponentModel.ISupportInitialize)(this._gDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gPanel)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
