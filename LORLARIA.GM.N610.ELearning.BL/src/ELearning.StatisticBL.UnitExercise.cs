/*
 * Records and rolls up a learner's exercise statistics for the e-learning business logic, keyed by
 * user, context object, course, unit and exercise. ExerciseBL.Save creates or updates one
 * aggregate record per exercise on each load, check or resolve event, adding elapsed time and
 * scores. ExerciseLoadBL.Save appends a separate row for each load. UnitBL.Save reads a unit's
 * exercise records and writes their sums into a single unit record, so it reflects only the
 * exercise saves made before it runs. Removal cascades downward: unit statistics clear exercise
 * statistics, which first clear their load, check and resolve rows.
 */
using System;
using System.Collections.Generic;
using Gemini.Core.BL.Base;

namespace LORLARIA.GM.N610.ELearning.BL
{
    using System.Collections.Generic;
    using Gemini.Core.BL.Base;
    using Gemini.Core.BL.Interface.BO;
    using LORLARIA.FM.N000.Base.BL.BO;
    using LORLARIA.GM.N610.ELearning.BL.BO;
    
    public partial class ELearning
    {

        #region External plugIns

        #region Statistic

        public partial class StatisticBL : BusinessLogicPlugInClass<ELearning>
        {
            #region Unit

            public partial class UnitBL : BusinessLogicPlugInClass<ELearning>
            {
                #region Restore

                /// <summary>
                /// UnitID is left unset, so the search matches unit statistics of every unit in the
                /// course for this user and context object.
                /// </summary>
                public List<Statistic_Unit> Restore(IUser User, long? ContextObjectID, Course Course)
                {
                    BO.Statistic_Unit.Search Search = new BO.Statistic_Unit.Search();

                    Search.ContextObjectID = ContextObjectID;
                    Search.CourseID = Course.ID;
                    Search.UserID = User.ID;

                    return this.BLP.DAL.Statistic_Unit.Restore(Search);
                }

                #endregion
                
                #region Save

                /// <summary>
                /// Recomputes the unit record from scratch rather than adding to it. The totals are
                /// sums over the current user's exercise records in this unit, so two calls in a
                /// row write the same values. The returned value is the outcome of the final Create
                /// or Update.
                /// </summary>
                public bool Save(long? ContextObjectID, Course Course, Unit Unit)
                {
                    
                    bool result = true;

                    // Each exercise contributes its latest attempt (ScoreLast, ScoreMaxLast)
                    // rather than its accumulated ScoreTotal, so repeated checks of one exercise
                    // do not inflate the unit score.
                    int totalScore = 0;
                    int totalMaxScore = 0;
                    long totalTimeSpan = 0;

                    // Uses the Exercise plug-in's unit-level Restore with the environment user, so
                    // the sums cover only the signed-in user's records.
                    List<BO.Statistic_Exercise> exerciseList = 
                        this.BLP.Statistic.Exercise.Restore
                        (
                            this.BLP.Environment.User
                            , ContextObjectID
                            , Course
                            , Unit
                        );

                    // Null fields count as zero. Example: exercises with ScoreLast 3 and null,
                    // ScoreMaxLast 5 and 5, and TimeSpanTotal 40 and 25 give totalScore 3,
                    // totalMaxScore 10 and totalTimeSpan 65. An empty list leaves all three at
                    // zero and still writes the unit record.
                    foreach (BO.Statistic_Exercise objectStatisticExercise in exerciseList)
                    {
                        totalScore +=
                            objectStatisticExercise.ScoreLast.HasValue
                            ? objectStatisticExercise.ScoreLast.Value
                            : 0;

                        totalMaxScore +=
                            objectStatisticExercise.ScoreMaxLast.HasValue
                            ? objectStatisticExercise.ScoreMaxLast.Value
                            : 0;

                        totalTimeSpan +=
                            objectStatisticExercise.TimeSpanTotal.HasValue
                            ? objectStatisticExercise.TimeSpanTotal.Value
                            : 0;
                            
                    }

                    {
                        // The lookup carries the same keys that a new record is given below, so a
                        // later call finds and updates this record instead of creating another.
                        BO.Statistic_Unit.Search search = new BO.Statistic_Unit.Search();
                        search.ContextObjectID = ContextObjectID;
                        search.CourseID = Course.ID;
                        search.UnitID = Unit.ID;
                        search.UserID = this.BLP.Environment.User.ID;

                        // RestoreTopOne yields a single record; when several match, the data layer
                        // decides which one.
                        BO.Statistic_Unit objectResult = this.BLP.DAL.Statistic_Unit.RestoreTopOne(search);

                        if (objectResult == null)
                        {
                            objectResult = this.BLP.DAL.Statistic_Unit.New();
                            objectResult.UserID = this.BLP.Environment.User.ID;
                            objectResult.ContextObjectID = ContextObjectID;
                            objectResult.CourseID = Course.ID;
                            objectResult.UnitID = Unit.ID;
                            objectResult.TimeSpanTotal = totalTimeSpan;
                            objectResult.ScoreMaxTotal = totalMaxScore;
                            objectResult.ScoreTotal = totalScore;
                            result = this.BLP.DAL.Statistic_Unit.Create(objectResult);
                        }
                        else
                        {
                            // An existing record keeps its keys and is overwritten with the fresh
                            // totals, not incremented.
                            objectResult.TimeSpanTotal = totalTimeSpan;
                            objectResult.ScoreMaxTotal = totalMaxScore;
                            objectResult.ScoreTotal = totalScore;
                            result = this.BLP.DAL.Statistic_Unit.Update(objectResult);
                        }
                    }
                    return result;
                }

