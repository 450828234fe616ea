using Gemini.Core.WinForms.Controls;
using Gemini.Core.WinForms.Interface;
using System;
using LORLARIA.FM.N000.Base.WinForms.Classes;

namespace LORLARIA.FM.N000.Base.WinForms.Controls
{
    /// <summary>
    /// UserControl do TabPage
    /// </summary>
    public class TabPageContainerControl : GUserControl
    {

        #region VARIAVEIS
        private bool _isContentRestored;
        private IPlugIn _parentPlugIn;
        private IEnvironment _environment;
        private IUCBODetails _UCBODetails;
        #endregion

        #region PROPRIEDADES
        protected bool IsContentRestored
        {
            get { return _isContentRestored; }
            set { _isContentRestored = value; }
        }
        protected IPlugIn Plugin
        {
            get { return _parentPlugIn; }
        }
        protected IEnvironment Environment
        {
            get { return _environment; }
        }
        protected IUCBODetails UCBODetails
        {
            get { return _UCBODetails; }
        }
        #endregion

        #region METODOS
        /// <summary>
        /// Inicializa o user control
        /// </summary>
        public virtual void Initialize(IUCBODetails UCBODetails, IEnvironment Environment, IPlugIn PlugIn)
        {
            _UCBODetails = UCBODetails;
            _parentPlugIn = PlugIn;
            _environment = Environment;

            // Overrides of OnInitialize can use UCBODetails, Environment and Plugin because they
            // are stored first.
            OnInitialize();
        }
        /// <summary>
        /// Faz a inicialização
        /// </summary>
        protected virtual void OnInitialize()
        {
            //** Events
            this.VisibleChanged += new EventHandler(TabPageContainerControl_VisibleChanged);
        }
        private void TabPageContainerControl_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible && !_isContentRestored)
            {
                // Restore runs only while the tab is visible and not yet loaded, so the data is
                // loaded once, on first show, and not again on later shows.
                Restore();
            }
        }
        /// <summary>
        /// Faz a recuperação dos dados do BO
        /// </summary>
        public void Restore()
        {
            if (this.Visible)
            {
                    DoRestore();
                    // The flag is set only after DoRestore returns; if it throws, the flag stays
                    // false and the next show tries again.
                    _isContentRestored = true;
            }
            else
            {
                // Calling Restore while hidden clears the flag, so Save skips writing until the
                // tab is shown and loaded again.
                _isContentRestored = false;
            }
        }
        /// <summary>
        /// Faz a gravação dos dados na BO
        /// </summary>
        public bool Save()
        {

            // Without loaded data, DoSave would write the control's empty fields back over the
            // record.
            if (_isContentRestored)
            {
                return DoSave();
            }
            else
            {
                // False here means nothing was written, the same value a failed DoSave gives.
                return false;
            }
        }
        /// <summary>
        /// Faz a recuperação dos dados na BO
        /// </summary>
        public virtual void DoRestore()
        { }
        /// <summary>
        /// Faz a gravação dos dados na BO
        /// </summary>
        public virtual bool DoSave()
        { return true; }
        #endregion


    }
}
