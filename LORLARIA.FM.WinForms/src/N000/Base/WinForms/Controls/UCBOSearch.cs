/*
 * Moves search settings between a Search criteria object and a panel of check boxes, date boxes
 * and a combo box. Search copies the panel into the criteria, and Setup copies the criteria back
 * into the panel. The explicit ISearchControl methods convert the argument with "as Search" and
 * forward it, so an argument that is not a Search arrives as null and is ignored. Initialize does
 * nothing.
 */
using System.Windows.Forms;

using Gemini.Core.WinForms.Base;
using Gemini.Core.WinForms.Interface;
using Gemini.Core.BL.BO;

using static LORLARIA.FM.N000.Base.BL.BO.Base;

namespace LORLARIA.FM.N000.Base.WinForms.Controls
{
    /// <summary>
    /// Klasa zawiera opis graficzny wyszukiwania.
    /// </summary>
    public partial class UCBOSearch : UserControl, ISearchControl
    {
        public UCBOSearch()
        {
            InitializeComponent();
        }

        public void Search<T>(T Criteria)
            where T: Search
        {
            // A null criteria object leaves both the panel and the criteria untouched.
            if (Criteria == null)
                return;

            // An unchecked box clears both bounds to null, so an earlier range is not kept in the
            // criteria.
            if (_chbDataUtworzenia.Checked)
            {
                Criteria.CreateDate.From = _dtbDataUtworzeniaMin.Value;
                Criteria.CreateDate.To = _dtbDataUtworzeniaMax.Value;
            }
            else
            {
                Criteria.CreateDate.From = null;
                Criteria.CreateDate.To = null;
            }

            if (_chbDataModyfikacji.Checked)
            {
                Criteria.EditDate.From = _dtbDataModyfikacjiMin.Value;
                Criteria.EditDate.To = _dtbDataModyfikacjiMax.Value;
            }
            else
            {
                Criteria.EditDate.From = null;
                Criteria.EditDate.To = null;
            }

            if (_chbSelectTop.Checked)
            {
                long Top;
                // The typed text is used only if it parses as a long. For example, "100" gives Top
                // = 100, while an empty or non-numeric text gives null even though the box is
                // checked.
                if (long.TryParse(_cbSelectTop.Text, out Top))
                    Criteria.Top = Top;
                else
                    Criteria.Top = null;
            }
            else
                Criteria.Top = null;
        }
        public void Setup<T>(T Criteria)
            where T : Search
        {
            if (Criteria == null)
                return;

            // Setup only checks boxes and fills values and never unchecks anything. If only From
            // is set, the box is checked but the max date box keeps its earlier value, and a later
            // Search will write that value as To.
            if (Criteria.CreateDate.From != null) 
            {
                _chbDataUtworzenia.Checked = true;
                _dtbDataUtworzeniaMin.Value = Criteria.CreateDate.From.Value;
            }
            if (Criteria.CreateDate.To != null)
            {
                _chbDataUtworzenia.Checked = true;
                _dtbDataUtworzeniaMax.Value = Criteria.CreateDate.To.Value;
            }

            if (Criteria.EditDate.From != null)
            {
                _chbDataModyfikacji.Checked = true;
                _dtbDataModyfikacjiMin.Value = Criteria.EditDate.From.Value;
            }
            if (Criteria.EditDate.To != null)
            {
                _chbDataModyfikacji.Checked = true;
                _dtbDataModyfikacjiMax.Value = Criteria.EditDate.To.Value;
            }

            if (Criteria.Top != null)
            {
                _chbSelectTop.Checked = true;
                _cbSelectTop.Text = Criteria.Top.Value.ToString();
            }
        }

        void ISearchControl.Initialize(IControl OwnerControl)
        {
        }
        void ISearchControl.Search<T>(T Criteria)
        {
            // Both this call and the Setup call below forward a null result of the cast, which the
            // public methods then ignore.
            Search(Criteria as Search);
        }
        void ISearchControl.Setup<T>(T Criteria)
        {
            Setup(Criteria as Search);
        }
    }
}