                #endregion

                #region Remove

                /// <summary>
                /// Deletes exercise statistics matching the same filter before deleting the unit
                /// statistics themselves. The &amp;= operator on bool does not short-circuit, so
                /// the unit removal still runs after a failed exercise removal, and the result is
                /// true only if both succeed.
                /// </summary>
                public bool Remove(Statistic_Unit.Search Search)
                {
                    bool result = true;

                    // The unit search has no exercise key, so this filter spans all exercises of
                    // the matching units. Only the fields listed below are carried over; anything
                    // else on the unit search does not narrow the exercise removal.
                    Statistic_Exercise.Search searchStatisticExercise 
                        = new Statistic_Exercise.Search();

                    searchStatisticExercise.ContextObjectID         = Search.ContextObjectID;              
                    searchStatisticExercise.CourseID                = Search.CourseID;              
                    searchStatisticExercise.CreateDate              = Search.CreateDate;                
                    searchStatisticExercise.CreateUser              = Search.CreateUser;                  
                    searchStatisticExercise.EditDate                = Search.EditDate;                  
                    searchStatisticExercise.EditUser                = Search.EditUser;      
                    searchStatisticExercise.UserID                  = Search.UserID;    
                    searchStatisticExercise.UnitID                  = Search.UnitID;      

                    result &= this.BLP.Statistic.Exercise.Remove(searchStatisticExercise);
                    result &= this.BLP.DAL.Statistic_Unit.Remove(Search);

                    return result;
                }

                /// <summary>
                /// Filters on UnitID alone, so statistics for that unit are removed for every user,
                /// course and context object.
                /// </summary>
                public bool Remove(BO.Unit Unit)
                {
                    Statistic_Unit.Search Search = new Statistic_Unit.Search();
                    Search.UnitID = Unit.ID;
                    return this.Remove(Search);
                }

                #endregion
            }

            #endregion

            #region Exercise

            /// <summary>
            /// Exercise-level statistics: read helpers that build a search from the domain objects,
            /// the event-driven Save that maintains one aggregate record per user, context, course,
            /// unit and exercise, and a cascading Remove.
            /// </summary>
            public class ExerciseBL : BusinessLogicPlugInClass<ELearning>
            {
                #region IExerciseBL Members

