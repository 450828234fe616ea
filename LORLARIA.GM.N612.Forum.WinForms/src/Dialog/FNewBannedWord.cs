/*
 * Dialog for entering a banned word and its point count, either as a new entry or as an edit of an
 * existing BannedWord. Initialize sets the "new" title, and assigning BannedWord switches the
 * title to "edit" and fills both text boxes. The OK click copies the text boxes into the fields
 * and, when editing, into the assigned object.
 */
using System;
using System.Windows.Forms;

using Gemini.Core.WinForms.Interface;

using LORLARIA.FM.N000.Base.WinForms.Controls;
using LORLARIA.GM.N612.Forum.BL.BO;

namespace LORLARIA.GM.N612.Forum.WinForms.Dialog
{
    using BannedWord = LORLARIA.GM.N612.Forum.BL.BO.BannedWord;
    public partial class FNewBannedWord : LORLARIA.FM.N000.Base.WinForms.Controls.Form
    {
        #region Declaration

        private string _bannedWordName = string.Empty;
        private int _numberPoints;
        private BannedWord _bannedWord;

        #endregion

        #region Initialization
        public FNewBannedWord()
        {
            InitializeComponent();
        }

        public override void Initialize(IPlugIn ParentPlugIn, IEnvironment Environment)
        {
            base.Initialize(ParentPlugIn, Environment);

            Text = Environment.Translator[Plugin.Name, TranslationKeys.NewBannedWord];
        }

        #endregion

        #region Control Event

        private void _btnOK_Click(object sender, EventArgs e)
        {
            _bannedWordName = _txtBannedWordName.Text;
            // A failed parse leaves the count at 0, so an empty box or "abc" yields 0 points.
            int.TryParse(this._txtNumberPoints.Text, out this._numberPoints);

            // In new-word mode the caller reads the results through BannedWordName and
            // NumberPoints instead.
            if (_bannedWord != null)
            {
                _bannedWord.NumberPoints = _numberPoints;
                _bannedWord.Word = _bannedWordName;
            }
        }

        #endregion

        #region Get - Set

        public string BannedWordName
        {
            get { return _bannedWordName; }
            set { _bannedWordName = value; }
        }

        public int NumberPoints
        {
            get { return _numberPoints; }
            set { _numberPoints = value; }
        }

        public BannedWord BannedWord
        {
            get { return _bannedWord; }
            set
            {
                // This reads Environment and Plugin, so Initialize must have run before this
                // setter is used.
                Text = Environment.Translator[Plugin.Name, TranslationKeys.EditBannedWord];
                _bannedWord = value;
                _txtBannedWordName.Text = _bannedWord.Word;
                _txtNumberPoints.Text = _bannedWord.NumberPoints.ToString();
            }
        }

        #endregion
    }
}
