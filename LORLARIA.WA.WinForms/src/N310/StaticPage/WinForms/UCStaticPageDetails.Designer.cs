using System.ComponentModel;
using System.Windows.Forms;
using Gemini.Core.WinForms.Controls;

namespace LORLARIA.WA.N310.StaticPage.WinForms
{
	public class UCStaticPageDetails : LORLARIA.FM.N000.Base.WinForms.Controls.UCBODetails<LORLARIA.WA.N310.StaticPage.BL.BO.StaticPage, LORLARIA.WA.N310.StaticPage.BL.BO.StaticPageView.Search>
	{
		private IContainer components = null;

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
			this.SuspendLayout();
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "UCFTPDetails";
			this.ResumeLayout(false);
		}

		#endregion
        #region Definitions

        private const int _IndexTabStaticPageDetails = 0;
        private const int _IndexTabStaticPageText = 1;
        private const int _IndexTabContainerPageDetails = 2;
        protected int _IndexTabSystemInformation = 3;
        #endregion
        #region Variables

        private LORLARIA.WA.N310.StaticPage.BL.StaticPage _blStaticPage = null;
        private LORLARIA.FM.N004.Author.BL.Author _blAuthor = null;
        private LORLARIA.WA.N300.WebPageManager.BL.Manager _blManager = null;

        private System.Nullable<long> _containerPageClientID = null;
        
        private UCTabStaticPageDetails _tabStaticPageDetails = null;
        private UCTabContainerPageDetails _tabContainerPageDetails = null;
        private UCTabStaticPageText _tabStaticPageText = null;
        
        #endregion
        #region Controls & properties

        public UCTabStaticPageDetails TabStaticPageDetails
        {
            get
            {
                if (_tabStaticPageDetails == null)
                {
                    _tabStaticPageDetails = new UCTabStaticPageDetails();
                }

                return _tabStaticPageDetails;
            }
        }

        public UCTabStaticPageText TabStaticPageText
        {
            get
            {
                if (_tabStaticPageText == null)
                {
                    _tabStaticPageText = new UCTabStaticPageText();
                }

                return _tabStaticPageText;
            }
        }

        public UCTabContainerPageDetails TabContainerPageDetails
        {
            get
            {
                if (_tabContainerPageDetails == null)
                {
                    _tabContainerPageDetails = new UCTabContainerPageDetails();
                }

                return _tabContainerPageDetails;
            }
        }

        protected LORLARIA.WA.N310.StaticPage.BL.StaticPage BLStaticPage
        {
            get
            {
                if (_blStaticPage == null)
                {
                    _blStaticPage = new LORLARIA.WA.N310.StaticPage.BL.StaticPage(Environment);
                }

                return _blStaticPage;
            }
        }

        protected LORLARIA.FM.N004.Author.BL.Author BLAuthor
        {
            get
            {
                if (_blAuthor == null)
                {
                    _blAuthor = new LORLARIA.FM.N004.Author.BL.Author(Environment);
                }

                return _blAuthor;
            }
        }

        protected LORLARIA.WA.N300.WebPageManager.BL.Manager BLManager
        {
            get
            {
                if (_blManager == null)
                {
                    _blManager = new LORLARIA.WA.N300.WebPageManager.BL.Manager(Environment);
                }

                return _blManager;
            }
        }

        protected int IndexTabSystemInformation
        {
            get { return _IndexTabSystemInformation; }
            set { _IndexTabSystemInformation = value; }
        }

        protected System.Nullable<long> ContainerPageClientID
        {
            get 
            {
                if (!_containerPageClientID.HasValue)
                {
                    _containerPageClientID = (long)BL.Dictionary.Clients.PlugInContainerPage;
                }

                return _containerPageClientID; 
            }
            set { _containerPageClientID = value; }
        }

        #endregion
        #region Constructors & destructors

		public UCStaticPageDetails()
		{
			InitializeComponent();
            AddStandardControlTabs();
            MinimumHorizontalSize = 420;
            MinimumVerticalSize = 420;
		}

        #endregion
        #region Protected methods

        protected void AddStandardControlTabs()
        {
            AddControlAtTab(_IndexTabStaticPageDetails, TabStaticPageDetails, "Ustawienia");
            AddControlAtTab(_IndexTabStaticPageText, TabStaticPageText, "Treść");
            AddControlAtTab(_IndexTabContainerPageDetails, TabContainerPageDetails, "Ustawienia formularza");
            AddControlAtTab(_IndexTabSystemInformation, TabSystemInformation, "Informacje systemowe");

            TabControl.TabPages[_IndexTabContainerPageDetails].PageVisible = false;
        }  
    
        #endregion
        #region Public methods

