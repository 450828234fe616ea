/*
 * Business object for a comment attached to a meaning. Each property reads or writes a named value
 * through the base class's GetValue and SetValue, and the keys are the same strings that
 * DBD.MeaningComment registers as columns.
 */
using System;
using Gemini.Core.BL.Interface.DBD;
using Gemini.Core.BL.Interface.BO;

namespace LORLARIA.GM.N611.WordDictionary.BL.BO
{
    public class MeaningComment : LORLARIA.FM.N000.Base.BL.BO.Base
    {
        public MeaningComment(IDBDBase DBDBase) : base(DBDBase) { }
        public Int64? MeaningID
        {
            get { return this.GetValue<Int64?>("MeaningID"); }
            set { this.SetValue<Int64?>("MeaningID", value); }
        }
        public string Value
        {
            get { return this.GetValue<string>("Value"); }
            set { this.SetValue<string>("Value", value); }
        }
        public Int64? MeaningCommentTypeID
        {
            get { return this.GetValue<Int64?>("MeaningCommentTypeID"); }
            set { this.SetValue<Int64?>("MeaningCommentTypeID", value); }
        }
    }
}
