/*
 * Wraps a course view record for display, passing its title and creation date through as text and
 * loading the full course object from the business layer on demand.
 */
using System;

using LORLARIA.GM.N610.ELearning.BL;
using LORLARIA.GM.N610.ELearning.BL.BO.View;

namespace LORLARIA.GM.N610.ELearning.WinForms.Course {
	public class CourseView : Gemini.Core.BL.BO.BaseView<LORLARIA.GM.N610.ELearning.BL.BO.View.Course, LORLARIA.GM.N610.ELearning.BL.ELearning> {
		public CourseView(BL.BO.View.Course CourseView) : base(CourseView) { }

		/// <summary>
		/// Each read calls Restore with the row's ID, so repeated reads repeat the lookup.
		/// </summary>
		public BL.BO.Course Course		{ get { return ParrentBL.Course.Restore(base.ID); } }
		public String		Title		{ get { return base.Source.Title; } }
		public Int32		ExerciseCount{ get { return 0; } }

		public String CreateDate { get { return base.Source.Extension.CreateDate.ToString(); } }
	}
}
