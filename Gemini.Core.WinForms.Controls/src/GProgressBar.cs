/*
 * A DevExpress progress bar preset to start at zero, step by one and show no percentage. It uses
 * the Office 2010 Blue skin instead of the application's default look. Minimum, Maximum and Value
 * pass straight through to the editor's properties and EditValue.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Skins;

namespace Gemini.Core.WinForms.Controls
{
    public class GProgressBar : DevExpress.XtraEditors.ProgressBarControl
    {
        #region Constructors/(De)Initialization

        /// <summary>
        /// Constructor
        /// </summary>
        public GProgressBar()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        public GProgressBar(IContainer Container)
        {
            Container.Add(this); // THIS Jest jakomparametr
            InitializeComponent();
        }
        #endregion

        #region Auto-Generated

        private void InitializeComponent()
        {
            this.Properties.Step = 1;
            this.Properties.Minimum = 0;
            this.Properties.PercentView = false;
            this.Properties.LookAndFeel.SkinName = "Office 2010 Blue";
            this.Properties.LookAndFeel.UseDefaultLookAndFeel = false;  
           
            this.EditValue = 0;
        }
        #endregion

        #region Public Methods

        public int Minimum
        {
            set { this.Properties.Minimum = value; }
            get { return this.Properties.Minimum; }
        }

        public int Maximum
        {
            set { this.Properties.Maximum = value; }
            get { return this.Properties.Maximum; }
        }

        public int Value
        {
            set { this.EditValue = value; }
            // EditValue starts as the integer 0 set during initialization, and Value reads it back
            // with an int cast.
            get { return (int)this.EditValue; }
        }

        #endregion
    }
}
