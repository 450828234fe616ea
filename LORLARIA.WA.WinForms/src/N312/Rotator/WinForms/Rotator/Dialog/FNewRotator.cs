/*
 * Dialog that asks for a name and a capacity for a new rotator; the OK handler refuses empty
 * fields and keeps the form open, and the entered values are exposed through the Nazwa and
 * Pojemnosc properties.
 */
using System;
using LORLARIA.FM.N000.Base.WinForms.Controls;
using LORLARIA.FM.N000.Base.WinForms.Classes;
using Gemini.Core.WinForms.Base;

namespace LORLARIA.WA.N312.Rotator.WinForms.Rotator.Dialog
{
    public partial class FNewRotator : LORLARIA.FM.N000.Base.WinForms.Controls.Form
    {
        internal class TranslationKeys
        {
            public static string FillAllData = "Dictionary_FillAllData";
        }

        public FNewRotator()
        {
            InitializeComponent();
            _btnOK.Click += new EventHandler(_btnOK_Click);
        }

        public string Nazwa
        {
            get { return _txtValue.Text; }
        }

        public int Pojemnosc
        {
            get
            {
                try
                {
                    return Convert.ToInt32(_txtPojemnosc.Text);
                }
                catch
                { }
                // Fallback when conversion fails: "abc" or "99999999999" makes Convert.ToInt32
                // throw, so 10 is returned, while "25" gives 25.
                return 10;
            }
        }

        void _btnOK_Click(object sender, EventArgs e)
        {
            // Only emptiness is checked, so " " passes here and Pojemnosc then falls back to 10.
            if (_txtValue.Text == null || _txtValue.Text.Length == 0 || _txtPojemnosc.Text == null || _txtPojemnosc.Text.Length == 0)
            {
                _lblError.Visible = true;
                _lblError.Text = Environment.Translator[Plugin.Name, TranslationKeys.FillAllData];
                Environment.EventLog.Log(new EventLogMessage(_lblError.Text, Gemini.Core.WinForms.Interface.EventLogType.Warning, Gemini.Core.WinForms.Interface.EventLogSourceType.BusinessLayer));
                // _btnOK carries DialogResult.OK, which would close the form on click; resetting
                // to None keeps it open for correction.
                DialogResult = System.Windows.Forms.DialogResult.None;
                return;
            }
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }
    }
}