                public ExerciseBL(ELearning BL) : base(BL) { }

                public int Count(BO.Statistic_Exercise.Search Search)
                {
                    return this.BLP.DAL.Statistic_Exercise.Count(Search);
                }

                /// <summary>
                /// Counts the user's exercise records whose DateRevision falls in the DateRange
                /// built from the given moment; DateRange defines how that range is bounded.
                /// </summary>
                public int Count(IUser User, DateTime RevisionDateTime)
                {
                    BO.Statistic_Exercise.Search search = new BO.Statistic_Exercise.Search();

                    search.DateRevision = new DateRange(RevisionDateTime);
                    search.UserID = User.ID;

                    return this.BLP.DAL.Statistic_Exercise.Count(search);
                }

                /// <summary>
                /// The narrowest lookup, down to a single exercise; IsExerciseChecked and
                /// IsExerciseResolved build on it. A null result, when nothing matches, is handled
                /// by their null checks.
                /// </summary>
                public BO.Statistic_Exercise Restore(IUser User, long? ContextObjectID, Course Course, Unit Unit, Exercise Exercise)
                {
                    BO.Statistic_Exercise.Search Search = new BO.Statistic_Exercise.Search();

                    Search.ContextObjectID = ContextObjectID;
                    Search.CourseID = Course.ID;
                    Search.UnitID = Unit.ID;
                    Search.ExerciseID = Exercise.ID;
                    Search.UserID = User.ID;

                    return this.BLP.DAL.Statistic_Exercise.RestoreTopOne(Search);
                }

                /// <summary>
                /// Same keys without ExerciseID, returning every exercise record of the unit;
                /// UnitBL.Save sums this list.
                /// </summary>
                public List<BO.Statistic_Exercise> Restore(IUser User, long? ContextObjectID, Course Course, Unit Unit)
                {
                    BO.Statistic_Exercise.Search Search = new BO.Statistic_Exercise.Search();

                    Search.ContextObjectID = ContextObjectID;
                    Search.CourseID = Course.ID;
                    Search.UnitID = Unit.ID;
                    Search.UserID = User.ID;

                    return this.BLP.DAL.Statistic_Exercise.Restore(Search);
                }

                public BO.Statistic_Exercise RestoreTop(BO.Statistic_Exercise.Search Search)
                {
                    return this.BLP.DAL.Statistic_Exercise.RestoreTopOne(Search);
                }

                public BO.Statistic_Exercise Restore(long? ID)
                {
                    return this.BLP.DAL.Statistic_Exercise.Restore(ID);
                }

                /// <summary>
                /// Filters only on user, context object and course, and returns the single record
                /// that RestoreTopOne selects. Which of the course's exercise records that is
                /// depends on the data layer's ordering.
                /// </summary>
                public BO.Statistic_Exercise RestoreLast(IUser User, long? ContextObjectID, Course Course)
                {
                    BO.Statistic_Exercise.Search Search = new BO.Statistic_Exercise.Search();

                    Search.ContextObjectID = ContextObjectID;
                    Search.CourseID = Course.ID;
                    Search.UserID = User.ID;

                    return this.BLP.DAL.Statistic_Exercise.RestoreTopOne(Search);
                }

                /// <summary>
                /// True only when a record exists and its CountCheck is above zero. A missing
                /// record or a null count yields false, because a lifted comparison with null is
                /// false.
                /// </summary>
                public bool IsExerciseChecked(IUser User, long? ContextObjectID, Course Course, Unit Unit, Exercise Exercise)
                {
                    bool Result = false;
                    BO.Statistic_Exercise sExercise = Restore(User, ContextObjectID, Course, Unit, Exercise);

                    if (sExercise != null)
                    {
                        if (sExercise.CountCheck > 0 && sExercise.CountCheck.HasValue)
                        {
                            Result = true;
                        }
                    }

                    return Result;
                }

