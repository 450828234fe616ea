/*
 * A user control whose Visible property raises VisibleChanged on every hide request, even when the
 * control is already hidden.
 */
namespace Gemini.Core.WinForms.Controls
{
    using DevExpress.XtraEditors;
    using System;

    public class GUserControl : XtraUserControl
    {
        /// <summary>
        /// This hides the base property rather than overriding it, so it runs only through
        /// references typed as GUserControl.
        /// </summary>
        public new bool Visible
        {
            get
            {
                return base.Visible;
            }
            set
            {
                if (base.Visible != value)
                    base.Visible = value;
                if (!value)
                    OnVisibleChanged(new System.EventArgs());
            }
        }
    }
}