        public override void Initialize(Gemini.Core.WinForms.Interface.IPlugIn ParentPlugIn, Gemini.Core.WinForms.Interface.IEnvironment ParentEnvironment)
        {
            base.Initialize(ParentPlugIn, ParentEnvironment);

            TabStaticPageDetails.ComboBoxISO639_3.SetDataSource(Environment.LanguageConfig.All, "ISO639_3");
            TabStaticPageDetails.ComboBoxAuthor.SetDataSource(BLAuthor.Restore(), "ID", "DisplayValue");

            TabContainerPageDetails.Initialize(this, Environment, Plugin);
            TabContainerPageDetails.ComboBoxCategoryConteinerControl.Initialize(BLStaticPage.Categorizatoin, BL.Dictionary.Category.ContainerCategory, true, false);
            
            TabStaticPageDetails.Initialize(this, Environment, Plugin);
            TabStaticPageText.Initialize(this, Environment, Plugin);
            TabSystemInformation.Initialize(this, Environment, Plugin);

            FM.N000.Base.WinForms.Ribbon.HtmlRibbonToolbar.Bind(TabStaticPageDetails.HTMLLead);
            FM.N000.Base.WinForms.Ribbon.HtmlRibbonToolbar.Bind(TabStaticPageText.HTMLText);
            
            DataManager.Bindings.Add(TabStaticPageDetails.TextBoxTitle, "Title", TabStaticPageDetails.LabelTitle);
            DataManager.Bindings.Add(TabStaticPageDetails.TextBoxPublishDate, "PublishedDate", TabStaticPageDetails.LabelPublishDate);
            DataManager.Bindings.Add(TabStaticPageDetails.TextBoxMetaKeywords, "MetaKeywords", TabStaticPageDetails.LabelMetaKeywords);
            DataManager.Bindings.Add(TabStaticPageDetails.MemoEditMetaDescription, "MetaDescription", TabStaticPageDetails.LabelMetaDescription);
            DataManager.Bindings.Add(TabStaticPageDetails.ComboBoxISO639_3, "ISO639_3", TabStaticPageDetails.LabelISO639_3);
            DataManager.Bindings.Add(TabStaticPageDetails.ComboBoxAuthor, "AuthorID", TabStaticPageDetails.LabelAuthor);

            SetISO639_3Visibiliti();
        }

        protected override Gemini.Core.BL.Base.MethodResult DoRemove()
        {
            return new Gemini.Core.BL.Base.MethodResult();
        }

        protected override Gemini.Core.BL.Base.MethodResult DoSave()
        {
            return Save(false);
        }
        
        protected override void DoCreateToolbarActions()
        {
            ControlActionContainer.Add(Gemini.Core.WinForms.Base.ControlActionContainer.GROUP_DATA,
                new Gemini.Core.WinForms.Base.ControlActionDescription(
                    "PublishStaticPage",
                    new Gemini.Core.WinForms.Base.ControlActionKey(Gemini.Core.WinForms.Controls.Type.ControlActionType.Action, Dictionary.Actions.StaticPage_Save),
                    new Gemini.Core.WinForms.Base.Shortcut(Keys.Control | Keys.P),
                    Gemini.Core.WinForms.Controls.Type.ControlActionVisibilityType.FullMode,
                    Resources.Accept,
                    new System.EventHandler(DoPublish)));

            base.DoCreateToolbarActions();
        }

        protected override void DoExtendToolbarActions()
        {
            if (TabControl.SelectedTabPageIndex == _IndexTabStaticPageDetails || TabControl.SelectedTabPageIndex == _IndexTabStaticPageText)
            {
                FM.N000.Base.WinForms.Ribbon.HtmlRibbonToolbar.Extend();
            }
        }

        protected virtual void DoPublish(object sender, System.EventArgs e)
        {
            Save(true);
            TabStaticPageDetails.TextBoxStatus.Text = Environment.Translator[BLStaticPage.Name, DataManager.Current.Status.ToString()];
        }    

        protected override bool DoRestore(System.Nullable<long> ID)
        {
            LORLARIA.WA.N310.StaticPage.BL.BO.StaticPage staticPage;

            bool isSuccess = false;

            staticPage = BLStaticPage.StaticPageBO.Restore(ID);
            if (staticPage != null)
            {
                isSuccess = true;

                DataManager.LoadData(null, null, staticPage);
                
                FM.N000.Base.WinForms.HtmlEditor.SetHtml(TabStaticPageText.HTMLText, DataManager.Current.Text);
                FM.N000.Base.WinForms.HtmlEditor.SetHtml(TabStaticPageDetails.HTMLLead, DataManager.Current.Lead);
                TabStaticPageDetails.TextBoxStatus.Text = Environment.Translator[BLStaticPage.Name, DataManager.Current.Status.ToString()];
                
                SetPublishDateVisibiliti();
                RestoreContainerPageDetails();
            }

            return isSuccess;
        }

