/*
 * Dialog that collects a name and an integer capacity. Clicking OK checks that both text boxes are
 * non-empty: if not, it shows and logs a translated error and keeps the dialog open; otherwise it
 * closes with OK. After it closes, the caller reads Nazwa and Pojemnosc.
 */
#region Using

using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Gemini.Core.WinForms.Interface;

#endregion

namespace LORLARIA.WA.N315.TopWebPages.WinForms.Dialog
{
    public partial class FNewTopWebPages : LORLARIA.FM.N000.Base.WinForms.Controls.Form
    {
        #region Constructor

        public FNewTopWebPages()
        {
            InitializeComponent();
            // Attached after InitializeComponent, because _btnOK exists only from that point.
            _btnOK.Click += new EventHandler(_btnOK_Click);
        }

        #endregion

        #region
        public String Nazwa
        {
            get
            {
                return _txtValue.Text;
            }
            
        }

        public int Pojemnosc
        {
            get
            {
                try
                {
                    return Convert.ToInt32(_txtPojemnosc.Text);
                }
                catch { }
                // Any text Convert.ToInt32 rejects, such as "abc" or "99999999999", falls back to
                // 10.
                return 10;
            }

        }

        #endregion

        private void _btnOK_Click(object sender, EventArgs e)
        {
            if (_txtValue.Text == null || _txtValue.Text.Length == 0 || _txtPojemnosc.Text == null || _txtPojemnosc.Text.Length == 0)
            {
                _lblError.Visible = true;
                _lblError.Text = Environment.Translator[Plugin.Name, TranslationKeys.FillAllData];

                Environment.EventLog.Log(new Gemini.Core.WinForms.Base.EventLogMessage(_lblError.Text, EventLogType.Information, EventLogSourceType.Plugin));

                // The button's DialogResult is OK, so None is needed here to stop the form from
                // closing.
                DialogResult = DialogResult.None;
            }
            else
            {
                DialogResult = DialogResult.OK;
            }
        }

        internal class TranslationKeys
        {
            public static string FillAllData = "Dictionary_FillAllData";
        }
    }
}
