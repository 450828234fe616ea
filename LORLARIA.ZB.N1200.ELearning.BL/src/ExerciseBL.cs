/*
 * ExerciseBL exposes exercise operations through two helpers, Navigation and Render. Each is
 * created on first access and then reused, sharing the same plug-in. NavigationBL builds the
 * starting ContextParam for a course or a single unit, choosing a normal, unit or random restore.
 * It marks the context with an auxiliary page whenever the user cannot go straight to an exercise.
 */
using System.Collections.Generic;
using Gemini.Core.BL.Base;
using LORLARIA.GM.N610.ELearning.BL.BO;
using Gemini.Dictionary;
using Gemini.Utility;
using static Gemini.Utility.Image;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Base;
using System.Data.SqlClient;
using Gemini.Core.BL.BO;
using LORLARIA.FM.N000.Base.BL;
using LORLARIA.ZB.N1200.ELearning.BL.BO;

namespace LORLARIA.ZB.N1200.ELearning.BL
{
    public partial class ZSBELearning : BusinessLogicPlugIn
    {
        public partial class ExerciseBL : Gemini.Core.BL.Base.BusinessLogicPlugInClass<ZSBELearning>
        {
            private NavigationBL _NavigationBL;
            private RenderBL _RenderBL;

            public ExerciseBL(ZSBELearning BL) : base(BL) { }

            public NavigationBL Navigation
            {
                get
                {
                    if (_NavigationBL == null) _NavigationBL = new NavigationBL(BLP);
                    return _NavigationBL;
                }
            }

            public RenderBL Render
            {
                get
                {

                    if (_RenderBL == null) _RenderBL = new RenderBL(BLP);
                    return _RenderBL;
                }
            }

            #region NavigationBL

            public partial class NavigationBL : Gemini.Core.BL.Base.BusinessLogicPlugInClass<ZSBELearning>
            {
                public NavigationBL(ZSBELearning BL) : base(BL) { }

                /// <summary>
                /// Decision order: a student with no access to an unfinished course gets NoAccess.
                /// Competence theory restores normally. A student on a finished course gets the
                /// start summary in FinishedCourse mode, and a student on an unfinished course
                /// restores in random mode. All other groups restore normally.
                /// </summary>
                public ContextParam RestoreStartExercise(IUserGroup User, long? ContextObjectID, long? CourseID, long? StatisticContextID)
                {
                    ContextParam contextParam = new ContextParam(BLP, ContextObjectID, CourseID, StatisticContextID, Dictionary.ModeType.NormalMode);

                    if (contextParam.Group == Dictionary.GroupType.Student && !contextParam.IsCompetencePartAvailable && !contextParam.IsCourseFinished)
                        contextParam.AuxyliaryPages = Dictionary.AuxyliaryPagesType.NoAccess;
                    else if (contextParam.CourseType == Dictionary.Category.CourseType.CompetenceTheory) contextParam = RestoreStartExercise_NormalMode(contextParam);
                    else
                    {
                        if (contextParam.Group == Dictionary.GroupType.Student)
                        {
                            if (contextParam.IsCourseFinished)
                            {
                                contextParam.AuxyliaryPages = Dictionary.AuxyliaryPagesType.StartSummary;
                                // Setting Mode to FinishedCourse makes both the page counting and
                                // Menu use history paging for this context.
                                contextParam.Mode = Dictionary.ModeType.FinishedCourse;
                            }
                            else contextParam = Restore_RandomMode(contextParam);
                        }
                        else contextParam = RestoreStartExercise_NormalMode(contextParam);
                    }

                    // Final guard on whatever context the branches above returned. A student still
                    // on a normal page of an unfinished, non-theory course, whose context does not
                    // match the stored valid one, is sent to Redirect.
                    if (contextParam.Group == Dictionary.GroupType.Student && contextParam.AuxyliaryPages == Dictionary.AuxyliaryPagesType.Normal && contextParam.CourseType != Dictionary.Category.CourseType.CompetenceTheory && !contextParam.IsCourseFinished && !contextParam.IsValidContext) contextParam.AuxyliaryPages = Dictionary.AuxyliaryPagesType.Redirect;
                    return contextParam;
                }

                /// <summary>
                /// Unit variant: an unknown unit ID gives the Error page. Unlike the course
                /// overload, no access or validity checks run here.
                /// </summary>
                public ContextParam RestoreStartExercise(IUserGroup User, long? ContextObjectID, long? CourseID, long UnitID, long? StatisticContextID)
                {
                    ContextParam contextParam = new ContextParam(BLP, ContextObjectID, CourseID, StatisticContextID, Dictionary.ModeType.NormalMode);

                    LORLARIA.GM.N610.ELearning.BL.BO.Unit modUnit = BLP.BLELearning.Unit.Restore(UnitID);
                    if (modUnit != null)
                    {
                        contextParam = RestoreStartExercise_UnitMode(contextParam, modUnit);
                    }
                    else
                    {
                        contextParam.AuxyliaryPages = Dictionary.AuxyliaryPagesType.Error;
                    }

                    return contextParam;
                }

            }
            #endregion

        }



    }
}