                /// <summary>
                /// Applies the same rule as IsExerciseChecked, but to CountResolve.
                /// </summary>
                public bool IsExerciseResolved(IUser User, long? ContextObjectID, Course Course, Unit Unit, Exercise Exercise)
                {
                    bool Result = false;
                    BO.Statistic_Exercise sExercise = Restore(User, ContextObjectID, Course, Unit, Exercise);

                    if (sExercise != null)
                    {
                        if (sExercise.CountResolve > 0 && sExercise.CountResolve.HasValue)
                        {
                            Result = true;
                        }
                    }

                    return Result;
                }

                /// <summary>
                /// Looks up the current user's record for this exercise, then either creates it
                /// from the event or updates its counters, scores, revision date and elapsed time.
                /// Scores are written only on Check, and only when the exercise has TmpPoints and
                /// IsResolveable is true.
                /// </summary>
                public bool Save
                    (
                        long? ContextObjectID
                        , Course Course
                        , Unit Unit
                        , Exercise Exercise
                        , long? StatisticContextID
                        , Dictionary.Exercise.EventType Event
                        , System.Xml.XmlNode ResponseNode
                    )
                {
                    bool result = true;

                    BO.Statistic_Exercise.Search Search = new BO.Statistic_Exercise.Search();
                    Search.ContextObjectID = ContextObjectID;
                    Search.CourseID = Course.ID;
                    Search.UnitID = Unit.ID;
                    Search.ExerciseID = Exercise.ID;
                    Search.UserID = this.BLP.Environment.User.ID;

                    BO.Statistic_Exercise objectResult = this.BLP.DAL.Statistic_Exercise.RestoreTopOne(Search);

                    if (objectResult == null)
                    {
                        // First event for the exercise: one counter starts at 1 and the others at
                        // 0. TimeSpanTotal starts at 0; elapsed time is added only when an
                        // existing record is updated.
                        objectResult = this.BLP.DAL.Statistic_Exercise.New();
                        objectResult.UserID = this.BLP.Environment.User.ID;
                        objectResult.ContextObjectID = ContextObjectID;
                        objectResult.CourseID = Course.ID;
                        objectResult.UnitID = Unit.ID;
                        objectResult.ExerciseID = Exercise.ID;
                        objectResult.TimeSpanTotal = 0;
                        switch (Event)
                        {
                            case Dictionary.Exercise.EventType.Load:
                                objectResult.CountLoad = 1;
                                objectResult.CountCheck = 0;
                                objectResult.CountResolve = 0;
                                break;
                            // A first Check sets CountCheck to 1 even when no score is stored
                            // because TmpPoints is null or the exercise is not resolveable.
                            case Dictionary.Exercise.EventType.Check:
                                objectResult.CountLoad = 0;
                                objectResult.CountCheck = 1;
                                objectResult.CountResolve = 0;
                                if (Exercise.TmpPoints != null && Exercise.IsResolveable == true)
                                { 
                                    
                                    // On the first scored check, total and last scores are equal.
                                    // Example: TmpPoints 7 of MaxPoints 10 stores ScoreTotal 7,
                                    // ScoreMaxTotal 10, ScoreLast 7 and ScoreMaxLast 10, with the
                                    // first revision date from Revision.GetFirstDate.
                                    objectResult.CheckXMLLast = ResponseNode == null ? null : ResponseNode.OuterXml;
                                    objectResult.ScoreMaxTotal = Exercise.MaxPoints;
                                    objectResult.ScoreTotal = Exercise.TmpPoints;
                                    objectResult.ScoreMaxLast = Exercise.MaxPoints;
                                    objectResult.ScoreLast = Exercise.TmpPoints;
                                    objectResult.DateRevision = this.BLP.Revision.GetFirstDate(this.BLP.Environment.User, Exercise.TmpPoints, Exercise.MaxPoints);
                                }
                                break;
                            // A first Resolve counts 1 without testing IsResolveable; the update
                            // branch below does test it.
                            case Dictionary.Exercise.EventType.Resolve:
                                objectResult.CountLoad = 0;
                                objectResult.CountCheck = 0;
                                objectResult.CountResolve = 1;
                                break;

                        }
                        this.BLP.DAL.Statistic_Exercise.Create(objectResult);
                    }
                    else
                    {
                        switch (Event)
                        {
                            case Dictionary.Exercise.EventType.Load:
                                // The counter is incremented only when it already holds a value; a
                                // null counter stays null.
                                objectResult.CountLoad = objectResult.CountLoad == null ? null : objectResult.CountLoad + 1;
                                break;
                            case Dictionary.Exercise.EventType.Check:
                                // A Check without TmpPoints, or on a non-resolveable exercise,
                                // leaves counters and scores unchanged; only the elapsed time
                                // below can still change.
                                if (Exercise.TmpPoints != null && Exercise.IsResolveable == true)
                                { 
                                    objectResult.CountCheck = objectResult.CountCheck == null ? null : objectResult.CountCheck + 1;
                                    // Totals accumulate while the Last fields are replaced.
                                    // Example: stored ScoreTotal 7 and ScoreMaxTotal 10, then
                                    // TmpPoints 4 of MaxPoints 10, gives 11 and 20, with ScoreLast
                                    // 4 and ScoreMaxLast 10. A null total is treated as 0 before
                                    // adding.
                                    objectResult.ScoreMaxTotal = (objectResult.ScoreMaxTotal ?? 0) + Exercise.MaxPoints;
                                    objectResult.ScoreTotal = (objectResult.ScoreTotal ?? 0) + Exercise.TmpPoints;
                                    objectResult.ScoreMaxLast = Exercise.MaxPoints;
                                    objectResult.ScoreLast = Exercise.TmpPoints;
                                    // Runs after CountCheck is incremented, so GetNextDate
                                    // receives the updated check count together with the previous
                                    // revision date.
                                    objectResult.DateRevision = this.BLP.Revision.GetNextDate(this.BLP.Environment.User, objectResult.CountCheck, objectResult.DateRevision, Exercise.TmpPoints, Exercise.MaxPoints);
                                    objectResult.CheckXMLLast = ResponseNode == null ? null : ResponseNode.OuterXml;
                                }
                                break;
                            case Dictionary.Exercise.EventType.Resolve:
                                if (Exercise.IsResolveable == true)
                                {
                                    objectResult.CountResolve = objectResult.CountResolve == null ? null : objectResult.CountResolve + 1;
                                }
                                break;
                        }

                        // Elapsed time is measured from the record that StatisticContextID
                        // identifies up to now, and it is added only when that record is found.
                        if (StatisticContextID.HasValue)
                        { 
                            System.TimeSpan? TimeSpan = this.GetTimeSpan(StatisticContextID);

                            if (TimeSpan.HasValue)
                            { 
                                // The long cast truncates TotalSeconds, so 90.7 seconds adds 90; a
                                // null TimeSpanTotal stays null.
                                objectResult.TimeSpanTotal =
                                    objectResult.TimeSpanTotal == null
                                    ? null
                                    : objectResult.TimeSpanTotal + (long)TimeSpan.Value.TotalSeconds;
                            }
                        }
                        this.BLP.DAL.Statistic_Exercise.Update(objectResult);
                    }
                    return result;
                }

