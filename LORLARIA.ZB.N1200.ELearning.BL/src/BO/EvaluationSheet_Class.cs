/*
 * Entity linking an evaluation sheet to a class together with a From/To pair of integers, all kept
 * as named values through the inherited GetValue and SetValue accessors; the nested Search type
 * carries the two ID filters that the data-access class binds as command parameters.
 */
namespace LORLARIA.ZB.N1200.ELearning.BL.BO
{
    using Gemini.Core.BL.Interface.DBD;
    using Gemini.Core.BL.Interface.BO;
    using LORLARIA.FM.N000.Base.BL.BO;
    using LORLARIA.GM.N610.ELearning.BL.BO;

    public class EvaluationSheet_Class : Base
    {
        public EvaluationSheet_Class(IDBDBase DBDBase)
            : base(DBDBase)
        {
        }

        /// <summary>
        /// Getter and setter share the key "ClassID", and the other properties follow the same
        /// pattern; changing the key on one side only makes reads miss the written value.
        /// </summary>
        public long? ClassID
        {
            get
            {
                return GetValue<long?>("ClassID");
            }
            set
            {
                SetValue<long?>("ClassID", value);
            }
        }

        public long? EvaluationSheetID
        {
            get
            {
                return GetValue<long?>("EvaluationSheetID");
            }
            set
            {
                SetValue<long?>("EvaluationSheetID", value);
            }
        }

        public int? From 
        {
            get
            {
                return GetValue<int?>("From");
            }
            set
            {
                SetValue<int?>("From", value);
            }
        }

        public int? To
        {
            get
            {
                return GetValue<int?>("To");
            }
            set
            {
                SetValue<int?>("To", value);
            }
        }

        /// <summary>
        /// Holds filter values only; the data-access class copies both IDs into the command,
        /// including when they are null.
        /// </summary>
        public class Search : Base.Search 
        {
            public long? EvaluationSheetID { get; set; }
            public long? ClassID { get; set; }
        }
    }
}
