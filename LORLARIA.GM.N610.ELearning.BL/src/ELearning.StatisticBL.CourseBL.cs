/*
 * Keeps one course-level score summary per user by adding up that user's unit statistics, and also
 * reads, counts and removes these summaries through the data layer. Save totals score, maximum
 * score and time over the unit rows for the current user, context and course. It then updates the
 * one matching course row, or creates it if none exists. Each Remove overload builds a search and
 * passes it to the search-based overload, which deletes matching unit statistics and then course
 * statistics. Save reads unit rows from storage, so unit statistics must be saved before it or the
 * course totals will not be current.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Gemini.Core.BL.Base;
using Gemini.Core.BL.Interface.BO;
using LORLARIA.GM.N610.ELearning.BL.BO;

namespace LORLARIA.GM.N610.ELearning.BL
{
    public partial class ELearning
    {
        public partial class StatisticBL
        {
            #region CourseBL

            public class CourseBL : BusinessLogicPlugInClass<LORLARIA.GM.N610.ELearning.BL.ELearning>
            {
                #region methodes

                #region Count

                public int Count(Statistic_Course.Search Search)
                {
                    return BLP.DAL.Statistic_Course.Count(Search);
                }

                #endregion Count

                #region Restore

                /// <summary>
                /// Returns every stored course statistic of the user across all courses and
                /// contexts. A null user gets an empty list, and the data layer is not called.
                /// </summary>
                public List<Statistic_Course> Restore(IUser User)
                {
                    if (User == null)
                    {
                        return new List<Statistic_Course>();
                    }
                    Statistic_Course.Search oSearch = new Statistic_Course.Search();
                    oSearch.UserID = User.ID;
                    return BLP.DAL.Statistic_Course.Restore(oSearch);
                }

                /// <summary>
                /// Looks up the single row for this user, context and course with RestoreTopOne.
                /// User and Course are read without null checks, so both must be set. A null
                /// ContextObjectID goes into the search unchanged.
                /// </summary>
                public Statistic_Course Restore(IUser User, Nullable<long> ContextObjectID, Course Course)
                {
                    Statistic_Course.Search oSearch = new Statistic_Course.Search();
                    oSearch.ContextObjectID = ContextObjectID;
                    oSearch.CourseID = Course.ID;
                    oSearch.UserID = User.ID;
                    return BLP.DAL.Statistic_Course.RestoreTopOne(oSearch);
                }

                #endregion Restore

                #region Save

                /// <summary>
                /// Rebuilds the course totals of the environment's current user from that user's
                /// unit statistics. The flag starts at true, so the method returns whatever Create
                /// or Update reports.
                /// </summary>
                public bool Save(Nullable<long> ContextObjectID, Course Course)
                {
                    bool blResult = true;
                    int Score = 0;
                    int ScoreMax = 0;
                    long TimeSpanTotal = 0;
                    List<Statistic_Unit> oUnitList = BLP.Statistic.Unit.Restore(BLP.Environment.User, ContextObjectID, Course);
                    Statistic_Course.Search oSearch;
                    Statistic_Course oStatistic;

                    // Null unit values count as zero. For example, units with ScoreTotal 4, null
                    // and 6 give a course Score of 10.
                    foreach (Statistic_Unit oUnit in oUnitList)
                    {
                        Score = Score + (oUnit.ScoreTotal ?? 0);
                        ScoreMax = ScoreMax + (oUnit.ScoreMaxTotal ?? 0);
                        TimeSpanTotal = TimeSpanTotal + (oUnit.TimeSpanTotal ?? 0);
                    }

                    oSearch = new Statistic_Course.Search();
                    oSearch.ContextObjectID = ContextObjectID;
                    oSearch.CourseID = Course.ID;
                    oSearch.UserID = BLP.Environment.User.ID;
                    oStatistic = BLP.DAL.Statistic_Course.RestoreTopOne(oSearch);
                    // If this user, context and course have no row yet, a new row is filled with
                    // the keys and totals and created. Otherwise only the three totals are
                    // overwritten.
                    if (oStatistic == null)
                    {
                        oStatistic = BLP.DAL.Statistic_Course.New();
                        oStatistic.UserID = BLP.Environment.User.ID;
                        oStatistic.ContextObjectID = ContextObjectID;
                        oStatistic.CourseID = Course.ID;
                        oStatistic.TimeSpanTotal = TimeSpanTotal;
                        oStatistic.ScoreMaxTotal = ScoreMax;
                        oStatistic.ScoreTotal = Score;
                        blResult = blResult & BLP.DAL.Statistic_Course.Create(oStatistic);
                    }
                    else
                    {
                        oStatistic.TimeSpanTotal = TimeSpanTotal;
                        oStatistic.ScoreMaxTotal = ScoreMax;
                        oStatistic.ScoreTotal = Score;
                        blResult = blResult & BLP.DAL.Statistic_Course.Update(oStatistic);
                    }

                    return blResult;
                }

                #endregion Save

                #region Remove

                /// <summary>
                /// Deletes unit statistics matching the same keys, then the course statistics.
                /// UnitID is left unset, so every unit under the matching courses is removed. The
                /// &amp; operator does not short-circuit, so the course removal runs even if the
                /// unit removal fails, and the result is true only when both succeed.
                /// </summary>
                public bool Remove(Statistic_Course.Search Search)
                {
                    bool blResult = true;

                    Statistic_Unit.Search oSearchSubCategory = new Statistic_Unit.Search();
                    oSearchSubCategory.ContextObjectID = Search.ContextObjectID;
                    oSearchSubCategory.CourseID = Search.CourseID;
                    oSearchSubCategory.CreateDate = Search.CreateDate;
                    oSearchSubCategory.CreateUser = Search.CreateUser;
                    oSearchSubCategory.EditDate = Search.EditDate;
                    oSearchSubCategory.EditUser = Search.EditUser;
                    oSearchSubCategory.UserID = Search.UserID;

                    blResult = blResult & BLP.Statistic.Unit.Remove(oSearchSubCategory);
                    blResult = blResult & BLP.DAL.Statistic_Course.Remove(Search);

                    return blResult;
                }

                /// <summary>
                /// User and Course must be non-null. Their IDs limit the removal to one user,
                /// context and course.
                /// </summary>
                public bool Remove(IUser User, Nullable<long> ContextObjectID, Course Course)
                {
                    Statistic_Course.Search oSearch = new Statistic_Course.Search();
                    oSearch.UserID = User.ID;
                    oSearch.ContextObjectID = ContextObjectID;
                    oSearch.CourseID = Course.ID;
                    return Remove(oSearch);
                }

                /// <summary>
                /// Removes the course's statistics for all users and contexts. A null course
                /// removes nothing and returns true.
                /// </summary>
                public bool Remove(Course Course)
                {
                    bool blResult = true;
                    if (Course != null)
                    {
                        Statistic_Course.Search oSearch = new Statistic_Course.Search();
                        oSearch.CourseID = Course.ID;
                        blResult = Remove(oSearch);
                    }
                    return blResult;
                }

                /// <summary>
                /// Removes the user's statistics across all courses and contexts. A null user
                /// removes nothing and returns true.
                /// </summary>
                public bool Remove(IUser User)
                {
                    bool blResult = true;
                    if (User != null)
                    {
                        Statistic_Course.Search oSearch = new Statistic_Course.Search();
                        oSearch.UserID = User.ID;
                        blResult = Remove(oSearch);
                    }
                    return blResult;
                }

                #endregion Remove

                #endregion methodes

                #region constructor

                /// <summary>
                /// The owning plug-in is passed to the base class. The methods reach the data layer
                /// and the sibling unit logic through BLP.
                /// </summary>
                public CourseBL(LORLARIA.GM.N610.ELearning.BL.ELearning BL)
                    : base(BL)
                {
                }
                #endregion constructor
            }
            #endregion CourseBL
        }
    }
}
