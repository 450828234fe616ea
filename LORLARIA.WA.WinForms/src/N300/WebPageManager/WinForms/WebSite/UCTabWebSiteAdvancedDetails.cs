/*
 * Binds the advanced website settings (HTTP/HTTPS flags and ports, session options, HTML
 * compression) to the data manager of the parent details control, then checks on save that each
 * enabled protocol has a port. OnInitialize registers the bindings, DoSave validates and reports
 * per field, and DoRestore clears the error markers that DoSave sets.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using LORLARIA.WA.N300.WebPageManager.BL;
using DevExpress.XtraEditors;
using LORLARIA.FM.N000.Base.WinForms.Controls;
using Gemini.Core.WinForms.Controls;
using Gemini.Dictionary;

namespace LORLARIA.WA.N300.WebPageManager.WinForms.WebSite
{
    public partial class UCTabWebSiteAdvancedDetails : TabPageContainerControl
    {
        public UCTabWebSiteAdvancedDetails()
        {
            InitializeComponent();
            this.Dock = DockStyle.Fill;
        }

        #region Properties

        /// <summary>
        /// Hard cast: UCBODetails must be a UCWebSiteDetails before OnInitialize runs, or this
        /// throws.
        /// </summary>
        protected UCWebSiteDetails UCDetails { get { return (UCWebSiteDetails)this.UCBODetails; } }

        #endregion

        #region Private Methods

        /// <summary>
        /// Each binding pairs an editor with a property name and its caption label;
        /// base.OnInitialize runs first.
        /// </summary>
        protected override void OnInitialize()
        {
            base.OnInitialize();

            this.UCDetails.DataManager.Bindings.Add(this._gCheckBoxIsHTTP,
                            "IsHTTPActive", this._gLabelHTTP);
            this.UCDetails.DataManager.Bindings.Add(this._gCheckBoxIsHTTPS,
                            "IsHTTPSActive", this._gLabelHTTPS);
	        this.UCDetails.DataManager.Bindings.Add(this._gTextBoxHTTPPort,
                            "HTTPPort", this._gLabelHTTPPort);
            this.UCDetails.DataManager.Bindings.Add(this._gTextBoxHTTPSPort,
                            "HTTPSPort", this._gLabelHTTPSPort);
          
            this.UCDetails.DataManager.Bindings.Add(this._gCheckBoxIsSingleSessionGUID,
                            "IsSingleSessionGUID", this._gLabelIsSingleSessionGUID);
            this.UCDetails.DataManager.Bindings.Add(this._gCheckBoxIsSingleSessionPerUser,
                            "IsSingleSessionPerUser", this._gLabelIsSingleSessionPerUser);
            this.UCDetails.DataManager.Bindings.Add(this._gCheckBoxIsHTMLCompress,
                            "IsHTMLCompress", this._gLabelHTMLCompress);
            this.UCDetails.DataManager.Bindings.Add(this._gTextBoxSessionTimeOut,
                            "SessionTimeOut", this._gLabelSessionTimeOut);
        }

        /// <summary>
        /// Only the port error markers are cleared, so a restored tab shows no stale errors from an
        /// earlier save.
        /// </summary>
        public override void DoRestore()
        {
            this._gTextBoxHTTPPort.ErrorText = null;
            this._gTextBoxHTTPSPort.ErrorText = null;
        }

        public override bool DoSave()
        {
            bool ret = true;

            // Errors are reset first so a port filled in since the last save loses its old marker.
            this._gTextBoxHTTPPort.ErrorText = null;
            this._gTextBoxHTTPSPort.ErrorText = null;

            // Both checks run without early return, so both ports can be marked at once; e.g. HTTP
            // checked, port empty, HTTPS unchecked marks only the HTTP port and returns false.
            if (this._gCheckBoxIsHTTP.Checked && this._gTextBoxHTTPPort.IsNullOrEmpty)
            {
                this._gTextBoxHTTPPort.ErrorText = Gemini.Dictionary.Text.WarningValueIsMandatory.Value;
                ret = false;
            }
            if (this._gCheckBoxIsHTTPS.Checked && this._gTextBoxHTTPSPort.IsNullOrEmpty)
            {
                this._gTextBoxHTTPSPort.ErrorText = Gemini.Dictionary.Text.WarningValueIsMandatory.Value;
                ret = false;
            }
            
            return ret;
        }

        #endregion


    }
}
