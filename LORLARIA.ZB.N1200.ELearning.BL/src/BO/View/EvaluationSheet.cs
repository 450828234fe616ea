/*
 * Extends the EvaluationSheet business object with EvaluationSheetID, a nullable long read and
 * written under the key of the same name.
 */
namespace LORLARIA.ZB.N1200.ELearning.BL.BO.View
{
    public class EvaluationSheet:LORLARIA.ZB.N1200.ELearning.BL.BO.EvaluationSheet
    {
        public EvaluationSheet(Gemini.Core.BL.Interface.DBD.IDBDBase DBDBase) : base(DBDBase) { }
        public long? EvaluationSheetID
        {
            get { return GetValue<long?>("EvaluationSheetID"); }
            set { SetValue<long?>("EvaluationSheetID", value); }
        }
    }
}
