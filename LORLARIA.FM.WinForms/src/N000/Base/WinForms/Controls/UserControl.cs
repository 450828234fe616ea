using System.Windows.Forms;
using Gemini.Core.BL.Base;
using Gemini.Core.WinForms.Controls.Interface;
using LORLARIA.FM.N000.Base.WinForms.Classes;
using Gemini.Core.BL.Interface.BO;

namespace LORLARIA.FM.N000.Base.WinForms.Controls
{
    public class UserControl<S> : Gemini.Core.WinForms.Base.UserControl
    {
        public UserControl()
            : base()
        {
        }

        /// <summary>
        /// Hides the base Param. It throws when the base value is null or of another type, so every
        /// use of Param in these lists requires this Param class.
        /// </summary>
        public new Param Param
        {
            get
            {
                if (!(base.Param is Param))
                {
                    throw new Exception(string.Format("Błędne użycie klasy parametru. Nazwa: {0}. Typ: {1}.dz ", this.Name, this.GetType().FullName));
                }

                return base.Param as Param;
            }

        }

        /// <summary>
        /// Standardowa metoda wyświetlająca błędy i komunikaty na ekranie
        /// </summary>
        public void DispalyMessage(MethodResult MethodResult)
        {
            // No dialog appears when the result carries no messages.
            if (MethodResult.IsMessages)
            {
                FDefaultMessage frm = new FDefaultMessage();
                frm.SetMethodResult = MethodResult;
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Standardowa metoda wyświetlająca błędy i komunikaty na ekranie
        /// </summary>
        public void DispalyMessage(string Text)
        {
            // A null or empty text shows nothing.
            if (!string.IsNullOrEmpty(Text))
            {
                FDefaultMessage frm = new FDefaultMessage();
                frm.SetText = Text;
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Standardowa metoda wyświetlająca błędy i komunikaty na ekranie
        /// </summary>
        public void DispalyMessage(string Text, System.Exception Exception)
        {
            // Text and exception are wrapped in a MethodResult, so a dialog appears only if that
            // result reports messages.
            MethodResult MethodResult = new MethodResult(Text,Exception);
            DispalyMessage(MethodResult);
        }

    }

    /// <summary>
    /// A screen whose search is the base search of the business objects; for screens that keep
    /// their own data binders.
    /// </summary>
    public class UserControl : UserControl<LORLARIA.FM.N000.Base.BL.BO.Base.Search>
    {
        public UserControl()
            : base()
        {
        }
    }
}
