using System.Windows.Forms;
using LORLARIA.FM.N001.Account.BL;
using LORLARIA.FM.N000.Base.WinForms.Controls;
using Gemini.Core.BL;
using Gemini.Core.WinForms.Controls;
using Gemini.Core.BL.BO;
using System.Collections.Generic;
using Gemini.Core.BL.Interface.BO;
using LORLARIA.FM.N001.Account.BL.BO.View;
using static LORLARIA.FM.N000.Base.BL.BO.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Filtering;
using Gemini.Core.BL.Interface;
using Gemini.Core.WinForms.Controls.Interface;
using System.Collections;

namespace LORLARIA.FM.N001.Account.WinForms.Group.DesignHelper
{
    /// <summary>
    /// Kontrolka służąca do Projektowania
    /// wyświetlania listy organizacji
    /// </summary>
    public class UCGroupListDesignHelper : UCBOList<global::LORLARIA.FM.N001.Account.BL.BO.View.Group, UCGroupDetails, Search>
    {
        /// <summary>
        /// Konstruktor
        /// </summary>
        public UCGroupListDesignHelper()
        {
            // empty
        }

        /// <summary>
        /// Funkcja inicjalizująca
        /// </summary>
        protected override void InitAll()
        {
            base.InitAll();
        }

        /// <summary>
        /// Funkcja zapisująca
        /// </summary>
        /// <param name="Args">parametry zdarzenia</param>
        protected override void OnSave(GDataManagerArgs<global::LORLARIA.FM.N001.Account.BL.BO.View.Group> Args)
        {
            // empty
        }

        /// <summary>
        /// Funkcja czytająca dane
        /// </summary>
        /// <param name="Args">parametry zdarzenia</param>
        /// <returns>lista </returns>
        protected override IList<LORLARIA.FM.N001.Account.BL.BO.View.Group> OnLoadData(GDataManagerArgs Args)
        {
            return null;
        }

        /// <summary>
        /// Funkcja tworząca 
        /// </summary>
        /// <param name="Args">parametry</param>
        /// <returns>grupa</returns>
        protected override LORLARIA.FM.N001.Account.BL.BO.View.Group OnCreate(GDataManagerArgs Args)
        {
            return null;
        }

        /// <summary>
        /// Metoda odświerzająca obiekt
        /// </summary>
        /// <param name="BO">BO</param>
        /// <returns>Group</returns>
        protected override LORLARIA.FM.N001.Account.BL.BO.View.Group DoRestoreCurrent(Gemini.Core.BL.Interface.BO.IBaseUnique<long?> BO)
        {
            return this.DataManager.Current;
        }
    }
}    
