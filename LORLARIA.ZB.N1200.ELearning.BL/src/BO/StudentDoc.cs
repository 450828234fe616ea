/*
 * Typed accessors for StudentID, Name, Path and Flags, each reading and writing a value stored
 * under a string key through the base class's GetValue and SetValue. Each key repeats its property
 * name, so getter and setter must keep the same string.
 */
using LORLARIA.FM.N000.Base.BL.BO;
using System;

namespace LORLARIA.ZB.N1200.ELearning.BL.BO
{
    public class StudentDoc : LORLARIA.FM.N000.Base.BL.BO.Base
    {
        public StudentDoc(Gemini.Core.BL.Interface.DBD.IDBDBase DBDBase) : base(DBDBase) { }
        public long? StudentID
        {
            get { return GetValue<long?>("StudentID"); }
            set { SetValue<long?>("StudentID", value); }
        }
        public string Name
        {
            get { return GetValue<string>("Name"); }
            set { SetValue<string>("Name", value); }
        }
        public string Path
        {
            get { return GetValue<string>("Path"); }
            set { SetValue<string>("Path", value); }
        }
        public int? Flags
        {
            get { return GetValue<int?>("Flags"); }
            set { SetValue<int?>("Flags", value); }
        }
    }
}
