/*
 * Schedules when a user should revise exercises and finds the exercise due on a given date. A
 * revision date is the current time plus a number of days chosen from the user's score, converted
 * to a skill level from 1 to 5, together with the revision loop. When the user's student record
 * sets a positive daily cap, the date is pushed back one day at a time until that day holds fewer
 * revisions than the cap. Revision counts and the due exercise both come from the exercise
 * statistics.
 */
using System;
using System.Linq;
using Gemini.Core.BL.Base;
using Gemini.Core.BL.Interface.BO;

using LORLARIA.GM.N610.ELearning.BL;
using LORLARIA.GM.N610.ELearning.BL.BO;
using LORLARIA.FM.N000.Base.BL.BO;
using LORLARIA.FM.N000.Base.BL;

namespace LORLARIA.GM.N610.ELearning.BL
{
    public partial class ELearning : BusinessLogicPlugIn
    {
        /// <summary>
        /// Manage the Revision of course
        /// </summary>
        public class RevisionBL : BusinessLogicPlugInClass<ELearning>
        {
            public RevisionBL(ELearning BL) : base(BL)
            {
            }

            public DateTime? GetFirstDate(IUser User, int? Points, int? MaxPoints)
            {
                // The first revision is loop 0, so before any cap applies it lands one day out, or
                // two days for skill level 4 or 5.
                return GetNextDate(User, 0, null, Points, MaxPoints);
            }

            public DateTime? GetNextDate(IUser User, int? Loop, DateTime? LastRevision, int? Points, int? MaxPoints)
            {
                DateTime? dateRevision = null;

               
                Config configCourse = Config.Restore(this.BLP, User);

                // A null Points, MaxPoints or Loop, or a null config, returns null instead of a
                // date.
                if (configCourse != null && Points != null && MaxPoints != null && Loop != null)
                {
                    int SkillLevel = this.GetSkillLevel(Points.Value, MaxPoints.Value);
                    int DayInterval = this.GetDayInterval(SkillLevel, Loop.Value);
                    
                    // Example: 8 of 10 points gives skill level 3, which on loop 1 means 2 days.
                    // The date is therefore now plus two days, keeping the current time of day.
                    dateRevision = DateTime.Now + TimeSpan.FromDays(DayInterval);

                    if (configCourse.MaxRevisionPerDay != null)
                    {
                        // A null cap, or a cap of 0 or less, leaves the date as computed.
                        if (configCourse.MaxRevisionPerDay.Value > 0)
                        {
                            // Pushes the date one day later while the day already holds the
                            // daily cap of revisions.
                            while (this.BLP.Statistic.Exercise.Count(User, dateRevision.Value) >= configCourse.MaxRevisionPerDay)
                            {
                                // Tenta no Mesmo Skill
                                DayInterval++;
                                // Each step recomputes from DateTime.Now with the larger interval.
                                // With a cap of 5 and five revisions already on the two-day date,
                                // the date moves to three days out.
                                dateRevision = DateTime.Now + TimeSpan.FromDays(DayInterval);
                            }
                        }
                    }
                }

                return dateRevision;
            }

            /// <summary>
            /// Returns the same statistic count that the cap loop in GetNextDate compares against.
            /// </summary>
            public int GetCountRevision(IUser User, DateTime DateRevision)
            {
                return this.BLP.Statistic.Exercise.Count(User, DateRevision);
            }
            /// <summary>
            /// Returns the days until the next revision. Loops 0 to 2 use fixed tables that grow
            /// with skill level, and later loops scale with the loop number. Example: loop 4 gives
            /// 20 days at skill 5, 8 at skill 4 ((4*4)/2) and 0 at skill 1 ((1*4)/5), because
            /// integer division rounds down.
            /// </summary>
            private int GetDayInterval(int SkillLevel, int Loop)
            {
                if (Loop == 0)
                {
                    if (SkillLevel > 3)
                        return 2;
                    else
                        return 1;
                }
                else if (Loop == 1)
                {
                    if (SkillLevel == 5)
                        return 4;
                    else if (SkillLevel == 4)
                        return 3;
                    else if (SkillLevel <= 3 && SkillLevel > 1)
                        return 2;
                    else
                        return 1;
                }
                else if (Loop == 2)
                {
                    if (SkillLevel == 5)
                        return 5;
                    else if (SkillLevel == 4)
                        return 4;
                    else if (SkillLevel == 3)
                        return 3;
                    else if (SkillLevel == 2)
                        return 2;
                    else
                        return 1;
                }
                else
                {
                    if (SkillLevel == 5)
                        return SkillLevel * Loop;
                    else if (SkillLevel == 4)
                        return (SkillLevel * Loop) / 2;
                    else if (SkillLevel == 3)
                        return (SkillLevel * Loop) / 3;
                    else if (SkillLevel == 2)
                        return (SkillLevel * Loop) / 4;
                    else
                        return (SkillLevel * Loop) / 5;
                }
            }

