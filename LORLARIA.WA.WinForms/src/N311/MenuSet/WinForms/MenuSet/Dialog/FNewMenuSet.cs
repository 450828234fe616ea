/*
 * Dialog that collects a name, a title and a capacity for a new menu set. The OK button closes
 * with OK by default. Its click handler checks the three fields and, if any is empty, shows a
 * translated error, logs it and resets DialogResult to None so the form stays open. Callers then
 * read Nazwa, Tytul and Pojemnosc.
 */
using System;
using System.Windows.Forms;

using Gemini.Core.BL.Interface.BO;
using Gemini.Core.WinForms.Base;

namespace LORLARIA.WA.N311.MenuSet.WinForms.MenuSet.Dialog
{
    public partial class FNewMenuSet : LORLARIA.FM.N000.Base.WinForms.Controls.Form
    {
        public FNewMenuSet()
        {
            InitializeComponent();

            _btnOK.Click += new EventHandler(_btnOK_Click);
        }

        public string Nazwa
        {
            get
            {
                return _txtValue.Text;
            }
        }

        public string Tytul
        {
            get
            {
                return _txtTitle.Text;
            }
        }

        public int Pojemnosc
        {
            get
            {
                // Text that Convert.ToInt32 rejects, such as "12x", gives 10 instead of an error.
                // The OK check only looks for empty fields, so such text gets past it.
                try
                {
                    return Convert.ToInt32(_txtPojemnosc.Text);
                }
                catch
                {
                }
                return 10;
            }
        }

        internal class TranslationKeys
        {
            public static string FillAllData = "Dictionary_FillAllData";
        }

        void _btnOK_Click(object sender, EventArgs e)
        {
            // Only zero length counts as empty, so text made only of spaces passes.
            if (_txtValue.Text == null || _txtValue.Text.Length == 0
                || _txtPojemnosc.Text == null || _txtPojemnosc.Text.Length == 0 || _txtTitle.Text == null || _txtTitle.Text.Length == 0)
            {
                _lblError.Visible = true;
                _lblError.Text = Environment.Translator[Plugin.Name, TranslationKeys.FillAllData];
                Environment.EventLog.Log(new Gemini.Core.WinForms.Base.EventLogMessage(
                    _lblError.Text, Gemini.Core.WinForms.Interface.EventLogType.Error, Gemini.Core.WinForms.Interface.EventLogSourceType.Grid));
                // This cancels the close that the button's DialogResult of OK would otherwise
                // cause.
                this.DialogResult  = DialogResult.None;
                return;
            }
            this.DialogResult = DialogResult.OK;
        }
    }
}
