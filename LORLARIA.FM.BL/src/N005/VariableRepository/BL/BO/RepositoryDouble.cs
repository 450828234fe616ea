/*
 * Repository entry typed to nullable Double, so null can stand for no value. All of its behaviour
 * comes from RepositoryBase.
 */
using System;
using System.Data.SqlTypes;
using LORLARIA.FM.N000.Base.BL.BO;
using LORLARIA.FM.N005.VariableRepository.BL.DBD;
using Gemini.Core.BL.Interface.DBD;


namespace LORLARIA.FM.N005.VariableRepository.BL.BO
{
    /// <summary>Obsługa rejestrów "Double"</summary>
    public class RepositoryDouble : RepositoryBase<Double?>
    {
        public RepositoryDouble(IDBDBase DBDBase) : base(DBDBase) { }
    }

}
