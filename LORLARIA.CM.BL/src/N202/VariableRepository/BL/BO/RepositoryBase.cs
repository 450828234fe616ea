/*
 * Exposes a variable record's ClientID, Name and a Value of type T as typed properties, each read
 * and written through the base class's GetValue and SetValue under a string key.
 */
using System;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.DBD;
using Gemini.Core.BL.Base;
using LORLARIA.FM.N000.Base.BL.BO;

namespace LORLARIA.CM.N202.VariableRepository.BL.BO
{
    public abstract class RepositoryBase<T> : Base
    {
        public RepositoryBase(IDBDBase DBDBase) : base(DBDBase) { }
 
        public Int64? ClientID
        {
            get { return GetValue<Int64?>("ClientID"); }
            set { SetValue("ClientID", value); }
        }
        public string Name
        {
            get { return GetValue<string>("Name"); }
            set { SetValue("Name", value); }
        }
        /// <summary>
        /// The "Value" key matches the column name that each variable table definition registers.
        /// </summary>
        public T Value
        {
            get { return GetValue<T>("Value"); }
            set { SetValue("Value", value); }
        }
    }
}
