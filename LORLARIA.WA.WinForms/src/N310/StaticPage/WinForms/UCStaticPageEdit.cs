/*
 * A generic edit control for one StaticPage, with U as the details control. InitAll publishes a
 * lazily created StaticPage business object and the translator to the static BaseView of
 * StaticPageView, and disables Search and Remove. Saving is left to the details control. LoadData
 * titles the caption with the translated client name and the page ID. New pages come from the
 * FNewStaticPage dialog, which needs a client ID in Param. DoRestoreCurrent restores a page by the
 * ID alone.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Gemini.Core.BL.Base;
using Gemini.Core.BL.BO;
using Gemini.Core.WinForms.Base;
using Gemini.Core.WinForms.Controls;
using Gemini.Core.WinForms.Controls.Interface;
using Gemini.Core.WinForms.Interface;
using static Gemini.Dictionary.Text;
using Gemini.Core.WinForms.Controls.Type;
using LORLARIA.WA.N310.StaticPage.BL;
using LORLARIA.WA.N310.StaticPage.BL.BO;
using LORLARIA.FM.N000.Base.WinForms.Controls;
using LORLARIA.FM.N000.Base.WinForms.Classes;

namespace LORLARIA.WA.N310.StaticPage.WinForms
{
    public partial class UCStaticPageEdit<U> : LORLARIA.FM.N000.Base.WinForms.Controls.UCBOEdit<
        LORLARIA.WA.N310.StaticPage.BL.BO.StaticPage, 
        U, 
        LORLARIA.WA.N310.StaticPage.BL.BO.StaticPageView.Search
    >
        where U: LORLARIA.FM.N000.Base.WinForms.Controls.UserControl<LORLARIA.WA.N310.StaticPage.BL.BO.StaticPageView.Search>, LORLARIA.FM.N000.Base.WinForms.Classes.IUCBODetails, new()
    {
		#region Contructor
			
        public UCStaticPageEdit()
        {
            InitializeComponent(); 
        }
			
		#endregion

		#region Properties
        
        private LORLARIA.WA.N310.StaticPage.BL.StaticPage _blStaticPage;
		protected virtual LORLARIA.WA.N310.StaticPage.BL.StaticPage BLStaticPage
		{
			get
			{
				// Created once from Environment on first access and reused by InitAll, LoadData,
				// DoCreateNewObject and DoRestoreCurrent.
				if (_blStaticPage == null)
				{
					_blStaticPage = new LORLARIA.WA.N310.StaticPage.BL.StaticPage(Environment);
				}

				return _blStaticPage;
			}
		}

		#endregion

		#region Methods

		protected override void InitAll()
		{
			base.InitAll();

			// These statics belong to the closed BaseView type, so every StaticPageView shares
			// them.
			BaseView<LORLARIA.WA.N310.StaticPage.BL.BO.StaticPageView, BL.StaticPage>.ParrentBL = BLStaticPage;

            BaseView<LORLARIA.WA.N310.StaticPage.BL.BO.StaticPageView, BL.StaticPage>.Translator = Environment.Translator; 

			// All actions remain available except Search and Remove.
			DataManager.AllowedActions = ControlActionType.All &~ControlActionType.Search &~ControlActionType.Remove;
		}

		protected override void OnSave(GDataManagerArgs<BL.BO.StaticPage> Args)
		{
			// When there is no object, nothing is saved. Otherwise the details control does all
			// the saving.
			if (Args.Object != null) 
			{
                U userControl = DetailsView; 
                userControl.Save();
            }
        }

        protected override void LoadData()
        {
            base.LoadData();            
            if (DataManager.Current != null)
            {
                // The caption changes only when the current page has a ClientID. It joins the
                // translation of BLStaticPage.Name under that client's key with the ID, so a
                // translation "Page" and ID 42 give "Page 42".
                if (DataManager.Current.ClientID.HasValue == true)
                {
                    CaptionTitle = string.Format("{0} {1}",
                        Environment.Translator[BLStaticPage.Name, BL.Dictionary.TranslationKey.GetTranslationKeyClient(DataManager.Current.ClientID)],
                        DataManager.Current.ID);
                }
            }
        }

        protected override bool DoCreateNewObject(LORLARIA.FM.N000.Base.WinForms.Classes.Param Param)
		{
			bool result = false;
            // Without a client ID the user gets a warning and the method returns false without
            // opening a dialog.
            if (Param.ClientID != null)
            {
                FNewStaticPage f = Gemini.Core.WinForms.Base.Form.Create<FNewStaticPage>(Plugin, Environment);
                f.Initialize(BLStaticPage, Param.ClientID);
                if (f.ShowDialog() == DialogResult.OK)
                {
                    // The result is true only when the dialog returns OK and produced a page. That
                    // page is handed back through Param.Object.
                    if (f.NewStaticPage != null)
                    {
                        Param.Object = f.NewStaticPage;
                        result = true;
                    }
                }
            }
            else
            {
                LORLARIA.FM.N000.Base.WinForms.MsgBox.Warning(Environment, BL.Dictionary.Text.MissingClientID);
            }
			return result;
		}

        protected override BL.BO.StaticPage DoRestoreCurrent(Gemini.Core.BL.Interface.BO.IBaseUnique<long?> BO)
        {
            // Only the ID of the passed object is used for the restore.
            return BLStaticPage.StaticPageBO.Restore(BO.ID);
        }
		#endregion
    }
}
