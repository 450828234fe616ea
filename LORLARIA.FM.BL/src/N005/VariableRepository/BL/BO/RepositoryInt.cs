/*
 * Repository entry for nullable Int32 values. It passes its descriptor to RepositoryBase, which
 * supplies all of its behaviour.
 */
using System;
using System.Data.SqlTypes;
using LORLARIA.FM.N000.Base.BL.BO;
using LORLARIA.FM.N005.VariableRepository.BL.DBD;
using Gemini.Core.BL.Interface.DBD;


namespace LORLARIA.FM.N005.VariableRepository.BL.BO
{
    /// <summary>Obsługa rejestrów "Int32"</summary>
    public class RepositoryInt : RepositoryBase<Int32?>
    {
        public RepositoryInt(IDBDBase DBDBase) : base(DBDBase) { }
    }

}
