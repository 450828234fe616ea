/*
 * An XtraForm base class that can disable its close command by adding a flag to the window class
 * style.
 */
namespace Gemini.Core.WinForms.Controls
{
    using DevExpress.XtraEditors;
    using System.ComponentModel;
    using System.Windows.Forms;

    public class GForm : XtraForm
    {
        /// <summary>
        /// The Win32 CS_NOCLOSE class style, which disables the window's Close command.
        /// </summary>
        const int CP_NOCLOSE_BUTTON = 0x200;
        protected bool _showCloseButton = true;

        public GForm()
        {
            _showCloseButton = true;
        }

        /// <summary>
        /// Read when the window handle is created. The setter below does not recreate the handle,
        /// so a change applies only to handles created afterwards.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                if (_showCloseButton)
                    return base.CreateParams;
                var Params = base.CreateParams;
                Params.ClassStyle |= CP_NOCLOSE_BUTTON;
                return Params;
            }
        }

        [DefaultValue(true)]
        public bool ShowCloseButton
        {
            set
            {
                _showCloseButton = value;
            }
            get
            {
                return _showCloseButton;
            }
        }

    }
}
