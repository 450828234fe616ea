/*
 * Edit panel for one course. It loads the course through an ELearning business object that is
 * created on first use, and allows only the save and publish actions. It refuses to create new
 * objects and puts the course ID in the caption. Saving is handed to the details view whenever the
 * data manager passes an object.
 */
using System;
using Gemini.Core.WinForms.Controls;
using Gemini.Core.WinForms.Controls.Type;
using LORLARIA.FM.N000.Base.WinForms.Controls;
using LORLARIA.GM.N610.ELearning.BL;
using LORLARIA.GM.N610.ELearning.BL.BO;
using E = LORLARIA.GM.N610.ELearning.BL.BO;
using LORLARIA.FM.N000.Base.WinForms.Classes;
using D = LORLARIA.GM.N610.ELearning.BL.Dictionary;

namespace LORLARIA.GM.N610.ELearning.WinForms.Course {
	public partial class UCCourseEdit : UCBOEdit<E.Course, UCCourseDetails, E.Course.Search> {
		private BL.ELearning _blELearning = null;
		
		public UCCourseEdit() {
			this.InitializeComponent();
		}

		#region Właściwości
		
			/// <summary>
			/// Built from the control's Environment on first read and reused after that, so
			/// Environment must be set before anything reads this property.
			/// </summary>
			protected ELearning.BL.ELearning BLELearning {
				get {
					if (this._blELearning == null) {
						this._blELearning = new ELearning.BL.ELearning(this.Environment);
					}
					return this._blELearning; }
			}
			
		#endregion


		#region Metody wirtualne
		
			protected override void InitAll() {
				base.InitAll();

				// Ustawienia panelu edycji
				this.DataManager.AllowedActions = ControlActionType.Save | ControlActionType.Publish;
			}

			protected override void OnSave(GDataManagerArgs<E.Course> Args) {
				if (Args.Object != null) {
					this.DetailsView.Save();
				}
			}

			protected override bool DoCreateNewObject(Param Param) {
				return false;
			}

			protected override void LoadData() {
				base.LoadData();

				if (this.DataManager.Current != null) {
					// The caption changes only when both the current object and its ID are
					// present; otherwise the caption set by the base class stays.
					if (this.DataManager.Current.ID != null) {
						base.CaptionTitle = String.Format(D.Text.EditPanel.Course.Value, this.DataManager.Current.ID);
					}
				} 
			}

			protected override E.Course DoRestoreCurrent(Gemini.Core.BL.Interface.BO.IBaseUnique<long?> BO) {
				return this.BLELearning.Course.Restore(BO.ID);
			}

		#endregion
	}
}
