/*
 * Repository business object for string values. It adds nothing of its own and only fixes the
 * value type of RepositoryBase to String.
 */
#region using statements and namespace declaration
using System;
using Gemini.Core.BL.BO;
using Gemini.Core.BL.DAL;
using Gemini.Core.BL.DBD;
using Gemini.Core.BL.Interface.BO;
using Gemini.Core.BL.Interface.DBD;
using LORLARIA.FM.N005.VariableRepository.BL.DBD;
#endregion

namespace LORLARIA.FM.N005.VariableRepository.BL.BO
{
    public class RepositoryString : RepositoryBase<String>
    {
        #region Class Constructors

        /// <summary>
        /// The table-definition object is passed straight to the base class.
        /// </summary>
        public RepositoryString(IDBDBase DBDBase)
            : base (DBDBase)
        {
        }
        #endregion
    }
}