        private void SetPublishDateVisibiliti()
        {
            if (DataManager.Current != null)
            {
                if (!DataManager.Current.PublishedDate.HasValue)
                {
                    TabStaticPageDetails.LabelPublishDate.Visible = false;
                    TabStaticPageDetails.TextBoxPublishDate.Visible = false;
                }
                else
                {
                    TabStaticPageDetails.LabelPublishDate.Visible = true;
                    TabStaticPageDetails.TextBoxPublishDate.Visible = true;
                }
            }       
        }

        private void RestoreContainerPageDetails()
        {
            if (DataManager.Current != null)
            {
                if (DataManager.Current.ClientID == ContainerPageClientID)
                {
                    TabControl.TabPages[_IndexTabContainerPageDetails].PageVisible = true;
                    TabContainerPageDetails.ComboBoxCategoryConteinerControl.Value = BLStaticPage.Categorizatoin.ValueIDRestoreByStaticPage(DataManager.Current, BL.Dictionary.Category.ContainerCategory);
                }
                else
                {
                    TabControl.TabPages[_IndexTabContainerPageDetails].PageVisible = false;
                }
            }
            else
            {
                TabControl.TabPages[_IndexTabContainerPageDetails].PageVisible = false;
            }
        }

        private void SaveContainerPageDetails()
        {
            if (DataManager.Current != null)
            {
                if (DataManager.Current.ClientID == ContainerPageClientID)
                {
                    TabContainerPageDetails.ComboBoxCategoryConteinerControl.Save();
                    BLStaticPage.Categorizatoin.SaveValueID(DataManager.Current, BL.Dictionary.Category.ContainerCategory, TabContainerPageDetails.ComboBoxCategoryConteinerControl.Value);

                }
            }
        }

        private void SetISO639_3Visibiliti()
        {
            if (Environment.LanguageConfig.Count > 1)
            {
                TabStaticPageDetails.LabelISO639_3.Visible = true;
                TabStaticPageDetails.ComboBoxISO639_3.Visible = true;
            }
            else
            {
                TabStaticPageDetails.LabelISO639_3.Visible = false;
                TabStaticPageDetails.ComboBoxISO639_3.Visible = false;
            }
        }

        private Gemini.Core.BL.Base.MethodResult Save(bool IsPublish)
        {
            DataManager.Current.Lead = FM.N000.Base.WinForms.HtmlEditor.GetHtml(TabStaticPageDetails.HTMLLead);
            DataManager.Current.LeadPlainText = FM.N000.Base.WinForms.HtmlEditor.GetText(TabStaticPageDetails.HTMLLead);
            DataManager.Current.LeadOptymalized = FM.N000.Base.WinForms.HtmlEditor.GetOptymalizedHtml(TabStaticPageDetails.HTMLLead);
           
            DataManager.Current.Text = FM.N000.Base.WinForms.HtmlEditor.GetHtml(TabStaticPageText.HTMLText);
            DataManager.Current.TextPlainText = FM.N000.Base.WinForms.HtmlEditor.GetText(TabStaticPageText.HTMLText);
            DataManager.Current.TextOptymalized = FM.N000.Base.WinForms.HtmlEditor.GetOptymalizedHtml(TabStaticPageText.HTMLText);

            Gemini.Core.BL.Base.MethodResult result = BLStaticPage.StaticPageBO.Save(DataManager.Current, IsPublish);

            TabStaticPageDetails.MemoEditMetaDescription.Text = DataManager.Current.MetaDescription;
            TabStaticPageDetails.TextBoxMetaKeywords.Text = DataManager.Current.MetaKeywords;
            SaveContainerPageDetails();

            return result;
        }
        
        protected override bool DoConfirmDelete()
        {
            bool result = false;

            if (BLManager.WebPageComponent.IsFixedComponent(DataManager.Current.ID, DataManager.Current.ClientID))
            {
                DispalyMessage(Gemini.Dictionary.Text.RemoveDeniedObjectIsFixed.Value);
                result = false;
            }
            else if (BLManager.WebPageComponent.IsUsedComponent(DataManager.Current.ID, DataManager.Current.ClientID))
            {
                FRemoveStaticPage fRemoveStaticPage = Gemini.Core.WinForms.Base.Form.Create<FRemoveStaticPage>(Plugin, Environment);
                
                if (DialogResult.OK == fRemoveStaticPage.ShowDialog())
                {
                    result = true;
                }
                else
                {
                    result = false;
                }
            }
            else
            {
                result = base.DoConfirmDelete();
            }

            return result;
        }

        #endregion
	}
}