            /// <summary>
            /// Maps a score to a skill level from 1 to 5, and full marks give 5. Above 4 max points
            /// the score is cut into steps of MaxPoints / 3; otherwise raw points 0 to 3 map to
            /// levels 1 to 4. Example: 10 max gives d = 3, so 7 to 9 points are level 3, 4 to 6
            /// level 2 and 1 to 3 level 1; with 11 max, 10 points is level 4.
            /// </summary>
            private int GetSkillLevel(int Points, int MaxPoints)
            {

                if (Points == MaxPoints)
                {
                    return 5;
                }

                else if (MaxPoints > 4)
                {
                    int d = MaxPoints / 3;

                    if (Points > (d * 3)) return 4;
                    else if (Points > (d * 2)) return 3;
                    else if (Points > d) return 2;
                    else if (Points > 0) return 1;
                }
                else
                {
                    if (Points == 3)
                        return 4;
                    else if (Points == 2)
                        return 3;
                    else if (Points == 1)
                        return 2;
                    else if (Points == 0)
                        return 1;
                }

                // Zero or negative points with more than 4 max points, and any points outside 0 to
                // 3 with fewer max points, fall through to level 1.
                return 1;
            }

            /// <summary>
            /// Returns true and fills the four ids from the top statistic row due on DateRevision.
            /// Otherwise all four stay null and the result is false.
            /// </summary>
            public bool GetExerciseRevision(IUser User, DateTime DateRevision, out long? ContextObjectID, out long? CourseID, out long? UnitID, out long? ExerciseID)
            {
                bool retorno = false;

                ContextObjectID = null;
                CourseID = null;
                UnitID = null;
                ExerciseID = null;

                BO.Statistic_Exercise.Search search = new BO.Statistic_Exercise.Search();

                search.UserID = User.ID;
                search.DateRevision = new DateRange(DateRevision);

                Statistic_Exercise exerciseRevision = this.BLP.Statistic.Exercise.RestoreTop(search);

                if (exerciseRevision != null)
                {
                    ContextObjectID = exerciseRevision.ContextObjectID;
                    CourseID = exerciseRevision.CourseID;
                    UnitID = exerciseRevision.UnitID;
                    ExerciseID = exerciseRevision.ExerciseID;
                    retorno = true;
                }

                return retorno;
            }

            public class Config
            {

                private int? _MaxRevisionPerDay = null;

                /// <summary>
                /// Numero máximo de revisões por dia
                /// </summary>
                public int? MaxRevisionPerDay
                {
                    get { return _MaxRevisionPerDay; }
                }

                /// <summary>
                /// The revision configuration of the user as a GM student; a user with no student
                /// record gets one without a daily cap.
                /// </summary>
                public static Config Restore(ELearning BL, IUser User)
                {
                    Config config = new Config();
                    BO.Student student = new DAL.Student(BL).Restore(User);
                    if (student != null)
                    {
                        config._MaxRevisionPerDay = student.MaxRevisionsPerDay;
                    }
                    return config;
                }

            }
        }

        public enum ExerciseState
        {
            /// <summary>
            /// The aliases below share these three values, so Load, NoClicked and LOAD compare
            /// equal and cannot appear as separate case labels in one switch.
            /// </summary>
            Load = 0,
            Check = 1,
            Resolve = 2,

            // The names the school edition uses for the same states.
            NoClicked = Load,
            Checked = Check,
            Solved = Resolve,
            LOAD = Load,
            CHECK = Check,
            SOLVE = Resolve,
        }
    }
}