                /// <summary>
                /// Overload for events without a response. ResponseNode is null, so a scored check
                /// stores CheckXMLLast as null.
                /// </summary>
                public bool Save
                    (
                        long? ContextObjectID
                        , Course Course
                        , Unit Unit
                        , Exercise Exercise
                        , long? StatisticContextID
                        , Dictionary.Exercise.EventType Event
                    )
                {
                    return this.Save(ContextObjectID, Course, Unit, Exercise, StatisticContextID, Event, null);
                }

                /// <summary>
                /// Deletes the load, check and resolve rows matching the same filter, then the
                /// aggregate exercise records. The &amp;= operator does not short-circuit, so every
                /// removal runs, and the result is true only if all four succeed.
                /// </summary>
                public bool Remove(BO.Statistic_Exercise.Search Search)
                {
                    bool result = true;

                    // Each child search copies the same nine filter fields, so the three child
                    // removals and the final one all target the same user, context, course, unit
                    // and exercise scope.
                    Statistic_Exercise_Load.Search searchStatisticExerciseLoad
                        = new Statistic_Exercise_Load.Search();

                    searchStatisticExerciseLoad.ContextObjectID         = Search.ContextObjectID;              
                    searchStatisticExerciseLoad.CourseID                = Search.CourseID;              
                    searchStatisticExerciseLoad.CreateDate              = Search.CreateDate;                
                    searchStatisticExerciseLoad.CreateUser              = Search.CreateUser;                  
                    searchStatisticExerciseLoad.EditDate                = Search.EditDate;                  
                    searchStatisticExerciseLoad.EditUser                = Search.EditUser;      
                    searchStatisticExerciseLoad.ExerciseID              = Search.ExerciseID;    
                    searchStatisticExerciseLoad.UnitID                  = Search.UnitID;      
                    searchStatisticExerciseLoad.UserID                  = Search.UserID;    
            
                    result &= this.BLP.Statistic.ExerciseLoad.Remove(searchStatisticExerciseLoad);



                    Statistic_Exercise_Check.Search searchStatisticExerciseCheck
                        = new Statistic_Exercise_Check.Search();

                    searchStatisticExerciseCheck.ContextObjectID = Search.ContextObjectID;
                    searchStatisticExerciseCheck.CourseID = Search.CourseID;
                    searchStatisticExerciseCheck.CreateDate = Search.CreateDate;
                    searchStatisticExerciseCheck.CreateUser = Search.CreateUser;
                    searchStatisticExerciseCheck.EditDate = Search.EditDate;
                    searchStatisticExerciseCheck.EditUser = Search.EditUser;
                    searchStatisticExerciseCheck.ExerciseID = Search.ExerciseID;
                    searchStatisticExerciseCheck.UnitID = Search.UnitID;
                    searchStatisticExerciseCheck.UserID = Search.UserID;

                    result &= this.BLP.Statistic.ExerciseCheck.Remove(searchStatisticExerciseCheck);



                    Statistic_Exercise_Resolve.Search searchStatisticExerciseResolve
                        = new Statistic_Exercise_Resolve.Search();

                    searchStatisticExerciseResolve.ContextObjectID = Search.ContextObjectID;
                    searchStatisticExerciseResolve.CourseID = Search.CourseID;
                    searchStatisticExerciseResolve.CreateDate = Search.CreateDate;
                    searchStatisticExerciseResolve.CreateUser = Search.CreateUser;
                    searchStatisticExerciseResolve.EditDate = Search.EditDate;
                    searchStatisticExerciseResolve.EditUser = Search.EditUser;
                    searchStatisticExerciseResolve.ExerciseID = Search.ExerciseID;
                    searchStatisticExerciseResolve.UnitID = Search.UnitID;
                    searchStatisticExerciseResolve.UserID = Search.UserID;

                    result &= this.BLP.Statistic.ExerciseResolve.Remove(searchStatisticExerciseResolve);

                    result &= this.BLP.DAL.Statistic_Exercise.Remove(Search);

                    return result;
                }

