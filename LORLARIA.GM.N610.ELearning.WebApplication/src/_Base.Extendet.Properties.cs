/*
 * Collects one Ajax request's parameters. The constructor reads the course, unit, exercise, page
 * context, statistic context and mode IDs from the request's child nodes. It then restores the
 * three objects at once through the owning component's business-logic object. IsValid tells Load
 * whether an exercise request can run. Mode and the ID properties then feed the render calls, and
 * the next and previous handlers swap in a new Exercise through the only setter.
 */
using static Gemini.Utility.XML;

using Gemini.Core.BL.Interface.BO;
using LORLARIA.GM.N610.ELearning.BL;

namespace LORLARIA.GM.N610.ELearning.WebApplication
{
    public partial class ELearning_Ajax
    {
        /// <summary>
        /// Kontener zestawu parametrów z ajaxrequest
        /// </summary>
        public class EnvironmentAjaxParam
        {
            public bool IsValid
            {
                get
                {
                    // A valid set needs a page context ID plus a restored unit and exercise; the
                    // course may be missing.
                    if (this._contextObjectID.HasValue == true
                        && _unit != null
                        && _exercise != null)
                    {
                        return (true);
                    }
                    return (false);
                }
            }

            public BL.Dictionary.ModeType Mode
            {
                get
                {
                    // No ModeID falls back to normal mode. Any other number is cast to ModeType as
                    // it is, without a range check.
                    if (this._modeID.HasValue == false)
                    {
                        return((BL.Dictionary.ModeType)BL.Dictionary.ModeType.ModeType_Normal);
                    }
                    else
                    {
                        return((BL.Dictionary.ModeType)this._modeID.Value);
                    }
                }
            }

            public long ContextObjectID
            {
                get
                {
                    // Read only after IsValid is true: with no ContextObjectID node, .Value throws
                    // InvalidOperationException.
                    return (this._contextObjectID.Value);
                }
            }
            public long? StatisticContextID
            {
                get
                {
                    return (this._statisticContextID);
                }
            }

            private BL.BO.Exercise _exercise;
            public BL.BO.Exercise Exercise
            {
                get { return (this._exercise); }
                // Settable so that LoadNextExercise and LoadPreviousExercise can swap in the
                // neighbouring exercise.
                set { this._exercise = value; }
            }
            private BL.BO.Unit _unit;
            public BL.BO.Unit Unit
            {
                get { return (this._unit); }
            }

            private BL.BO.Course _course;
            public BL.BO.Course Course
            {
                get { return (this._course); }
            }

            private long? _courseID = null;
            private long? _unitID = null;
            private long? _exerciseID = null;
            private long? _contextObjectID = null;
            private long? _statisticContextID = null;
            private int? _modeID = null;
            public EnvironmentAjaxParam(ELearning_Ajax ELearning_Ajax)
            {
                // Each ID is taken from the request's child node of the same name.
                _courseID = Gemini.Utility.XML.Node.Get.Long(ELearning_Ajax.AjaxRequestParams.SelectSingleNode("CourseID"));
                _unitID = Gemini.Utility.XML.Node.Get.Long(ELearning_Ajax.AjaxRequestParams.SelectSingleNode("UnitID"));
                _exerciseID = Gemini.Utility.XML.Node.Get.Long(ELearning_Ajax.AjaxRequestParams.SelectSingleNode("ExerciseID"));
                _contextObjectID = Gemini.Utility.XML.Node.Get.Long(ELearning_Ajax.AjaxRequestParams.SelectSingleNode("ContextObjectID"));
                _statisticContextID = Gemini.Utility.XML.Node.Get.Long(ELearning_Ajax.AjaxRequestParams.SelectSingleNode("StatisticContextID"));
                _modeID = Gemini.Utility.XML.Node.Get.Int(ELearning_Ajax.AjaxRequestParams.SelectSingleNode("ModeID"));
                // Objects are restored from the IDs read above: exercise, then unit, then course.
                _exercise = ELearning_Ajax.BLELearning.Exercise.Restore(_exerciseID);
                _unit = ELearning_Ajax.BLELearning.Unit.Restore(_unitID);
                _course = ELearning_Ajax.BLELearning.Course.Restore(_courseID);
            }

            /// <summary>
            /// Pobranie listy parametrów w formie tekstowej
            /// </summary>
            /// <returns>Lista parametrów</returns>
            public string ToString()
            {
                // Missing IDs print as -1. For example, context 5 with no course reads
                // ContextObjectID [5],CourseID [-1], and so on. Load uses this text in its
                // exception message.
                return (string.Format("ContextObjectID [{0}],CourseID [{1}], UnitID [{2}],ExerciseID [{3}],"
                    , this._contextObjectID.HasValue == true ? this._contextObjectID.Value : -1
                    , this._courseID.HasValue == true ? this._courseID.Value : -1
                    , this._unitID.HasValue == true ? this._unitID.Value : -1
                    , this._exerciseID.HasValue == true ? this._exerciseID.Value : -1));
            }
        }
    }
}
