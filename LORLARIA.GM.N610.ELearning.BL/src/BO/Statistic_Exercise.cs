/*
 * Holds one user's statistics for one exercise: IDs, counters, two stored score pairs, a revision
 * date and the last check as XML text. The two percentage properties are not stored; they are
 * computed on every read from the score pairs and return 0 when either value is missing or the
 * maximum is 0. The check XML is parsed once, on first access, into a cached XmlDocument. The
 * nested Search adds UnitID, ExerciseID and a DateRevision range, which it creates on demand so
 * the DAL can read the range's bounds directly.
 */
using System;

namespace LORLARIA.GM.N610.ELearning.BL.BO
{
    using System;
    using System.Data.Odbc;
    using System.Data.OleDb;
    using System.Data.SqlClient;
    using System.Xml;

    using LORLARIA.GM.N610.ELearning.BL;
    using LORLARIA.GM.N610.ELearning.BL.BO;
    using LORLARIA.GM.N610.ELearning.BL.DBD;
    using Gemini.Core.BL.Interface;
    using Gemini.Core.BL.Interface.BO;
    using Gemini.Core.BL.Interface.DAL;
    using Gemini.Core.BL.Interface.DBD;

    public class Statistic_Exercise : FM.N000.Base.BL.BO.Base
    {
        /// <summary>
        /// Caches the parsed CheckXMLLast. The first read of CheckXMLNodeLast fills it, and nothing
        /// in this class clears it.
        /// </summary>
        private XmlDocument _xml;

        public Statistic_Exercise(IDBDBase DBDBase) : base(DBDBase)
        {
        }

        /// <summary>
        /// These key values match the Search fields of the same names, which the DAL copies to
        /// command parameters.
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

        public Nullable<Int64> UnitID
        {
            get { return GetValue<Nullable<Int64>>("UnitID"); }
            set { SetValue<Nullable<Int64>>("UnitID", value); }
        }

        public Nullable<Int64> CourseID
        {
            get { return GetValue<Nullable<Int64>>("CourseID"); }
            set { SetValue<Nullable<Int64>>("CourseID", value); }
        }

        public Nullable<Int64> ExerciseID
        {
            get { return GetValue<Nullable<Int64>>("ExerciseID"); }
            set { SetValue<Nullable<Int64>>("ExerciseID", value); }
        }   


        /// <summary>
        /// The counters are nullable, so an unset count reads back as null rather than 0.
        /// </summary>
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

        public Nullable<Int32> CountLoad
        {
            get { return GetValue<Nullable<Int32>>("CountLoad"); }
            set { SetValue<Nullable<Int32>>("CountLoad", value); }
        }

        /// <summary>
        /// ScoreLast with ScoreMaxLast, and ScoreTotal with ScoreMaxTotal, are the pairs the two
        /// percentage properties divide; all four are stored, not derived.
        /// </summary>
        public Nullable<Int32> ScoreLast
        {
            get { return GetValue<Nullable<Int32>>("ScoreLast"); }
            set { SetValue<Nullable<Int32>>("ScoreLast", value); }
        }


 

        public Nullable<Int32> ScoreMaxLast
        {
            get { return GetValue<Nullable<Int32>>("ScoreMaxLast"); }
            set { SetValue<Nullable<Int32>>("ScoreMaxLast", value); }
        }

        

        public Nullable<Int32> ScoreMaxTotal
        {
            get { return GetValue<Nullable<Int32>>("ScoreMaxTotal"); }
            set { SetValue<Nullable<Int32>>("ScoreMaxTotal", value); }
        }

        

        public Nullable<Int32> ScoreTotal
        {
            get { return GetValue<Nullable<Int32>>("ScoreTotal"); }
            set { SetValue<Nullable<Int32>>("ScoreTotal", value); }
        }

      

     

        /// <summary>
        /// This is stored as a plain nullable Int64, not a TimeSpan, and nothing here converts it.
        /// </summary>
        public Nullable<Int64> TimeSpanTotal
        {
            get { return GetValue<Nullable<Int64>>("TimeSpanTotal"); }
            set { SetValue<Nullable<Int64>>("TimeSpanTotal", value); }
        }

     


        /// <summary>
        /// The getter computes the value from ScoreTotal and ScoreMaxTotal on every read, and the
        /// setter discards what it is given. Although the type is nullable, the getter never
        /// returns null; for example, ScoreTotal 5 with ScoreMaxTotal 0 reads as 0.
        /// </summary>
        public Nullable<float> ScorePercentTotal
        {
            get { return CalculateScorePercentTotal(); }
            set { }
        }

