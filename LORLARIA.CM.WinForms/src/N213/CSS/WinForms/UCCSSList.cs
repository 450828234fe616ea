/*
 * Shows the CSS styles as a grid of ID and Name, each record from the CSS business logic's
 * template wrapped in a CSSView. Loading, restoring the current row and re-reading after a save
 * all go through BLCSS.CSSTemplate.Restore, and new styles come from the FNewCSS dialog.
 */
using System.Collections.Generic;
using Gemini.Core.BL.Interface.BO;
using Gemini.Core.WinForms.Controls;
using Gemini.Core.WinForms.Controls.Type;
using LORLARIA.CM.N213.CSS.WinForms.Dialog;
using static LORLARIA.FM.N000.Base.BL.BO.Base;
using LORLARIA.FM.N000.Base.WinForms.Controls;
using CSSBL = LORLARIA.CM.N213.CSS.BL.CSS;

namespace LORLARIA.CM.N213.CSS.WinForms
{
    /// <summary>
    /// List of the CSS styles with the details of the current one beside it.
    /// </summary>
    public partial class UCCSSList : UCBOList<CSSView, UCCSSDetails, Search>
    {
        private CSSBL _blCSS;

        public UCCSSList()
        {
            InitializeComponent();
        }

        protected CSSBL BLCSS
        {
            get
            {
                if (_blCSS == null)
                {
                    // Built on first read from Environment and kept, so later calls share one
                    // business logic object.
                    _blCSS = new CSSBL(Environment);
                }

                return _blCSS;
            }
        }

        protected override void InitAll()
        {
            base.InitAll();
            DataManager.AllowedActions = ControlActionType.Save | ControlActionType.Close | ControlActionType.Create;
            DataManager.InitColumns("ID", "Name");
            // Captions pair with the columns by position, ID then Name, so both lists must keep
            // the same order.
            DataManager.ColumnCaptions = new[] { Gemini.Dictionary.Text.Grid.ID.Value, Gemini.Dictionary.Text.Grid.Name.Value };
        }

        /// <summary>
        /// The details save the style (its inline CSS is rebuilt there), then the row is read
        /// again so the grid shows what was stored.
        /// </summary>
        protected override void OnSave(GDataManagerArgs<CSSView> Args)
        {
            // A null object skips both the details save and the re-read.
            if (Args.Object != null)
            {
                DetailsView.Save();
                DataManager.Current = new CSSView(BLCSS.CSSTemplate.Restore(DataManager.Current.Source));
            }
        }

        protected override IList<CSSView> OnLoadData(GDataManagerArgs Args)
        {
            var Result = new List<CSSView>();

            foreach (var Item in BLCSS.CSSTemplate.Restore())
            {
                Result.Add(new CSSView(Item));
            }

            return Result;
        }

        protected override CSSView OnCreate(GDataManagerArgs Args)
        {
            var NewCSS = Gemini.Core.WinForms.Base.Form.Create<FNewCSS>(Plugin, Environment);

            // Only OK wraps the dialog's NewCSS; any other result gives null.
            if (NewCSS.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                return new CSSView(NewCSS.NewCSS);
            else
                return null;
        }

        protected override CSSView DoRestoreCurrent(IBaseUnique<long?> BO)
        {
            // Reads the record again by the given object's ID alone, so a fresh copy comes back
            // whatever type BO is.
            return new CSSView(BLCSS.CSSTemplate.Restore(BO.ID));
        }
    }
}
