/*
 * Provides a generic details pane for one business object of type T: a tab control beside a hidden
 * picture box, a lazily created GDataManager holding the current object, and save, remove and
 * restore flows that subclasses complete through DoSave, DoRestore and DoRemove. Restore(ID) calls
 * DoRestore and enables the control only when it returns true, then refreshes the
 * system-information tab from the loaded object. Save and Remove run the subclass work inside a
 * modal ProgressForm through ProcessInitialize, and that work can drive the form's progress bar
 * with ProcessStart and Process. The environment is set only by Initialize, so members that read
 * Environment need Initialize to have run first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraTab;

using Gemini.Core.WinForms.Base;
using Gemini.Core.WinForms.Interface;
using Gemini.Core.WinForms.Controls;
using Gemini.Core.WinForms.Controls.Interface;
using Gemini.Core.WinForms.Controls.Type;


using BL_BO = Gemini.Core.BL.BO;
using BL_Interface = Gemini.Core.BL.Interface;
using BL_Interface_BO = Gemini.Core.BL.Interface.BO;
using Gemini.Core.BL.Base;
using Gemini.Core.BL.Dictionary;

using LORLARIA.FM.N000.Base.WinForms.Classes;

namespace LORLARIA.FM.N000.Base.WinForms.Controls
{
    /// <summary>
    /// T is the object type edited here; S is the search type the base control and data manager are
    /// parameterised with, and it must have a parameterless constructor.
    /// </summary>
    public abstract class UCBODetails<T, S> : UserControl<S>, IUCBODetails   
                                    where T : Base.BL.BO.Base 
                                    where S : Base.BL.BO.Base.Search, new()
    {
        private System.ComponentModel.IContainer components = null;
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayoutPanel;
        private Gemini.Core.WinForms.Controls.GPictureBox _gPictureBox;
        private Gemini.Core.WinForms.Controls.GTabControl _gTabControl;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;

        /// <summary>
        /// Null until Initialize runs; the Environment property returns it without any check.
        /// </summary>
        private IEnvironment _environment;
        private GDataManager<T, S> _gDataManager;
        /// <summary>
        /// Holds the ProgressForm of the latest ProcessInitialize call; ProcessStart and Process
        /// act on it, so they depend on it having been created and belong in the work that
        /// ProcessInitialize runs, such as DoSave or DoRemove.
        /// </summary>
        private ProgressForm _progressForm;

        /// <summary>
        /// The minimum sizes are only stored here; subclasses set them in their constructors
        /// through the protected setters.
        /// </summary>
        private int _minimumVerticalSize;
        private int _minimumHorizontalSize;

        private UCTabSysInformation _tabSystemInformation;
        

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();

            this._gTableLayoutPanel = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._gPictureBox = new Gemini.Core.WinForms.Controls.GPictureBox(this.components);
            this._gTabControl = new Gemini.Core.WinForms.Controls.GTabControl(this.components);
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();

            this._gTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTabControl)).BeginInit();
            this._gTabControl.SuspendLayout();
            this.SuspendLayout();

            this._gTableLayoutPanel.ColumnCount = 2;
            this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanel.Controls.Add(this._gPictureBox, 0, 0);
            this._gTableLayoutPanel.Controls.Add(this._gTabControl, 1, 0);
            this._gTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this._gTableLayoutPanel.Name = "_gTableLayoutPanel";
            this._gTableLayoutPanel.RowCount = 1;
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanel.Size = new System.Drawing.Size(378, 316);
            this._gTableLayoutPanel.TabIndex = 1;

            this._gPictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._gPictureBox.Location = new System.Drawing.Point(3, 3);
            this._gPictureBox.Name = "_gPictureBox";
            this._gPictureBox.Size = new System.Drawing.Size(124, 50);
            this._gPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this._gPictureBox.TabIndex = 0;
            this._gPictureBox.TabStop = false;
            
            this._gTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gTabControl.Location = new System.Drawing.Point(133, 3);
            this._gTabControl.Name = "_gTabControl";
            this._gTabControl.SelectedTabPage = this.xtraTabPage1;
            this._gTabControl.Size = new System.Drawing.Size(242, 310);
            this._gTabControl.TabIndex = 1;
            this._gTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});

            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(236, 282);
            this.xtraTabPage1.Text = "xtraTabPage1";

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._gTableLayoutPanel);
            this.Name = "UCBODetails";
            this.Size = new System.Drawing.Size(378, 316);
	        
            this._gTableLayoutPanel.ResumeLayout(false);
            this._gTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTabControl)).EndInit();
            this._gTabControl.ResumeLayout(false);
            this.ResumeLayout(false);
	
        }
        #endregion

        protected IEnvironment Environment
        {
            get 
            {
                return (_environment);
            }
        }
        
        protected GTabControl TabControl
        {
            get
            {
                return (_gTabControl);
            }
        }      

        /// <summary>
        /// Created on first access with a null argument and AllowedActions set to None; CurrentBO,
        /// CurrentUniqueBO, Save and the tabs all read this same instance.
        /// </summary>
        public Gemini.Core.WinForms.Controls.GDataManager<T, S> DataManager
        {
            get
            {
                if (_gDataManager == null)
                {
                    _gDataManager = new GDataManager<T, S>(null);
                    _gDataManager.AllowedActions = ControlActionType.None;
                }
                return _gDataManager;
            }
        }        

        /// <summary>
        /// Returns the same object as CurrentBO, cast to IBaseUnique&lt;long?&gt;; a null Current
        /// gives null.
        /// </summary>
        public Gemini.Core.BL.Interface.BO.IBaseUnique<long?> CurrentUniqueBO
        {
            get
            {
                return (Gemini.Core.BL.Interface.BO.IBaseUnique<long?>)DataManager.Current; 
            }
        }

        public T CurrentBO
        {
            get
            {
                return DataManager.Current; 
            }
        }

        /// <summary>
        /// Built on first access with Environment and Plugin as they are at that moment; subclass
        /// constructors reach it before Initialize, so their Initialize overrides call its
        /// Initialize again once the environment is set.
        /// </summary>
        public UCTabSysInformation TabSystemInformation
        {
            get
            {
                if (_tabSystemInformation == null)
                {
                    _tabSystemInformation = new UCTabSysInformation();
                    _tabSystemInformation.Dock = DockStyle.Fill;
                    
                    _tabSystemInformation.Initialize(this, Environment, Plugin);
                }
                return _tabSystemInformation;
            }
        }

        /// <summary>
        /// Keeps the data manager's Visible flag in step with this control's visibility.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
		{
			base.OnVisibleChanged(e);

			DataManager.Visible = base.Visible;
		}

        /// <summary>
        /// Starts disabled; only a Restore call that loads an object, or accepts one without an ID,
        /// enables it.
        /// </summary>
        public UCBODetails()
        {
            InitializeComponent();

            this.Dock = DockStyle.Fill;
            _gTabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(SelectedPageChanged);
            _gPictureBox.Visible = false;

            this.Enabled = false;
        }   

        /// <summary>
        /// Stores the plugin and environment only; tabs and business logic created later read them
        /// through Plugin and Environment.
        /// </summary>
        public override void Initialize(IPlugIn ParentPlugIn, IEnvironment Environment)
        {
            base._plugin = ParentPlugIn;
            _environment = Environment;           
        }

        /// <summary>
        /// Setting the count trims or extends pages at the end only: with 2 pages, setting 4
        /// appends two blank pages and setting 1 removes the last, while existing pages keep their
        /// index.
        /// </summary>
        [Description("Ilość zakładek")]
        [Category("Gemini properties")]
        public int TabCount
        {
            get { return (_gTabControl.TabPages.Count); }
            set
            {
                if (value < _gTabControl.TabPages.Count)
                {
                    while (value < _gTabControl.TabPages.Count)
                    {                        
                        _gTabControl.TabPages.RemoveAt(_gTabControl.TabPages.Count - 1);
                    }
                }
                if (value > _gTabControl.TabPages.Count)
                {
                    while (value > _gTabControl.TabPages.Count)
                    {                        
                        _gTabControl.TabPages.Add();
                    }
                }
            }
        }

        public void AddControlAtTab(int Index, TabPageContainerControl Control, string Title)
        {
            AddControlAtTab(Index, Control, Title, true);
        }

        /// <summary>
        /// Grows the tab count when needed, so Index 2 on a control with 2 pages adds a third; a
        /// page at an existing index is reused, its title and visibility are overwritten, and the
        /// new control is added beside any it already holds.
        /// </summary>
        public void AddControlAtTab(int Index, TabPageContainerControl Control, string Title, bool IsVisible)
        {
            if (TabCount < (Index + 1))
            {
                TabCount = Index + 1;
            }
            _gTabControl.TabPages[Index].Controls.Add(Control);
            _gTabControl.TabPages[Index].Text = Title;
            _gTabControl.TabPages[Index].PageVisible = IsVisible;
            Control.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Returns true only when the bindings write into the object, DoConfirmSave agrees, the
        /// progress run returns a result and that result succeeds. Failed validation logs each
        /// binding error and returns false with no message box; an exception is shown through
        /// DispalyMessage and also gives false.
        /// </summary>
        public virtual bool Save()
        {
            MethodResult result;            
            List<KeyValuePair<IBindControl, BL_Interface.DBD.IPropertyValidationDescription>> listControlErrors;

            try
            {
                if (DataManager.Bindings.UpdateObjectValue()) 
                {
                    if (DoConfirmSave())
                    {
                        result = ProcessInitialize(ProcessingType.Save, new ProgressForm.DelegateProcessing(DoSave));
                        if (result != null)
                        {
                            // Both outcomes are logged at Info level with the object's ID; the log
                            // entry is skipped when there is no current object after the save.
                            if (DataManager.Current != null)
                            {
                                if (result.Success)
                                {                                   
                                    Environment.EventLog.Log(new EventLogMessage(string.Format(Gemini.Dictionary.Text.SaveResult_Success.Value, DataManager.Current.ID), EventLogType.Info, EventLogSourceType.Library));
                                }
                                else
                                {                                    
                                    Environment.EventLog.Log(new EventLogMessage(string.Format(Gemini.Dictionary.Text.SaveResult_Failed.Value, DataManager.Current.ID), EventLogType.Info, EventLogSourceType.Library));
                                }
                            }

                            DispalyMessage(result);

                            return (result.Success);
                        }
                        // A null MethodResult gives false without showing any message.
                        return (false);
                    }
                    return (false);
                }
                else
                {
                    listControlErrors = DataManager.Bindings.GetLastErrors();
                    
                    foreach (KeyValuePair<IBindControl, BL_Interface.DBD.IPropertyValidationDescription> objError in listControlErrors)
                    {                        
                        Environment.EventLog.Log(new EventLogMessage(objError.Value.ErrorMessage, EventLogType.Error, EventLogSourceType.Library));
                    }
                }
            }
            catch (System.Exception ex)
            {
                DispalyMessage(Gemini.Dictionary.Text.SaveResult_Exception.Value, ex);
            }

            return (false);
        }

        /// <summary>
        /// DoConfirmDelete gates the work; the base DoRemove returns null, so without an override
        /// Remove returns false after the confirmation and shows nothing.
        /// </summary>
        public virtual bool Remove()
        {           
            if (DoConfirmDelete())
            {
                MethodResult result;

                result = ProcessInitialize(ProcessingType.Remove, new ProgressForm.DelegateProcessing(DoRemove)); ;
                if (result != null)
                {
                    DispalyMessage(result);
                    
                    return (result.Success);
                }
            }

            return (false);
        }

        public void Restore(BL_Interface_BO.IBaseUnique<long?> BO)
        {
            // A null object disables the view instead of clearing fields, so old values can remain
            // visible but cannot be edited. An object not yet stored has no ID to load and is
            // enabled; a stored one whose load fails stays disabled.
            if (BO != null)
            {
                Restore(BO.ID);
                if (Enabled == false && !BO.ID.HasValue)
                {
                    Enabled = true;
                }
            }
            else
            {
                Enabled = false;
            }
        }

        /// <summary>
        /// A null ID or a false DoRestore disables the control; success enables it and reloads the
        /// system-information tab from DataManager.Current, so DoRestore must fill the data manager
        /// before returning true.
        /// </summary>
        public void Restore(long? ID)
        {
            if (ID.HasValue)
            {
                if (DoRestore(ID))
                {
                    Enabled = true;
                    TabSystemInformation.Restore(DataManager.Current);
                }
                else
                {
                    Enabled = false;
                }
            }
            else
            {
                Enabled = false;
            }
        }

        /// <summary>
        /// Empty hook for subclasses; the Restore overloads above do not call it.
        /// </summary>
        public virtual void Restore()
        {
        }

        /// <summary>
        /// Selects the caption shown by ProgressForm; within this class, ProcessInitialize receives
        /// only Save and Remove.
        /// </summary>
        protected enum ProcessingType
        {
            Load,
            Save,
            Remove,
            Processing
        }

        protected virtual MethodResult DoRemove()
        {
            return (null);
        }

        protected abstract MethodResult DoSave();
        protected abstract bool DoRestore(long? ID);

        /// <summary>
        /// Shows the first control of the newly selected page and hides the first control of every
        /// other page, then asks the main window to rebuild the toolbar for this control; pages
        /// with no controls are skipped and any further controls on a page are left as they are.
        /// </summary>
        protected virtual void SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            foreach (DevExpress.XtraTab.XtraTabPage page in TabControl.TabPages)
            {
                if (page.Controls != null && page.Controls.Count > 0)
                {
                    if (page.Controls[0] is GUserControl)
                    {
                        ((GUserControl)page.Controls[0]).Visible = (page == e.Page);    
                    }
                    else
                    {
                        page.Controls[0].Visible = (page == e.Page);
                    }
                    
                }
            }

            Environment.MainWindow.UpdateToolbarMenu(this);
        }

        [Description("Minimalny rozmiar horyzontalny")]
        [Category("Gemini properties")]
        public int MinimumHorizontalSize
        {
            get
            {
                return (_minimumHorizontalSize);
            }
            protected set
            {
                _minimumHorizontalSize = value;
            }
        }

        [Category("Gemini properties")]
        [Description("Minimalny rozmiar wertykalny")]
        public int MinimumVerticalSize
        {
            get
            {
                return (_minimumVerticalSize);
            }
            protected set
            {
                _minimumVerticalSize = value;
            }
        }

        /// <summary>
        /// Translates this control's texts for the current language with the translator from the
        /// environment, so Initialize must have set Environment first.
        /// </summary>
        public void TranslateControl()
        {
            Environment.WinFormsTranslator.Translate(Environment.LanguageConfig.Current, TranslationNamespace, this, Container);
        }

        /// <summary>
        /// Picks the caption from Processing, falling back to the generic one, then shows a new
        /// modal ProgressForm that runs DoProcessing; ShowDialog blocks until the form closes,
        /// after which its MethodResult is returned, possibly null.
        /// </summary>
        private MethodResult ProcessInitialize(ProcessingType Processing, ProgressForm.DelegateProcessing DoProcessing)
        {
            string process = Gemini.Dictionary.Text.ProcessingEvents.Processing.Value;
            switch (Processing)
            {
                case ProcessingType.Load:
                    process = Gemini.Dictionary.Text.ProcessingEvents.Load.Value;
                    break;
                case ProcessingType.Processing:
                    process = Gemini.Dictionary.Text.ProcessingEvents.Processing.Value;
                    break;
                case ProcessingType.Remove:
                    process = Gemini.Dictionary.Text.ProcessingEvents.Remove.Value;
                    break;
                case ProcessingType.Save:
                    process = Gemini.Dictionary.Text.ProcessingEvents.Save.Value;
                    break;
                default:
                    process = Gemini.Dictionary.Text.ProcessingEvents.Processing.Value;
                    break;
            }            

            _progressForm = new ProgressForm(process);
            _progressForm.DoProcessing = DoProcessing;
            _progressForm.ShowDialog();

            return ( _progressForm.MethodResult );
        }

        /// <summary>
        /// Resets the open progress form with a caption for the given type and a step maximum; the
        /// default branch uses the same caption as Processing.
        /// </summary>
        protected void ProcessStart(ProcessingType Processing, int MaximumSteps)
        {
            switch (Processing)
            {
                case ProcessingType.Load:
                    _progressForm.Initialize(Gemini.Dictionary.Text.ProcessingEvents.Load.Value, MaximumSteps);
                    break;
                case ProcessingType.Processing:
                    _progressForm.Initialize(Gemini.Dictionary.Text.ProcessingEvents.Processing.Value, MaximumSteps);
                    break;
                case ProcessingType.Remove:
                    _progressForm.Initialize(Gemini.Dictionary.Text.ProcessingEvents.Remove.Value, MaximumSteps);
                    break;
                case ProcessingType.Save:
                    _progressForm.Initialize(Gemini.Dictionary.Text.ProcessingEvents.Save.Value, MaximumSteps);
                    break;
                default:
                    _progressForm.Initialize(Gemini.Dictionary.Text.ProcessingEvents.Processing.Value, MaximumSteps);
                    break;
            }            
        }

        /// <summary>
        /// Sets only the step maximum, passing no caption.
        /// </summary>
        protected void ProcessStart(int MaximumSteps)
        {
            _progressForm.Initialize(MaximumSteps);
        }

        /// <summary>
        /// Advances one step and pumps pending window messages so the dialog can repaint between
        /// steps.
        /// </summary>
        protected void Process()
        {
            _progressForm.PerformStep();
            Application.DoEvents();                       
        }

        /// <summary>
        /// Subclasses override this to ask the user; returning false cancels Save before any work
        /// runs.
        /// </summary>
        protected virtual bool DoConfirmSave()
        {
            return (true);
        }

        /// <summary>
        /// Shows FDefaultConfirmDelete modally; only DialogResult.OK lets Remove go on.
        /// </summary>
        protected virtual bool DoConfirmDelete()
        {
            FDefaultConfirmDelete confirmDelete = new FDefaultConfirmDelete();
            return (DialogResult.OK == confirmDelete.ShowDialog());            
        }
    }
}
