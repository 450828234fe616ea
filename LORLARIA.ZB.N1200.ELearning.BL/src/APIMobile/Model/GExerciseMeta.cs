/*
 * Copies an exercise context into a flat set of page numbers and navigation flags. Page count and
 * current page come from the context only when it has no auxiliary pages; otherwise both are
 * reported as 0. The next, previous, solve, check and menu flags are read from the context's
 * breadcrumbs menu.
 */
using Gemini.Core.BL;
using Gemini.Core.BL.Interface.BO;
using Gemini.Core.BL.Interface.DBD;
using LORLARIA.ZB.N1200.ELearning.BL;

namespace LORLARIA.ZB.N1200.ELearning.BL.APIMobile.Model
{
    public class GExerciseMeta
    {
        public int pages_count { get; set; }
        public int pages_current { get; set; }
        public bool is_next_page { get; set; }
        public bool is_prev_page { get; set; }
        public bool can_solve { get; set; }
        public bool can_check_correct { get; set; }
        public bool is_menu { get; set; }

        /// <summary>
        /// Leaves every field at its default, so 0 for the page numbers and false for all flags.
        /// </summary>
        public GExerciseMeta() { }

        public GExerciseMeta(ZSBELearning.ContextParam ContextParam)
        {
            // Any auxiliary pages type other than None makes both page numbers 0.
            if (ContextParam.AuxyliaryPages == Dictionary.AuxyliaryPagesType.None)
            {
                pages_count = ContextParam.PageCount;
                pages_current = ContextParam.PageNr;
            }
            else
            {
                pages_count = 0;
                pages_current = 0;
            }
            
            // ContextParam and its BreadcrumbsMenu must not be null, or these reads throw
            // NullReferenceException.
            is_next_page = ContextParam.BreadcrumbsMenu.IsNextExercise;
            is_prev_page = ContextParam.BreadcrumbsMenu.IsPreviousExercise;
            can_solve = ContextParam.BreadcrumbsMenu.IsResolve;
            can_check_correct = ContextParam.BreadcrumbsMenu.IsCheck;
            is_menu = ContextParam.BreadcrumbsMenu.IsMenu;
        }
    }
}
