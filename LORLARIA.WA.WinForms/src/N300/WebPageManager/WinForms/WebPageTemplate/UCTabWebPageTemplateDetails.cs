/*
 * Edits a web page template on a tab: the constructor lays out the controls, then OnInitialize
 * binds the name, XSL file name and folder flag editors to the parent details control's data
 * manager and registers a grid manager as its child. The grid manager is built lazily and fills
 * itself through OnLoadData.
 */
using System.Collections.Generic;
using Gemini.Dictionary;
using LORLARIA.WA.N300.WebPageManager.BL.BO;
using Gemini.Core.WinForms.Controls;
using static LORLARIA.FM.N000.Base.BL.BO.Base;
using LORLARIA.FM.N000.Base.WinForms.Controls;

namespace LORLARIA.WA.N300.WebPageManager.WinForms.WebPageTemplate
{
    public partial class UCTabWebPageTemplateDetails : TabPageContainerControl
    {
        public UCTabWebPageTemplateDetails()
        {
            InitializeComponent();
            this.Dock = System.Windows.Forms.DockStyle.Fill;
        }
               
        protected UCWebPageTemplateDetails UCDetails
        {
            // Casting through object compiles whatever UCBODetails is declared as; at run time it
            // throws InvalidCastException if the instance is not a UCWebPageTemplateDetails.
            get { return (UCWebPageTemplateDetails)(object)UCBODetails; }
        }
               
        protected override void OnInitialize()
        {
            base.OnInitialize();

            // Each binding pairs an editor, the property name it edits, and the label shown beside
            // it.
            this.UCDetails.DataManager.Bindings.Add(_gTextBoxTemplateName, "Name", _gLabelTemplateName);
            this.UCDetails.DataManager.Bindings.Add(_gTextBoxFileName, "FileName", _gLabelFileName);
            this.UCDetails.DataManager.Bindings.Add(_gCheckBoxIsFolder, "IsFolder", _gLabelIsFolder);

            // Reading DataManagerWebSite here creates the grid manager on first access, before it
            // is passed to SetChild.
            this.UCDetails.DataManager.SetChild(this.DataManagerWebSite);
        }
        
        #region DataManagerWebSite

        private GDataManager<WebSiteWebPageTemplateView, Search> _dataManagerWebSite;

        public GDataManager<WebSiteWebPageTemplateView, Search> DataManagerWebSite
        {
            get
            {
                // Built once; later reads return the same instance, so the OnLoadData handler is
                // attached only once.
                if (_dataManagerWebSite == null)
                {
                    _dataManagerWebSite = new GDataManager<WebSiteWebPageTemplateView, Search>(_gDataGridViewWebSites);
                    _dataManagerWebSite.AllowedActions = Gemini.Core.WinForms.Controls.Type.ControlActionType.None;
                    _dataManagerWebSite.InitColumns(new[] { "Name", "IsEnabled" });
                    // Of the two columns only IsEnabled can be edited; the captions follow the
                    // InitColumns order.
                    _dataManagerWebSite.EditableProperties = new[] { "IsEnabled" };
                    _dataManagerWebSite.SaveMode = GDataManagerSaveMode.BackgroundWorker;
                    _dataManagerWebSite.OnLoadData += new GDataManagerListEventHandler<WebSiteWebPageTemplateView>(OnLoadData);
                    this._dataManagerWebSite.ColumnCaptions = new[] { Gemini.Dictionary.Text.Grid.Name.Value, Gemini.Dictionary.Text.Grid.Enabled.Value };
                }

                return _dataManagerWebSite;
            }
        }

        private IList<WebSiteWebPageTemplateView> OnLoadData(GDataManagerArgs Args)
        {
            List<BL.BO.WebSite> lstWebSite = this.UCDetails.BLManager.WebSite.Restore();
            List<WebSiteWebPageTemplateView> lstWebSiteView = new List<WebSiteWebPageTemplateView>();

            foreach (BL.BO.WebSite objWebSite in lstWebSite)
            {
                // Every restored web site is paired with the template currently selected in the
                // parent manager, so the grid lists all sites; an empty restore yields an empty
                // grid.
                lstWebSiteView.Add(new WebSiteWebPageTemplateView(objWebSite, this.UCDetails.DataManager.Current));
            }

            return lstWebSiteView;
        }       
        #endregion
    }
}
