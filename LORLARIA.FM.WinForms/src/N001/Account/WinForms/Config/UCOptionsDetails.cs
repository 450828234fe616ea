/*
 * Hosts an options editor that shows two tab controls, one for basic settings and one for the mail
 * server, on fixed tab positions. The constructor adds both tabs, and their getters create them on
 * first use. Initialize sets up the base control, then passes this control, Environment and the
 * plug-in to each tab. Saving, and restoring through Restore, are handed to each tab in turn, main
 * tab first. Removal does nothing, and the ID-based restore reports success without loading any
 * record.
 */
using Gemini.Core.BL.Base;
using System.Windows.Forms;
using LORLARIA.FM.N005.VariableRepository.BL;
using LORLARIA.FM.N000.Base.WinForms.Controls;
using static LORLARIA.FM.N000.Base.BL.BO.Base;
using LORLARIA.FM.N001.Account.BL.BO;
using LORLARIA.FM.N001.Account.BL;
using Dummy = LORLARIA.FM.N001.Account.BL.BO.Dummy;

namespace LORLARIA.FM.N001.Account.WinForms.Config
{
    public class UCOptionsDetails:UCBODetails<Dummy,Search>
    {
        /// <summary>
        /// Tab positions passed to AddControlAtTab; the system-information index below defaults to
        /// the next free slot.
        /// </summary>
        private const int _IndexTabMainOptionsDetails=0;
        private const int _IndexTabEmailOptions = 1;

        /// <summary>
        /// Business-logic helpers are built lazily from Environment on first access and reused
        /// after that.
        /// </summary>
        private N005.VariableRepository.BL.VariableRepository _blVariableRepository;
        private BL.Account _blAccount;

        private UCTabMainOptions _tabMainOptions;
        private UCTabEmailConfig _tabEmailOptions;



        public UCTabMainOptions TabMainOptions
        {
            get
            {
                if (_tabMainOptions == null)
                {
                         _tabMainOptions = new UCTabMainOptions();

                }
                return _tabMainOptions;
            }
        }

        

        public UCTabEmailConfig TabEmailOptions
        {
            get
            {
                if (_tabEmailOptions == null)
                {
                    _tabEmailOptions = new UCTabEmailConfig();
                }
                return _tabEmailOptions;
            }
        }

        internal N005.VariableRepository.BL.VariableRepository BLVariableRepository
        {
            get
            {
                if (_blVariableRepository == null)
                {
                    // Uses Environment as it stands at first access, so touching this property
                    // before Initialize fixes whatever value Environment has then.
                    _blVariableRepository = new N005.VariableRepository.BL.VariableRepository(Environment);
                }
                return _blVariableRepository;
            }
        }

        internal BL.Account BLAccount
        {
            get
            {
                if (_blAccount == null)
                {
                    _blAccount = new BL.Account(Environment);
                }
                return _blAccount;
            }
        }

        protected int IndexTabSystemInformation
        {
            get { return _IndexTabSystemInformation; }
            set { _IndexTabSystemInformation = value; }
        }
        /// <summary>
        /// Defaults to 2, the slot after tabs 0 and 1; subclasses can change it through the
        /// protected property.
        /// </summary>
        protected int _IndexTabSystemInformation = 2;
        

        public UCOptionsDetails()
        {
            InitializeComponent();
            // Reading TabMainOptions and TabEmailOptions here creates both tabs, so they exist
            // before Initialize or Save runs.
            AddStandardControlTabs();
            MinimumHorizontalSize = 400;
            MinimumVerticalSize = 190;
           
        }

        protected void AddStandardControlTabs()
        {
            AddControlAtTab(_IndexTabMainOptionsDetails, TabMainOptions, "Ustawienia podstawowe");
            AddControlAtTab(_IndexTabEmailOptions, TabEmailOptions, "Serwer poczty");
        }

        public override void Initialize(Gemini.Core.WinForms.Interface.IPlugIn ParentPlugIn, Gemini.Core.WinForms.Interface.IEnvironment ParentEnvironment)
        {
            base.Initialize(ParentPlugIn, ParentEnvironment);
            // Runs after base.Initialize, so each tab receives the Environment held after base
            // setup, with this control as its parent.
            TabMainOptions.Initialize(this, Environment, ParentPlugIn);
            TabEmailOptions.Initialize(this, Environment, ParentPlugIn);
            Enabled = true;
        }

        protected override MethodResult DoRemove()
        {
          // Nothing is removed; a default MethodResult is returned.
          return new MethodResult();
        }

        protected override MethodResult DoSave()
        {

            MethodResult mResult = new MethodResult(true);
              // Both tabs are always saved, in this order; the email tab's Save runs whatever the
              // main tab returned.
              mResult.SetSuccess=TabMainOptions.Save();
              mResult.SetSuccess = TabEmailOptions.Save();
              return mResult;

        }

        public override void Restore()
        {
            // Restores the tabs directly instead of going through DoRestore.
            TabMainOptions.Restore();
            TabEmailOptions.Restore();
        }

        protected override bool DoRestore(long? ID)
        {
           // Reports success for any ID, including null, without loading anything.
           return true;
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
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
            // 
            // UCOptionsDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UCOptionsDetails";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
