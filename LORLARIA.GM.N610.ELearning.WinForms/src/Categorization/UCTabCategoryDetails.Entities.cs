/*
 * Fills a category details tab. On initialize, the title box is registered with the details
 * control's data manager, together with its label. On restore, the tab shows the current
 * category's type name and counts of courses, units and exercises. Each count comes from a
 * business-layer Count call. The call gets a fresh Search object whose single filter, chosen by
 * the category type, holds the category ID.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using Gemini.Core.BL;
using Gemini.Core.WinForms.Controls;
using LORLARIA.FM.N000.Base.WinForms.Controls;
using LORLARIA.GM.N610.ELearning.BL;
using LORLARIA.GM.N610.ELearning.BL.BO;

namespace LORLARIA.GM.N610.ELearning.WinForms.Categorization
{
    using CategoryType = BL.Dictionary.CategoryType;
    using Text = BL.Dictionary.Text;
    using Course = BL.BO.Course;
    using Unit = BL.BO.Unit;
    using Exercise = BL.BO.Exercise;

    public partial class UCTabCategoryDetails 
    {
        #region Properties

        /// <summary>
        /// Casts the inherited UCBODetails to UCCategoryDetails, so the cast throws if the host
        /// supplies another details type.
        /// </summary>
        protected UCCategoryDetails UCDetails { get { return (UCCategoryDetails)UCBODetails; } }

        #endregion

        #region Overrides
		
        protected override void OnInitialize()
        {
            // Base initialization runs before the title binding is added.
            base.OnInitialize(); 
            
            // Binds the title box to the bound object's "Value" member, with _gLabelText passed
            // alongside it.
            UCDetails.DataManager.Bindings.Add(_gTextBoxTitle, "Value", _gLabelText);            
        }

        public override void DoRestore()
        {
            // With no current category nothing is written, so every box keeps what it showed
            // before.
            if (UCDetails.DataManager.Current != null) {
                _gTextBoxType.Text = BL.Dictionary.Text.Category(UCDetails.DataManager.Current.Type).Value;

                // A Type category sets only the course count. The unit and exercise boxes are left
                // as they were, which may be values from a previously shown category.
                if (UCDetails.DataManager.Current.Type == CategoryType.Type) {
                    var c = new Course.Search();
                    c.TypeID = UCDetails.DataManager.Current.ID;

                    _gTextBoxCourseCount.Integer = UCDetails.BLELearning.Course.Count(c);
                }

                // Difficulty filters all three counts by DifficultyID.
                if (UCDetails.DataManager.Current.Type == CategoryType.Difficulty) {
                    var c = new Course.Search();
                    c.DifficultyID = UCDetails.DataManager.Current.ID;
                    _gTextBoxCourseCount.Integer = UCDetails.BLELearning.Course.Count(c);

                    var un = new Unit.Search();
                    un.DifficultyID = UCDetails.DataManager.Current.ID;
                    _gTextBoxUnitCount.Integer = UCDetails.BLELearning.Unit.Count(un);

                    var e = new Exercise.Search();
                    e.DifficultyID = UCDetails.DataManager.Current.ID;
                    _gTextBoxExerciseCount.Integer = UCDetails.BLELearning.Exercise.Count(e);
                }

                // Branch is handled like Difficulty but filters by BranchID.
                if (UCDetails.DataManager.Current.Type == CategoryType.Branch) {
                    var c = new Course.Search();
                    c.BranchID = UCDetails.DataManager.Current.ID;
                    _gTextBoxCourseCount.Integer = UCDetails.BLELearning.Course.Count(c);

                    var u = new Unit.Search();
                    u.BranchID = UCDetails.DataManager.Current.ID;
                    _gTextBoxUnitCount.Integer = UCDetails.BLELearning.Unit.Count(u);

                    var e = new Exercise.Search();
                    e.BranchID = UCDetails.DataManager.Current.ID;
                    _gTextBoxExerciseCount.Integer = UCDetails.BLELearning.Exercise.Count(e);
                }

                // Subject sets unit and exercise counts only, so the course count box keeps its
                // earlier value.
                if (UCDetails.DataManager.Current.Type == CategoryType.Subject) {
                    var u = new Unit.Search();
                    u.SubjectID = UCDetails.DataManager.Current.ID;
                    _gTextBoxUnitCount.Integer = UCDetails.BLELearning.Unit.Count(u);

                    var e = new Exercise.Search();
                    e.SubjectID = UCDetails.DataManager.Current.ID;
                    _gTextBoxExerciseCount.Integer = UCDetails.BLELearning.Exercise.Count(e);
                }
            }
        }
        #endregion
    }
}
