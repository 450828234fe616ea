namespace LORLARIA.ZB.N1200.ELearning.BL.BO
{
    using Gemini.Core.BL.Interface.DBD;
    using LORLARIA.FM.N000.Base.BL.BO;

    /// <summary>
    /// Grade of the evaluation scale (a position): its name, abbreviation, the salary it pays, the
    /// band of points (From, To) and its rank (Weight) - the columns of DBD.EvaluationSheet.
    /// </summary>
    public class EvaluationSheet : LORLARIA.FM.N000.Base.BL.BO.Base
    {
        public EvaluationSheet(IDBDBase DBDBase) : base(DBDBase)
        {
        }

        public string Name
        {
            get { return GetValue<string>("Name"); }
            set { SetValue<string>("Name", value); }
        }
        public string Abbreviation
        {
            get { return GetValue<string>("Abbreviation"); }
            set { SetValue<string>("Abbreviation", value); }
        }
        public decimal? Salary
        {
            get { return GetValue<decimal?>("Salary"); }
            set { SetValue<decimal?>("Salary", value); }
        }
        public int? From
        {
            get { return GetValue<int?>("From"); }
            set { SetValue<int?>("From", value); }
        }
        public int? To
        {
            get { return GetValue<int?>("To"); }
            set { SetValue<int?>("To", value); }
        }
        public int? Weight
        {
            get { return GetValue<int?>("Weight"); }
            set { SetValue<int?>("Weight", value); }
        }

        /// <summary>
        /// Filters of the evaluation sheet searches.
        /// </summary>
        public class Search : LORLARIA.FM.N000.Base.BL.BO.Base.Search
        {
            public long? ClassID { get; set; }
            public int? Weight { get; set; }
            public int? PointPercent { get; set; }
        }
    }
}
