/*
 * Nested classes under StatisticBL write and read per-user exercise statistics through the data
 * layer. Every query fills a Search with the IDs of the context object, course, unit, exercise and
 * user that it takes from its arguments, so a null argument throws when its ID is read. The check
 * and resolve saves write a row only for a resolveable exercise, use the environment's user, and
 * attach the current session ID when there is one; the check save also requires temporary points.
 * HistoryBL only reads: it delegates to the history count, lookup and next or previous navigation
 * methods of the Statistic_Exercise data layer. The three structs are plain value holders for
 * figures per course, unit and exercise.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Gemini.Core.BL;
using LORLARIA.GM.N610.ELearning.BL.BO;

namespace LORLARIA.GM.N610.ELearning.BL
{
    public partial class ELearning : Gemini.Core.BL.Base.BusinessLogicPlugIn
    {
        public partial class StatisticBL : Gemini.Core.BL.Base.BusinessLogicPlugInClass<ELearning>
        {
            public partial class ExerciseCheckBL : Gemini.Core.BL.Base.BusinessLogicPlugInClass<ELearning>
            {
                /// <summary>
                /// Returns all check rows that match the given user, context object, course, unit
                /// and exercise.
                /// </summary>
                public List<Statistic_Exercise_Check> Restore(Gemini.Core.BL.Interface.BO.IUser User, long? ContextObjectID, Course Course, Unit Unit, Exercise Exercise)
                {
                    var Search = new Statistic_Exercise_Check.Search();
                    Search.ContextObjectID = ContextObjectID;
                    Search.CourseID = Course.ID;
                    Search.UnitID = Unit.ID;
                    Search.ExerciseID = Exercise.ID;
                    Search.UserID = User.ID;
                    return this.BLP.DAL.Statistic_Exercise_Check.Restore(Search);
                }

                /// <summary>
                /// Returns true without writing anything when the exercise is not resolveable or
                /// has no temporary points, so true does not guarantee that a row was stored. Only
                /// an IsResolveable value equal to true passes the check.
                /// </summary>
                public bool Save(long? ContextObjectID, Course Course, Unit Unit, Exercise Exercise, System.Xml.XmlNode ResponseNode)
                {
                    var Result = true;
                    
                    if (Exercise.IsResolveable == true)
                    {
                        if (Exercise.TmpPoints.HasValue)
                        {
                            var O = this.BLP.DAL.Statistic_Exercise_Check.New();
                            // The row is attributed to the environment's current user, not to a
                            // user passed by the caller, unlike Restore.
                            O.UserID = this.BLP.Environment.User.ID;
                            O.ContextObjectID = ContextObjectID;
                            O.CourseID = Course.ID;
                            O.UnitID = Unit.ID;
                            O.ExerciseID = Exercise.ID;
                            // Stores the whole response element as XML text, or null when no
                            // response node is given.
                            O.CheckXML = (ResponseNode != null) ? ResponseNode.OuterXml : null;
                            // The score and its maximum are copied from the exercise as they stand
                            // at the time of the call.
                            O.Score = Exercise.TmpPoints;
                            O.ScoreMax = Exercise.MaxPoints;
                            // SessionID stays unset when no session is current.
                            if (this.BLP.Environment.SessionManager.Current != null)
                                O.SessionID = this.BLP.Environment.SessionManager.Current.ID;
                            Result = this.BLP.DAL.Statistic_Exercise_Check.Create(O);
                        }
                    }

                    return Result;
                }

                /// <summary>
                /// Removes the rows that match the given search, which is passed through unchanged.
                /// </summary>
                public bool Remove(Statistic_Exercise_Check.Search Search)
                {
                    return this.BLP.DAL.Statistic_Exercise_Check.Remove(Search);
                }
            }

            public class ExerciseResolveBL : Gemini.Core.BL.Base.BusinessLogicPlugInClass<ELearning>
            {
                public ExerciseResolveBL(ELearning BL)
                    : base(BL)
                {
                }

                /// <summary>
                /// Counts the resolve rows that match the given search.
                /// </summary>
                public int Count(Statistic_Exercise_Resolve.Search Search)
                {
                    return this.BLP.DAL.Statistic_Exercise_Resolve.Count(Search);
                }

                /// <summary>
                /// Returns all resolve rows that match the given user, context object, course, unit
                /// and exercise.
                /// </summary>
                public List<Statistic_Exercise_Resolve> Restore(Gemini.Core.BL.Interface.BO.IUser User, long? ContextObjectID, Course Course, Unit Unit, Exercise Exercise)
                {
                    var Search = new Statistic_Exercise_Resolve.Search();
                    Search.ContextObjectID = ContextObjectID;
                    Search.CourseID = Course.ID;
                    Search.UnitID = Unit.ID;
                    Search.ExerciseID = Exercise.ID;
                    Search.UserID = User.ID;
                    return this.BLP.DAL.Statistic_Exercise_Resolve.Restore(Search);
                }

                /// <summary>
                /// Records that the current user resolved an exercise. Unlike the check save, no
                /// score is needed, only a resolveable exercise. Returns true with no write when
                /// the exercise is not resolveable.
                /// </summary>
                public bool Save(long? ContextObjectID, Course Course, Unit Unit, Exercise Exercise)
                {
                    var Result = true;

                    if (Exercise.IsResolveable == true)
                    {
                        var O = this.BLP.DAL.Statistic_Exercise_Resolve.New();
                        O.UserID = this.BLP.Environment.User.ID;
                        O.ContextObjectID = ContextObjectID;
                        O.CourseID = Course.ID;
                        O.UnitID = Unit.ID;
                        O.ExerciseID = Exercise.ID;
                        // As in the check save, the session ID is attached only when a session is
                        // current.
                        if (this.BLP.Environment.SessionManager.Current != null)
                            O.SessionID = this.BLP.Environment.SessionManager.Current.ID;
                        Result = this.BLP.DAL.Statistic_Exercise_Resolve.Create(O);
                    }

                    return Result;
                }

                public bool Remove(Statistic_Exercise_Resolve.Search Search)
                {
                    return this.BLP.DAL.Statistic_Exercise_Resolve.Remove(Search);
                }
            }

            public class HistoryBL : Gemini.Core.BL.Base.BusinessLogicPlugInClass<ELearning>
            {
                public HistoryBL(ELearning BL)
                    : base(BL)
                {
                }

                /// <summary>
                /// Counts history entries through the data layer's CountHistory using the caller's
                /// search.
                /// </summary>
                public int Count(Statistic_Exercise.Search Search)
                {
                    return this.BLP.DAL.Statistic_Exercise.CountHistory(Search);
                }

                /// <summary>
                /// Only the context object, course and user are set, so the count spans every unit
                /// and exercise of the course.
                /// </summary>
                public int Count(Gemini.Core.BL.Interface.BO.IUser User, long? ContextObjectID, Course Course)
                {
                    var Search = new Statistic_Exercise.Search();
                    Search.ContextObjectID = ContextObjectID;
                    Search.CourseID = Course.ID;
                    Search.UserID = User.ID;
                    return this.BLP.DAL.Statistic_Exercise.CountHistory(Search);
                }

                /// <summary>
                /// Passes the full five-part key to CountHistoryPosition, which determines the
                /// count.
                /// </summary>
                public int CountPosition(Gemini.Core.BL.Interface.BO.IUser User, long? ContextObjectID, Course Course, Unit Unit, Exercise Exercise)
                {
                    var Search = new Statistic_Exercise.Search();
                    Search.ContextObjectID = ContextObjectID;
                    Search.CourseID = Course.ID;
                    Search.UnitID = Unit.ID;
                    Search.ExerciseID = Exercise.ID;
                    Search.UserID = User.ID;
                    return this.BLP.DAL.Statistic_Exercise.CountHistoryPosition(Search);
                }

                /// <summary>
                /// Uses the full five-part key, so the top match is limited to a single exercise.
                /// </summary>
                public Statistic_Exercise Restore(Gemini.Core.BL.Interface.BO.IUser User, long? ContextObjectID, Course Course, Unit Unit, Exercise Exercise)
                {
                    var Search = new Statistic_Exercise.Search();
                    Search.ContextObjectID = ContextObjectID;
                    Search.CourseID = Course.ID;
                    Search.UnitID = Unit.ID;
                    Search.ExerciseID = Exercise.ID;
                    Search.UserID = User.ID;
                    return this.BLP.DAL.Statistic_Exercise.RestoreHistoryTopOne(Search);
                }

                /// <summary>
                /// Calls the same RestoreHistoryTopOne as Restore but without unit or exercise, so
                /// the first match is taken across the whole course.
                /// </summary>
                public Statistic_Exercise RestoreFirst(Gemini.Core.BL.Interface.BO.IUser User, long? ContextObjectID, Course Course)
                {
                    var Search = new Statistic_Exercise.Search();
                    Search.ContextObjectID = ContextObjectID;
                    Search.CourseID = Course.ID;
                    Search.UserID = User.ID;
                    return this.BLP.DAL.Statistic_Exercise.RestoreHistoryTopOne(Search);
                }

                /// <summary>
                /// RestoreNext and RestorePrev send the same five-part key and differ only in the
                /// data layer method they call, which decides the order.
                /// </summary>
                public Statistic_Exercise RestoreNext(Gemini.Core.BL.Interface.BO.IUser User, long? ContextObjectID, Course Course, Unit Unit, Exercise Exercise)
                {
                    var Search = new Statistic_Exercise.Search();
                    Search.ContextObjectID = ContextObjectID;
                    Search.CourseID = Course.ID;
                    Search.UnitID = Unit.ID;
                    Search.ExerciseID = Exercise.ID;
                    Search.UserID = User.ID;
                    return this.BLP.DAL.Statistic_Exercise.RestoreHistoryNext(Search);
                }

                public Statistic_Exercise RestorePrev(Gemini.Core.BL.Interface.BO.IUser User, long? ContextObjectID, Course Course, Unit Unit, Exercise Exercise)
                {
                    var Search = new Statistic_Exercise.Search();
                    Search.ContextObjectID = ContextObjectID;
                    Search.CourseID = Course.ID;
                    Search.UnitID = Unit.ID;
                    Search.ExerciseID = Exercise.ID;
                    Search.UserID = User.ID;
                    return this.BLP.DAL.Statistic_Exercise.RestoreHistoryPrev(Search);
                }

                /// <summary>
                /// Returns every history entry of the user for one unit of the course.
                /// </summary>
                public List<Statistic_Exercise> Restore(Gemini.Core.BL.Interface.BO.IUser User, long? ContextObjectID, Course Course, Unit Unit)
                {
                    var Search = new Statistic_Exercise.Search();
                    Search.ContextObjectID = ContextObjectID;
                    Search.CourseID = Course.ID;
                    Search.UnitID = Unit.ID;
                    Search.UserID = User.ID;
                    return this.BLP.DAL.Statistic_Exercise.RestoreHistory(Search);
                }
            }

            /// <summary>
            /// These are structs, so assigning or passing one copies every field; changing a copy
            /// leaves the original untouched. Fields that are not set keep zero or null.
            /// </summary>
            public struct CourseStatistic
            {
                public string Title;
                public long TimeSpanTotal;
                public int ScoreMax;
                public int Score;
                public int ExerciseTotal;
                public int ExerciseDone;
                public string Difficulty;
                public long CourseID;
                public long ContextObjectID;
            }
            public struct ExerciseStatistic
            {
                public string Title;
                public long TimeSpanTotal;
                public int ScoreMax;
                public int Score;
                public string Difficulty;
                public long CourseID;
                public long ExerciseID;
                public long UnitID;
                public long ContextObjectID;
                public bool IsValid;
                public int Index;
            }
            public struct UnitStatistic
            {
                public string Title;
                public long TimeSpanTotal;
                public int ScoreMax;
                public int Score;
                public int ExerciseTotal;
                public int ExerciseDone;
                public long CourseID;
                public long UnitID;
                public long ContextObjectID;
                public int Index;
            }
        }
    }
}
