/*
 * Holds one user's course statistics as nullable IDs and counters. Each property reads and writes
 * its value by a string key through the inherited GetValue and SetValue, so a property's getter
 * and setter must use the same key. The nested Search carries the three ID filters that the course
 * DAL binds to its command parameters, alongside the create and edit filters inherited from the
 * base Search.
 */
using System;

namespace LORLARIA.GM.N610.ELearning.BL.BO
{
    using System;
    using System.Data.Odbc;
    using System.Data.OleDb;
    using System.Data.SqlClient;

    using LORLARIA.GM.N610.ELearning.BL;
    using LORLARIA.GM.N610.ELearning.BL.BO;
    using LORLARIA.GM.N610.ELearning.BL.DBD;
    using Gemini.Core.BL.Interface;
    using Gemini.Core.BL.Interface.BO;
    using Gemini.Core.BL.Interface.DAL;
    using Gemini.Core.BL.Interface.DBD;
       

    public class Statistic_Course : FM.N000.Base.BL.BO.Base
    {
        /// <summary>
        /// The IDBDBase is passed straight to the base class; this type adds only its named values
        /// and its Search filter.
        /// </summary>
        public Statistic_Course(IDBDBase DBDBase) : base(DBDBase)
        {
        }

        /// <summary>
        /// UserID, ContextObjectID and CourseID are the key values, and Search has matching fields,
        /// so a stored record can be found again by them.
        /// </summary>
        public Nullable<Int64> UserID
        {
            get { return GetValue<Nullable<Int64>>("UserID"); }
            set { SetValue<Nullable<Int64>>("UserID", value); }
        }


        public Nullable<Int64> ContextObjectID
        {
            get { return GetValue<Nullable<Int64>>("ContextObjectID"); }
            set { SetValue<Nullable<Int64>>("ContextObjectID", value); }
        }


        public Nullable<Int64> CourseID
        {
            get { return GetValue<Nullable<Int64>>("CourseID"); }
            set { SetValue<Nullable<Int64>>("CourseID", value); }
        }
        

        /// <summary>
        /// Every counter is a nullable Int32, so a count that was never set reads back as null, not
        /// zero, and callers doing arithmetic must handle that.
        /// </summary>
        public Nullable<Int32> CountExercise
        {
            get { return GetValue<Nullable<Int32>>("CountExercise"); }
            set { SetValue<Nullable<Int32>>("CountExercise", value); }
        }

        public Nullable<Int32> CountUnit
        {
            get { return GetValue<Nullable<Int32>>("CountUnit"); }
            set { SetValue<Nullable<Int32>>("CountUnit", value); }
        }


        public Nullable<Int32> CountTarget
        {
            get { return GetValue<Nullable<Int32>>("CountTarget"); }
            set { SetValue<Nullable<Int32>>("CountTarget", value); }
        }
        

        public Nullable<Int32> CountResolve
        {
            get { return GetValue<Nullable<Int32>>("CountResolve"); }
            set { SetValue<Nullable<Int32>>("CountResolve", value); }
        }

      

        public Nullable<Int32> CountCheck
        {
            get { return GetValue<Nullable<Int32>>("CountCheck"); }
            set { SetValue<Nullable<Int32>>("CountCheck", value); }
        }


        public Nullable<Int32> CountVideoAll
        {
            get { return GetValue<Nullable<Int32>>("CountVideoAll"); }
            set { SetValue<Nullable<Int32>>("CountVideoAll", value); }
        }


        /// <summary>
        /// CountVideoLessMinuteView and CountVideoOverMinuteView are stored on their own; nothing
        /// here derives them from CountVideoAll or checks them against it.
        /// </summary>
        public Nullable<Int32> CountVideoLessMinuteView
        {
            get { return GetValue<Nullable<Int32>>("CountVideoLessMinuteView"); }
            set { SetValue<Nullable<Int32>>("CountVideoLessMinuteView", value); }
        }
        
        public Nullable<Int32> CountVideoOverMinuteView
        {
            get { return GetValue<Nullable<Int32>>("CountVideoOverMinuteView"); }
            set { SetValue<Nullable<Int32>>("CountVideoOverMinuteView", value); }
        }

        /// <summary>
        /// Each ID set here is copied to the command parameter of the same name by the DAL, and an
        /// unset ID is passed on as null.
        /// </summary>
        public class Search : FM.N000.Base.BL.BO.Base.Search
        {
            public Nullable<Int64> UserID { get; set; }

            public Nullable<Int64> ContextObjectID { get; set; }
             
            public Nullable<Int64> CourseID { get; set; }
        }





    }
}
