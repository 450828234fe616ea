/*
 * Links a banned-word search criteria object to three checkbox-gated inputs: a word, a minimum
 * point count and a maximum point count. Search copies each input into the criteria only when its
 * box is ticked and its text is non-empty, and otherwise sets that field to null. Setup goes the
 * other way and fills the controls from stored criteria. The explicit ISearchControl members cast
 * to Search and forward to these two methods.
 */
using LORLARIA.FM.N000.Base.WinForms.Controls;
using static LORLARIA.GM.N612.Forum.BL.BO.BannedWord;

namespace LORLARIA.GM.N612.Forum.WinForms.BannedWord
{
    using System;
    using System.Windows.Forms;
    using Gemini.Core.WinForms.Interface;

    public partial class UCSearch : UserControl, ISearchControl
    {
        #region Constructors (1) 

        public UCSearch()
        {
            InitializeComponent();
        } 

        #endregion Constructors 

        #region Methods (5) 

        // Public Methods (2) 

        public void Search<T>(T Criteria) where T : Search
        {
            // If a box is unticked or its text is empty, the field is set to null, so a reused
            // criteria object keeps no value from an earlier search.
            if (_chbWord.Checked && _txtWord.Text != null && _txtWord.Text.Length > 0)
            {
                Criteria.Word = _txtWord.Text;
            }
            else
            {
                Criteria.Word = null;
            }
            if (_chbMinNumberPoints.Checked && !String.IsNullOrEmpty(_txtMinNumberPoints.Text))
            {
                Criteria.MinNumberPoints = _txtMinNumberPoints.Text;
            }
            else
            {
                Criteria.MinNumberPoints = null;
            }
            if (_chbMaxNumberPoints.Checked && !String.IsNullOrEmpty(_txtMaxNumberPoints.Text))
            {
                Criteria.MaxNumberPoints = _txtMaxNumberPoints.Text;
            }
            else
            {
                Criteria.MaxNumberPoints = null;
            }
        }

        public void Setup<T>(T Criteria) where T : Search
        {
            // A null criteria leaves every control as it is.
            if(null == Criteria){return;}

            // A non-null field ticks its box and fills its text, but a null field leaves both as
            // they were rather than clearing them.
            if (Criteria.Word != null)
            {
                _chbWord.Checked = true;
                _txtWord.Text = Criteria.Word;
            }
            if (Criteria.MinNumberPoints != null)
            {
                _chbMinNumberPoints.Checked = true;
                _txtMinNumberPoints.Text = Criteria.MinNumberPoints;
            }
            if (Criteria.MaxNumberPoints != null)
            {
                _chbMaxNumberPoints.Checked = true;
                _txtMaxNumberPoints.Text = Criteria.MaxNumberPoints;
            }
        }
        // Explicit Interface Methods (3) 

        void ISearchControl.Initialize(IControl OwnerControl)
        {
            
        }

        void ISearchControl.Search<T>(T Criteria)
        {
            Search(Criteria as Search);
        }

        void ISearchControl.Setup<T>(T Criteria)
        {
            // The as cast gives null when the criteria is not a Search, and Setup then returns
            // early.
            Setup(Criteria as Search);
        }

        #endregion Methods 
    }
}
