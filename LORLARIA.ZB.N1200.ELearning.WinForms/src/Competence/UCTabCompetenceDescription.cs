/*
 * A tab page that shows the selected competence's HTML description in an editor tied to the shared
 * HTML ribbon toolbar. DoRestore copies Description into the editor. DoSave writes the editor's
 * HTML back to the same current object. Both skip the transfer when no competence is selected.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Gemini.Core.WinForms.Base;
using Gemini.Core.WinForms.Controls;
using Gemini.Dictionary;
using LORLARIA.ZB.N1200.ELearning.BL;
using LORLARIA.ZB.N1200.ELearning.BL.BO;
using LORLARIA.ZB.N1200.ELearning.BL.BO.View;


namespace LORLARIA.ZB.N1200.ELearning.WinForms.Competence {
	/// <summary>
	/// zakładka prezentująca Opis przedmiotu
	/// </summary>
	public partial class UCTabCompetenceDescription : LORLARIA.FM.N000.Base.WinForms.Controls.TabPageContainerControl {

		/// <summary>
		/// Constructor
		/// </summary>
		public UCTabCompetenceDescription() {
			InitializeComponent();
			Dock = DockStyle.Fill;
		}

		/// <summary>
		/// Property - kontrolka Edit
		/// </summary>
		protected UCCompetenceDetails UCDetails {
			get {
				return (UCCompetenceDetails)UCBODetails;
			}
		}

		/// <summary>
		/// Event - Inicjalizacja kontrolki
		/// </summary>
		protected override void OnInitialize() {
			base.OnInitialize();
			// The binding happens here, after InitializeComponent has created the editor.
			LORLARIA.FM.N000.Base.WinForms.Ribbon.HtmlRibbonToolbar.Bind(_htmlEditorControlDescription);
		}

		/// <summary>
		/// Metoda - Restore/Reopen kontrolki
		/// </summary>
		public override void DoRestore() {
			if (UCDetails.DataManager.Current != null) {
				LORLARIA.FM.N000.Base.WinForms.HtmlEditor.SetHtml(
					_htmlEditorControlDescription, UCDetails.DataManager.Current.Description);
			}
		}

		/// <summary>
		/// Metoda - Zapis kontrolki
		/// </summary>
		/// <returns></returns>
		public override Boolean DoSave() {
			if (UCDetails.DataManager.Current != null) {
				// DoSave returns true even when no competence is selected and nothing was written,
				// so that case does not count as a failed save.
				UCDetails.DataManager.Current.Description = LORLARIA.FM.N000.Base.WinForms.HtmlEditor.GetHtml(_htmlEditorControlDescription);
			}

			return true;
		}
	}
}
