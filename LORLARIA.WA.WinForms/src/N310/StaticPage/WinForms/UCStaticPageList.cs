/*
 * A Windows Forms list control for static pages, backed by one lazily created business-logic
 * object. InitAll gives that object and the translator to the WinForms StaticPageView type and
 * sets the grid's columns and allowed actions. The overrides handle the data manager's events:
 * loading restores views from the current search criteria, searching edits those criteria in a
 * dialog and reloads, creating opens a new-page dialog, and saving goes through the details
 * control and then refreshes the current row. A row click opens the edit window, and
 * DialogResultOK copies the current row into Param for the caller.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Gemini.Core.BL;
using Gemini.Core.BL.BO;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.BO;
using Gemini.Core.WinForms;
using Gemini.Core.WinForms.Base;
using Gemini.Core.WinForms.Controls;
using Gemini.Core.WinForms.Controls.Type;
using Gemini.Core.WinForms.Interface;
using Gemini.Dictionary;
using LORLARIA.FM.N000.Base.WinForms.Classes;
using LORLARIA.FM.N000.Base.WinForms.Controls;
using LORLARIA.WA.N310.StaticPage.BL;
using LORLARIA.WA.N310.StaticPage.BL.BO;

namespace LORLARIA.WA.N310.StaticPage.WinForms
{
	/// <summary>
	/// U is the details control used when saving, and S is the search-criteria type kept by the
	/// data manager.
	/// </summary>
	public class UCStaticPageList<U, S> : UCBOList<StaticPageView, U, S>
		where U : LORLARIA.FM.N000.Base.WinForms.Controls.UserControl<S>, IUCBODetails, new()
        where S : LORLARIA.WA.N310.StaticPage.BL.BO.StaticPageView.Search, new()
    {
        private LORLARIA.WA.N310.StaticPage.BL.StaticPage _blStaticPage;
    # region Component Designer generated code
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
        public UCStaticPageList()
    { 
        InitializeComponent();
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.SuspendLayout();
        // 
        // UCStaticPageList
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Name = "UCStaticPageList";
        this.Size = new System.Drawing.Size(782, 493);
        this.ResumeLayout(false);        
    }

    #endregion
    # endregion
        protected virtual LORLARIA.WA.N310.StaticPage.BL.StaticPage BLStaticPage
        {
            get
            {
                // Created on first use, so Environment must already be set by then; later reads
                // reuse the same instance.
                if (_blStaticPage == null)
                {
                    _blStaticPage = new BL.StaticPage(Environment);
                }
                return _blStaticPage;
            }
        }
        
        protected override void InitAll()
        {
            base.InitAll();
            // These are assigned through the type name rather than an instance, so every row view
            // shares them.
            LORLARIA.WA.N310.StaticPage.WinForms.StaticPageView.ParrentBL = BLStaticPage;
            LORLARIA.WA.N310.StaticPage.WinForms.StaticPageView.Translator = Environment.Translator;

            DataManager.AppendNewObject = false;
            DataManager.AllowedActions = ControlActionType.Load | ControlActionType.View | ControlActionType.Edit | ControlActionType.Search | ControlActionType.Check;
            // Captions are matched to these column names by position, so the two arrays must keep
            // the same length and order.
            DataManager.InitColumns("ID", "Title", "Client", "CreateDate");
            DataManager.ColumnCaptions = new string[] { Gemini.Dictionary.Text.Grid.ID.Value, Gemini.Dictionary.Text.Grid.Title.Value, Gemini.Dictionary.Text.Grid.Type.Value, Gemini.Dictionary.Text.Grid.CreateDate.Value };
        }

        protected override void OnSave(GDataManagerArgs<StaticPageView> Args)
        {
            if (Args.Object != null)
            {
                U ucPSF;

                ucPSF = DetailsView;
                // The details control writes the edits first; the row is then restored again from
                // the business layer, so the grid shows the stored state instead of the edited
                // object.
                ucPSF.Save();

                DataManager.Current = new StaticPageView(BLStaticPage.StaticPageView.Restore(DataManager.Current.Source));
            }
        }

        protected override void OnSearch(GDataManagerArgs<StaticPageView> Args)
        {
            FSearchStaticPage f;

            f = new FSearchStaticPage();
            f.Initialize(Plugin, Environment);
            // The dialog opens with the current criteria; if it is cancelled, the criteria and the
            // loaded rows stay as they were.
            f.Search = DataManager.CurrentSearchCriteria;

            if (f.ShowDialog() == DialogResult.OK)
            {
                DataManager.CurrentSearchCriteria = (S)f.Search;
                DataManager.LoadData();
            }
        }

        protected override IList<StaticPageView> OnLoadData(GDataManagerArgs Args)
        {
            List<StaticPageView> oResult;

            oResult = new List<StaticPageView>();
            // In Search mode the stored criteria object is changed directly, so the client filter
            // from Param stays in it for later loads.
            if (Param.ShowMode == ShowMode.Search)
            {
                S oSearch;

                oSearch = DataManager.CurrentSearchCriteria;
                oSearch.ClientID = Param.ClientID;
            }
            // Each business object is wrapped in a WinForms row view; an empty result gives an
            // empty list, not null.
            IList<LORLARIA.WA.N310.StaticPage.BL.BO.StaticPageView> lstStaticPage = BLStaticPage.StaticPageView.Restore(DataManager.CurrentSearchCriteria);
            foreach (var item in lstStaticPage)
            {
                oResult.Add(new StaticPageView(item));
            }
            return oResult;
        }

        protected override StaticPageView OnCreate(GDataManagerArgs Args)
        {
            FNewStaticPage f;

            f = Gemini.Core.WinForms.Base.Form.Create<FNewStaticPage>(Plugin, Environment);
            f.Initialize(BLStaticPage);
            // Returning null means nothing is added, whether the dialog was cancelled or it
            // produced no page.
            if ((f.ShowDialog() == DialogResult.OK)
                && (f.NewStaticPage != null))
            {
                return new StaticPageView(BLStaticPage.StaticPageView.Restore(f.NewStaticPage));
            }
            else
            {
                return null;
            }
        }

        protected override void OnRowClick()
        {
            // The edit window gets the current row's underlying object through a new Param.
            Environment.WindowsHandler.Show(Plugin.Name, new AccessDescription(LORLARIA.WA.N310.StaticPage.BL.Dictionary.Objects.UI.StaticPageEdit)
                                                       , new LORLARIA.FM.N000.Base.WinForms.Classes.Param(DataManager.Current.Source));
        }

        public override void DialogResultOK()
        {
            // DataManager.Current must be set here, because every field is read from it.
            Param.Object = DataManager.Current.Source;
            Param.ObjectTitle = DataManager.Current.Title;
            Param.ObjectID = DataManager.Current.Source.ID;
            Param.IsObjectValid = DataManager.Current.Source.IsValid;
            Param.ClientID = DataManager.Current.ClientID;
        }

        protected override StaticPageView DoRestoreCurrent(IBaseUnique<long?> BO)
        {
            // Refreshes one row by restoring it again from the business layer.
            return new StaticPageView(BLStaticPage.StaticPageView.Restore(BO));
        }

    }
}
