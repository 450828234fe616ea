using System;
using System.Windows.Forms;
using Gemini.Core.BL.Base;

namespace LORLARIA.FM.N000.Base.WinForms.Controls
{
    /// <summary>
    /// Modal window that runs one processing as soon as it is shown and closes when it ends. The
    /// processing runs on the window's thread and moves the bar itself through Initialize and
    /// PerformStep; its result, or the exception it threw, is kept in MethodResult.
    /// </summary>
    public partial class ProgressForm : Form
    {
        public delegate MethodResult DelegateProcessing();

        private DelegateProcessing _doProcessing;
        private MethodResult _methodResult;

        public ProgressForm(string Title)
        {
            InitializeComponent();
            this.Title = Title;
        }

        #region Properties

        public DelegateProcessing DoProcessing
        {
            get { return _doProcessing; }
            set { _doProcessing = value; }
        }

        /// <summary>
        /// The result of the last processing; null before it has run or when there is none.
        /// </summary>
        public MethodResult MethodResult
        {
            get { return _methodResult; }
        }

        public string Title
        {
            get { return Text; }
            set
            {
                Text = value;
                _gLabelText.Text = value;
            }
        }

        #endregion

        #region Progress

        /// <summary>
        /// Starts the bar anew for the given number of steps.
        /// </summary>
        public void Initialize(int MaximumSteps)
        {
            _gProgressBar.Minimum = 0;
            _gProgressBar.Maximum = MaximumSteps;
            _gProgressBar.Value = 0;
        }

        /// <summary>
        /// Starts the bar anew and shows what is being done.
        /// </summary>
        public void Initialize(string Text, int MaximumSteps)
        {
            _gLabelText.Text = Text;
            Initialize(MaximumSteps);
        }

        public void PerformStep()
        {
            _gProgressBar.Value += _gProgressBar.Properties.Step;
        }

        #endregion

        /// <summary>
        /// The window shows itself before the processing starts, so the bar can be seen moving.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            Application.DoEvents();

            _methodResult = null;
            try
            {
                if (_doProcessing != null)
                {
                    _methodResult = _doProcessing();
                }
            }
            catch (System.Exception ex)
            {
                _methodResult = new MethodResult(_gLabelText.Text, ex);
            }

            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
