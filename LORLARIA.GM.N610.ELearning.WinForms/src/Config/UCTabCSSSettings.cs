/*
 * Provides a settings tab where six CSS style texts are edited in memo boxes and kept in a
 * variable repository under the PlugIn client id. DoRestore copies each stored value into its box,
 * and DoSave writes each box back under the same key. Both reach the repository through UCDetails,
 * so the host must have attached a UCOptionsDetails before either is called.
 */
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using LORLARIA.FM.N000.Base.WinForms.Controls;

namespace LORLARIA.GM.N610.ELearning.WinForms.Config
{
    /// <summary>
    /// Panel ustawień
    /// </summary>
    public partial class UCTabCSSSettings : TabPageContainerControl
    {
        /// <summary>
        /// Konstruktor
        /// </summary>
		public UCTabCSSSettings()
        {
            this.InitializeComponent();
            // Set after InitializeComponent so the whole control fills the tab page that hosts it.
            base.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Szczegóły
        /// </summary>
        protected UCOptionsDetails UCDetails
        {
            get
            {
                // A details object of another type makes this cast throw InvalidCastException; a
                // null passes through the cast unchanged.
                return (UCOptionsDetails)base.UCBODetails;

            }
        } //UCDetails

        /// <summary>
        /// Inicjalizuje kontrolkę
        /// </summary>
        protected override void OnInitialize()
        {
            // Nothing is loaded here; the memo boxes get their values only when DoRestore runs.
            base.OnInitialize();
            // nie potrzebne
        } //OnInitialize
        
        /// <summary>
        /// Zapisuje dane
        /// </summary>
        /// <returns>Prawda jeśli dane zostały zapisane prawidłowo</returns>
        public override bool DoSave()
        {
            bool isSuccess = true;

            // The non-short-circuit &= runs all six Set calls even after one returns false, so the
            // result is true only if every write succeeded.
            isSuccess &= UCDetails.BLVariableRepository.Set(BL.Dictionary.Config.CSS.Matching, (long)BL.Dictionary.Clients.PlugIn, _gMemoEditCSS_Matching.Text);
            isSuccess &= UCDetails.BLVariableRepository.Set(BL.Dictionary.Config.CSS.Note, (long)BL.Dictionary.Clients.PlugIn, _gMemoEditCSS_Note.Text);
            isSuccess &= UCDetails.BLVariableRepository.Set(BL.Dictionary.Config.CSS.Order, (long)BL.Dictionary.Clients.PlugIn, _gMemoEditCSS_Order.Text);
            isSuccess &= UCDetails.BLVariableRepository.Set(BL.Dictionary.Config.CSS.Question, (long)BL.Dictionary.Clients.PlugIn, _gMemoEditCSS_Question.Text);
            isSuccess &= UCDetails.BLVariableRepository.Set(BL.Dictionary.Config.CSS.Section, (long)BL.Dictionary.Clients.PlugIn, _gMemoEditCSS_Section.Text);
            isSuccess &= UCDetails.BLVariableRepository.Set(BL.Dictionary.Config.CSS.Text, (long)BL.Dictionary.Clients.PlugIn, _gMemoEditCSS_Text.Text);

            return isSuccess;
        } //DoSave

        /// <summary>
        /// Przywraca dane
        /// </summary>
        public override void DoRestore()
        {
            // Each box reads the same key and client id pair that DoSave writes for it, with
            // string.Empty as the third argument.
            _gMemoEditCSS_Matching.Text = UCDetails.BLVariableRepository.GetString(BL.Dictionary.Config.CSS.Matching, (long)BL.Dictionary.Clients.PlugIn, string.Empty);
            _gMemoEditCSS_Note.Text = UCDetails.BLVariableRepository.GetString(BL.Dictionary.Config.CSS.Note, (long)BL.Dictionary.Clients.PlugIn, string.Empty);
            _gMemoEditCSS_Order.Text = UCDetails.BLVariableRepository.GetString(BL.Dictionary.Config.CSS.Order, (long)BL.Dictionary.Clients.PlugIn, string.Empty);
            _gMemoEditCSS_Question.Text = UCDetails.BLVariableRepository.GetString(BL.Dictionary.Config.CSS.Question, (long)BL.Dictionary.Clients.PlugIn, string.Empty);
            _gMemoEditCSS_Section.Text = UCDetails.BLVariableRepository.GetString(BL.Dictionary.Config.CSS.Section, (long)BL.Dictionary.Clients.PlugIn, string.Empty);
            _gMemoEditCSS_Text.Text = UCDetails.BLVariableRepository.GetString(BL.Dictionary.Config.CSS.Text, (long)BL.Dictionary.Clients.PlugIn, string.Empty);
        } //DoRestore


    } //UCTabCSSSettings
} //LORLARIA.GM.N610.ELearning.WinForms.Config
