using System.Linq;
using Gemini.Core.BL.Base;
using Gemini.Core.BL.Interface.DBD;
using Gemini.Core.BL.BO;


namespace LORLARIA.FM.N005.VariableRepository.BL.BO
{
	/// <summary>
	/// Business object for RepositoryLong.
	/// </summary>
	public class RepositoryLong : RepositoryBase<long?>
	{

    #region ctor
        /// <summary>
        /// Constructor for ORM calls.
        /// </summary>
        /// <param name="DBDBase">ORM from system - type based on database descriptor.</param>
        public RepositoryLong(IDBDBase DBDBase)
            : base(DBDBase)
        {
        }
    #endregion
	}
}