        /// <summary>
        /// This works like ScorePercentTotal but uses ScoreLast and ScoreMaxLast; assignments are
        /// ignored.
        /// </summary>
        public Nullable<float> ScorePercentLast
        {
            get { return CalculateScorePercentLast(); }
            set { }
        }

        public Nullable<DateTime> DateRevision
        {
            get { return GetValue<Nullable<DateTime>>("DateRevision"); }
            set { SetValue<Nullable<DateTime>>("DateRevision", value); }
        }

        /// <summary>
        /// This holds the raw XML text of the check. It must have a single root element and no XML
        /// declaration of its own, because CheckXMLNodeLast puts one in front of it before parsing.
        /// </summary>
        public string CheckXMLLast
        {
            get { return GetValue<string>("CheckXMLLast"); }
            set { SetValue<string>("CheckXMLLast", value); }
        }

        /// <summary>
        /// Parsed once on first read and cached; later changes to CheckXMLLast are not seen by this
        /// property. Null while no check XML is stored.
        /// </summary>
        public XmlNode CheckXMLNodeLast
        {
            get
            {
                // Checked before the cache, so an empty value always gives null.
                if (string.IsNullOrEmpty(CheckXMLLast)) return null;
                if (_xml == null)
                {
                    _xml = new XmlDocument();
                    // With no resolver, the parser does not fetch external DTDs or entities
                    // referenced in the stored text.
                    _xml.XmlResolver = null;
                    // Malformed text makes LoadXml throw an XmlException out of this getter.
                    _xml.LoadXml(string.Format("<?xml version=\"1.0\" encoding=\"utf-8\" standalone=\"yes\"?>{0}", CheckXMLLast));
                }
                return _xml.DocumentElement;
            }
        }
      

        #region --- Private Methods -------------------------------------------------------------------------------------------------------------

        /// <summary>
        /// The checks run in order: null maximum, zero maximum, null score, each returning 0, so
        /// the division never sees a missing or zero denominator. Multiplying by 100.0 turns the
        /// arithmetic into double, so large Int32 scores cannot overflow.
        /// </summary>
        private float CalculateScorePercentTotal()
        {
            if (ScoreMaxTotal == null)
            {
                return 0;
            }

            if (ScoreMaxTotal == 0)
            {
                return 0;
            }

            if (ScoreTotal == null)
            {
                return 0;
            }

            // Division is done in double before rounding, so 7 of 9 gives 77.78.
            return (float)Math.Round((double)(ScoreTotal.Value * 100.0 / ScoreMaxTotal.Value), 2);
        }
        /// <summary>
        /// The same guard order applies to ScoreLast and ScoreMaxLast; for example, ScoreLast 4
        /// with ScoreMaxLast null gives 0.
        /// </summary>
        private float CalculateScorePercentLast()
        {
            if (ScoreMaxLast == null)
            {
                return 0;
            }

            if (ScoreMaxLast == 0)
            {
                return 0;
            }

            if (ScoreLast == null)
            {
                return 0;
            }

            // Division in double as in the total: 2 of 3 gives 66.67 after rounding to two places.
            return (float)Math.Round((double)(ScoreLast.Value * 100.0 / ScoreMaxLast.Value), 2);
        }
        #endregion



        /// <summary>
        /// These fields are copied by the exercise DAL into parameters of the same names; which of
        /// them are sent depends on the DAL method.
        /// </summary>
        public class Search : FM.N000.Base.BL.BO.Base.Search
        {
            private FM.N000.Base.BL.BO.DateRange _DateRevision;

            public Nullable<Int64> UserID { get; set; }

            public Nullable<Int64> ContextObjectID { get; set; }
              
            public Nullable<Int64> CourseID { get; set; }     

            public Nullable<Int64> UnitID { get; set; }

            public Nullable<Int64> ExerciseID { get; set; }

            /// <summary>
            /// The range is created on first read, so the DAL can read DateRevision.To and
            /// DateRevision.From without a null check. Assigning null only resets it, and the next
            /// read creates a new empty range.
            /// </summary>
            public FM.N000.Base.BL.BO.DateRange DateRevision
            {
                get
                {
                    if (_DateRevision == null)
                    {
                        _DateRevision = new FM.N000.Base.BL.BO.DateRange();
                    }
                    return _DateRevision;
                }
                set
                {
                    _DateRevision = value;
                }
            }
        }


    }
}