                /// <summary>
                /// Filters on ExerciseID alone, removing that exercise's statistics for every user,
                /// course, unit and context object.
                /// </summary>
                public bool Remove(BO.Exercise Exercise)
                {
                    BO.Statistic_Exercise.Search Search = new BO.Statistic_Exercise.Search();
                    Search.ExerciseID = Exercise.ID;
                    return this.Remove(Search);
                }


                /// <summary>
                /// Returns the time from the Extension.EditDate of the exercise record whose ID is
                /// StatisticContextID until DateTime.Now. The result is null when the ID is null or
                /// no record is found. The record is fetched through
                /// BLP.Statistic.Exercise.Restore(long?).
                /// </summary>
                private TimeSpan? GetTimeSpan(long? StatisticContextID)
                {
                    TimeSpan? TimeSpan = null;

                    if (StatisticContextID.HasValue)
                    {
                        var objectStatisticExercise = 
                            this.BLP.Statistic.Exercise.Restore(StatisticContextID);

                        if (objectStatisticExercise != null)
                        {
                            TimeSpan = DateTime.Now - objectStatisticExercise.Extension.EditDate.Value;
                        }
                    }

                    return TimeSpan;
                }
                #endregion
            }

            #endregion

            #region ExerciseLoad

            /// <summary>
            /// Appends one row per exercise load instead of updating an aggregate, keeping a
            /// history alongside ExerciseBL's CountLoad.
            /// </summary>
            public class ExerciseLoadBL : BusinessLogicPlugInClass<ELearning>
            {
                #region IExerciseLoadBL Members

