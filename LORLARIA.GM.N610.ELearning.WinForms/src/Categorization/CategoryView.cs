/*
 * Wraps a Categorization business object for display in the WinForms layer. Value passes the
 * object's own value through unchanged, and Type turns the object's category type into readable
 * text through the dictionary's Category entry.
 */
using System;
using System.Collections.Generic;
using Gemini.Core.BL.BO;
using LORLARIA.GM.N610.ELearning.BL;
using Gemini.Utility;

namespace LORLARIA.GM.N610.ELearning.WinForms.Categorization {
	public class CategoryView : BaseView<LORLARIA.GM.N610.ELearning.BL.BO.Categorization, LORLARIA.GM.N610.ELearning.BL.ELearning> {

		#region Constructors...
		public CategoryView(LORLARIA.GM.N610.ELearning.BL.BO.Categorization Categorization)
			: base(Categorization) {
		}
		#endregion

		#region Properties...
		public String Value {
			get { return this.Source.Value; }
		}

		public String Type {
			get { return LORLARIA.GM.N610.ELearning.BL.Dictionary.Text.Category(this.Source.Type).Value; }
		}
		#endregion
	}
}
