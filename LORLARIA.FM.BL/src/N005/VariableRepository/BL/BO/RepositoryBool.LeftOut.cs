/*
 * Repository object whose Value is a nullable bool; it adds only a constructor to
 * RepositoryBase<bool?>.
 */
using LORLARIA.FM.N000.Base.BL.BO;
using LORLARIA.FM.N000.Base.BL.Enums;

namespace LORLARIA.FM.N005.VariableRepository.BL.BO
{
/// <summary>
/// Репозитарий
/// </summary>
    public class RepositoryBool : RepositoryBase<bool?>
    {
        #region Initialization/Validation

        public RepositoryBool(Gemini.Core.BL.Interface.DBD.IDBDBase DBDBase)
            : base(DBDBase)
        { }

        #endregion
    }
}