                public ExerciseLoadBL(ELearning BL) : base(BL) { }

                public int Count(BO.Statistic_Exercise_Load.Search Search)
                {
                    return this.BLP.DAL.Statistic_Exercise_Load.Count(Search);
                }

                /// <summary>
                /// Returns every load row for the user and exercise, one per recorded load.
                /// </summary>
                public List<BO.Statistic_Exercise_Load> Restore(IUser User, long? ContextObjectID, Course Course, Unit Unit, Exercise Exercise)
                {
                    BO.Statistic_Exercise_Load.Search Search = new BO.Statistic_Exercise_Load.Search();
                    
                    Search.ContextObjectID = ContextObjectID;
                    Search.CourseID = Course.ID;
                    Search.UnitID = Unit.ID;
                    Search.ExerciseID = Exercise.ID;
                    Search.UserID = User.ID;
                    
                    return this.BLP.DAL.Statistic_Exercise_Load.Restore(Search);
                }

                /// <summary>
                /// Creates a new row with the current user and the given keys. Nothing is looked up
                /// first, so repeated calls add repeated rows.
                /// </summary>
                public bool Save(long? ContextObjectID, Course Course, Unit Unit, Exercise Exercise )
                {
                    bool result = true;

                    BO.Statistic_Exercise_Load objectResult = this.BLP.DAL.Statistic_Exercise_Load.New();

                    objectResult.UserID = this.BLP.Environment.User.ID;
                    objectResult.ContextObjectID = ContextObjectID;
                    objectResult.CourseID = Course.ID;
                    objectResult.UnitID = Unit.ID;
                    objectResult.ExerciseID = Exercise.ID;

                    // SessionID is set only when a current session exists; otherwise it keeps
                    // whatever New() gave it.
                    if (this.BLP.Environment.SessionManager.Current != null)
                    {
                        objectResult.SessionID = this.BLP.Environment.SessionManager.Current.ID;
                    }

                    result = this.BLP.DAL.Statistic_Exercise_Load.Create(objectResult);

                    return result;
                }

                public bool Remove(BO.Statistic_Exercise_Load.Search Search)
                {
                    return this.BLP.DAL.Statistic_Exercise_Load.Remove(Search);
                }

                #endregion
            }

            #endregion

            #region ExerciseCheck
            
            public partial class ExerciseCheckBL : BusinessLogicPlugInClass<ELearning>
            {
                #region IExerciseCheckBL Members

                /// <summary>
                /// Count passes the search straight to the data layer's count of check rows.
                /// </summary>
                public ExerciseCheckBL(ELearning BL) : base(BL) { }

                public int Count(BO.Statistic_Exercise_Check.Search Search)
                {
                    return this.BLP.DAL.Statistic_Exercise_Check.Count(Search);
                }

                #endregion
            }

            #endregion
        }

        #endregion

        #endregion
    }
}
