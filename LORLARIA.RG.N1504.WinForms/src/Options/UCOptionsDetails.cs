/*
 * Builds an options editor, typed on WebSiteTemplate, that holds two tabs titled "Głosowanie" and
 * "Email potwierdzenia" and forwards the control's lifecycle calls to them. The constructor adds
 * both tabs at indexes 0 and 1. Each tab is created on first property read and then cached, so the
 * same instances are later initialized, saved and restored. Initialize passes this control,
 * Environment and the plug-in to both tabs once the base class has run its own Initialize. DoSave
 * and Restore call the tabs in the same order, main tab first, while DoRestore loads no record of
 * its own.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Gemini.Core.WinForms;
using Gemini.Core.WinForms.Interface;
using Gemini.Core.WinForms.Controls;

using static LORLARIA.FM.N000.Base.BL.BO.Base;
using LORLARIA.FM.N000.Base.WinForms.Controls;


using LORLARIA.CM.N202.VariableRepository.BL;

using LORLARIA.WA.N300.WebPageManager;
using LORLARIA.WA.N300.WebPageManager.WinForms;
using LORLARIA.FM.N000.Base.BL.BO;

using LORLARIA.RG.N1504.BL;

namespace LORLARIA.RG.N1504.WinForms.Options
{
    public class UCOptionsDetails : UCBODetails<LORLARIA.WA.N300.WebPageManager.BL.BO.WebSiteTemplate, LORLARIA.FM.N000.Base.BL.BO.Base.Search>
    {
        #region Consts / Private
        /// <summary>
        /// Slot numbers used by AddStandardControlTabs; the main options tab takes slot 0 and the
        /// email tab slot 1.
        /// </summary>
        private const int _IndexTabMainOptionsDetails = 0;
        private const int _IndexTabEmailOptions = 1;

        #endregion

        #region Designer
        private System.ComponentModel.IContainer components;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // UCOptionsDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UCOptionsDetails";
            this.ResumeLayout(false);

        }

        #endregion

        #region Tabs
        /// <summary>
        /// Made on first read and then reused, so the constructor, Initialize, DoSave and Restore
        /// all reach one tab instance.
        /// </summary>
        public UCTabMainOptionsDetails TabMainOptionsDetails
        {
            get
            {
                if (_tabMainOptionsDetails == null)
                {
                    _tabMainOptionsDetails = new UCTabMainOptionsDetails();
                }
                return _tabMainOptionsDetails;
            }
        } private UCTabMainOptionsDetails _tabMainOptionsDetails;
        public UCTabEmailOptions TabEmailOptions
        {
            get
            {
                if (_tabEmailOptions == null)
                {
                    _tabEmailOptions = new UCTabEmailOptions();
                }
                return _tabEmailOptions;
            }
        } private UCTabEmailOptions _tabEmailOptions;
        #endregion

        #region BL
        /// <summary>
        /// Menageria
        /// </summary>
        internal LORLARIA.WA.N300.WebPageManager.BL.Manager BLManager
        {
            // Created once from the Environment value present at first read and kept for every
            // later read; the same pattern backs BLVariableRepository and BLRankingGmin.
            get
            {
                if (_blManager == null)
                {
                    _blManager = new LORLARIA.WA.N300.WebPageManager.BL.Manager(Environment);
                }
                return _blManager;
            }
        } private LORLARIA.WA.N300.WebPageManager.BL.Manager _blManager;
        #endregion


        /// <summary>
        /// Zmienne globalne
        /// </summary>
        internal LORLARIA.CM.N202.VariableRepository.BL.VariableRepository BLVariableRepository
        {
            get
            {
                if (_blVariableRepository == null)
                {
                    _blVariableRepository = new LORLARIA.CM.N202.VariableRepository.BL.VariableRepository(Environment);
                }
                return _blVariableRepository;
            }
        } private LORLARIA.CM.N202.VariableRepository.BL.VariableRepository _blVariableRepository;



        /// <summary>
        /// RankingGminy
        /// </summary>
        internal LORLARIA.RG.N1504.BL.RankingGmin BLRankingGmin
        {
            get
            {
                if (_blRankingGmin == null)
                {
                    _blRankingGmin = new LORLARIA.RG.N1504.BL.RankingGmin(Environment);
                }
                return _blRankingGmin;
            }
        } private LORLARIA.RG.N1504.BL.RankingGmin _blRankingGmin;


        #region Indexes
        /// <summary>
        /// Starts at 2, the slot after the two tabs added here; the property lets the value be read
        /// or changed.
        /// </summary>
        protected int IndexTabSystemInformation
        {
            get { return _IndexTabSystemInformation; }
            set { _IndexTabSystemInformation = value; }
        } protected int _IndexTabSystemInformation = 2;
        #endregion

        #region Constructors
        /// <summary>
        /// Konstruktor
        /// </summary>
        public UCOptionsDetails()
        {
            // This call is required by the designer.
            InitializeComponent();

            // Tabs are placed during construction, before Initialize runs, so Initialize finds
            // them already in their slots.
            AddStandardControlTabs();

            // Lower size bounds for the control: 400 across and 190 down.
            MinimumHorizontalSize = 400;
            MinimumVerticalSize = 190;
        }
        #endregion

        #region AddControlTabs
        /// <summary>
        /// Dodaje pierwsze karty do dialogu - szczegóły
        /// </summary>
        protected void AddStandardControlTabs()
        {
            AddControlAtTab(_IndexTabMainOptionsDetails, TabMainOptionsDetails, "Głosowanie");
            AddControlAtTab(_IndexTabEmailOptions, TabEmailOptions, "Email potwierdzenia");
        }
        #endregion

        #region Manage Control
        /// <summary>
        /// Initialize
        /// </summary>
        /// <param name="ParentPlugIn"></param>
        /// <param name="ParentEnvironment"></param>
        public override void Initialize(IPlugIn ParentPlugIn, IEnvironment ParentEnvironment)
        {
            // The base Initialize runs first, so the Environment handed to the tabs below is read
            // only after the base has been set up.
            base.Initialize(ParentPlugIn, ParentEnvironment);

            // Po podpięciu danych do kontrolki, następuje inicjalizacja zakładek kontrolki.
            TabMainOptionsDetails.Initialize(this, Environment, ParentPlugIn);
            TabEmailOptions.Initialize(this, Environment, ParentPlugIn);

            this.Enabled = true;
        }

        /// <summary>
        /// Usunięcie danych
        /// </summary>
        protected override Gemini.Core.BL.Base.MethodResult DoRemove()
        {
            // No record is removed; a MethodResult made with its parameterless constructor is
            // returned.
            return new Gemini.Core.BL.Base.MethodResult();
        }

        /// <summary>
        /// Zapis danych
        /// </summary>
        protected override Gemini.Core.BL.Base.MethodResult DoSave()
        {
            // Built with true, then SetSuccess is assigned the main tab's Save result and
            // afterwards the email tab's Save result, in that order.
            Gemini.Core.BL.Base.MethodResult saveResult = new Gemini.Core.BL.Base.MethodResult(true);

            saveResult.SetSuccess = TabMainOptionsDetails.Save();
            saveResult.SetSuccess = TabEmailOptions.Save();
           
            
            return saveResult;
        }


        /// <summary>
        /// Restorowanie kontrolek tabela
        /// </summary>
        public override void Restore()
        {
            // Reloads both tabs in the order they are saved, main tab first.
            TabMainOptionsDetails.Restore();
            TabEmailOptions.Restore();
        }

        /// <summary>
        /// Pobranie danych do BO
        /// </summary>
        /// <returns></returns>
        protected override bool DoRestore(long? ID)
        {
            // No record is fetched for ID; any value, including null, gives true.
            return true;               
        }
        #endregion
    }
}
