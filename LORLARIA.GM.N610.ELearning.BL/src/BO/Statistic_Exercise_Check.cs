/*
 * Holds one checked exercise result for a user: its context, course, unit, exercise and session
 * keys, the score and maximum score, and the check details stored as an XML string. ScorePercent
 * is never stored; it is computed from Score and ScoreMax each time it is read. CheckXMLNode
 * parses CheckXML into an XmlDocument the first time it is read and keeps it in _xml. Later reads
 * return that same document. The nested Search class carries the key filters used to look results
 * up.
 */
using System;
using System.Xml;

using Gemini.Core.BL.Interface.DBD;

namespace LORLARIA.GM.N610.ELearning.BL.BO
{
    public class Statistic_Exercise_Check : LORLARIA.FM.N000.Base.BL.BO.Base
    {
        /// <summary>
        /// This cache is filled by the first read of CheckXMLNode and is never cleared by any code
        /// here.
        /// </summary>
        private XmlDocument _xml;

        public Statistic_Exercise_Check(IDBDBase DBDBase) : base(DBDBase) {}

        public long? UserID
        {
            get { return GetValue<long?>("UserID"); }
            set { SetValue<long?>("UserID", value); }
        }

        public long? ContextObjectID
        {
            get { return GetValue<long?>("ContextObjectID"); }
            set { SetValue<long?>("ContextObjectID", value); }
        }

        public long? UnitID
        {
            get { return GetValue<long?>("UnitID"); }
            set { SetValue<long?>("UnitID", value); }
        }

        public long? CourseID
        {
            get { return GetValue<long?>("CourseID"); }
            set { SetValue<long?>("CourseID", value); }
        }
      
        public long? ExerciseID
        {
            get { return GetValue<long?>("ExerciseID"); }
            set { SetValue<long?>("ExerciseID", value); }
        }

        public long? SessionID
        {
            get { return GetValue<long?>("SessionID"); }
            set { SetValue<long?>("SessionID", value); }
        }

        public int? Score
        {
            get { return GetValue<int?>("Score"); }
            set { SetValue<int?>("Score", value); }
        }

        public int? ScoreMax
        {
            get { return GetValue<int?>("ScoreMax"); }
            set { SetValue<int?>("ScoreMax", value); }
        }

        public string CheckXML 
        {
            get { return GetValue<string>("CheckXML"); }
            set { SetValue<string>("CheckXML", value) ; }
        }

        /// <summary>
        /// The setter ignores any value assigned to it, so the result always comes from the current
        /// Score and ScoreMax.
        /// </summary>
        public float? ScorePercent
        {
            get { return CalculateScorePercent(); }
            set { }
        }

        /// <summary>
        /// Parsed once and cached, so a later change to CheckXML is not seen here; LoadXml throws
        /// when the text is not well-formed XML. Null while no check XML is stored.
        /// </summary>
        public XmlNode CheckXMLNode
        {
            get 
            {
                if (string.IsNullOrEmpty(CheckXML)) return null;
                if (_xml == null)
                {
                    _xml = new XmlDocument();
                    // The XML declaration is added in front of the stored text so that LoadXml
                    // receives a full document rather than a bare fragment.
                    _xml.LoadXml(string.Format(@"<?xml version=""1.0"" encoding=""utf-8"" standalone=""yes""?>{0}",CheckXML));
                }
                return _xml.DocumentElement;
            }
        }

        /// <summary>
        /// The result is 0 when ScoreMax is null or 0, or when Score is null, so it is never null
        /// despite the float? property type. Otherwise it is the percentage rounded to two
        /// decimals, for example Score 7 and ScoreMax 9 give 700 / 9 = 77.777…, which rounds to
        /// 77.78.
        /// </summary>
        private float CalculateScorePercent()
        {
            float result = 0;
            if (ScoreMax == null || ScoreMax == 0 || Score == null) { result = 0; }
            else { result = (float)Math.Round(Score.Value * 100.0 / ScoreMax.Value, 2); }
            return result; 
        }

        /// <summary>
        /// The filters cover only the ID keys; score values cannot be searched on.
        /// </summary>
        public class Search: LORLARIA.FM.N000.Base.BL.BO.Base.Search
        {
            public  long? UserID { get; set; }
            public  long? ContextObjectID { get; set; }
            public  long? CourseID { get; set; }
            public  long? UnitID { get; set; }
            public  long? ExerciseID { get; set; }
            public  long? SessionID { get; set; }
        }


    }
}
