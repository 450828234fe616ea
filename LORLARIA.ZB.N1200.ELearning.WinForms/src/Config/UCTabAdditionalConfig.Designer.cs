using Gemini.Core.WinForms.Controls;
using BL = LORLARIA.ZB.N1200.ELearning.BL;

namespace LORLARIA.ZB.N1200.ELearning.WinForms.Config
{
    public partial class UCTabAdditionalConfig
    {
        /// <summary>
        /// Obiekt grupujący szczegóły konfiguracji
        /// </summary>
        private GTableLayoutPanel _gTableLayout;

        private GGroupBox _gGroupBox;

        /// <summary>
        /// Obiekt grupujący szczegóły konfiguracji
        /// </summary>
        private GTableLayoutPanel _gTableLayoutPanelGrid;

        /// <summary>
        /// Etykieta kontrolki
        /// </summary>
        private GLabel _gLabelAddress;

        /// <summary>
        /// Kontrolka obrazka
        /// </summary>
        private GPictureBox _gPictureBox;

        /// <summary>
        /// Pole adresu portalu
        /// </summary>
        private GTextBox _gTextBoxAddress;
    }
}
