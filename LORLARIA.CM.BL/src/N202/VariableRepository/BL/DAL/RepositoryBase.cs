/*
 * Generic data access for repositories that keep one typed value per name and client. Restores go
 * to the table definition by command ID. A callback supplies the parameter values, and its names
 * must match the Param names declared by the definition's commands ("ClientID", "Name"). Creation
 * takes an empty business object from New, fills Name, ClientID and Value, and hands it to the
 * inherited Create.
 */
using System;

using LORLARIA.FM.N000.Base.BL.DAL;

using Gemini.Core.BL.Interface.BO;
using Gemini.Core.BL.Interface.DAL;

using LORLARIA.CM.N202.VariableRepository.BL.BO;
using Gemini.Core.BL.DAL;


namespace LORLARIA.CM.N202.VariableRepository.BL.DAL
{
    internal abstract class RepositoryBase<TDBD, TBO, T> : BaseTable<TDBD, TBO>
        where TDBD : LORLARIA.FM.N000.Base.BL.DBD.BaseTable<TBO>
        where TBO : BO.RepositoryBase<T>
    {
        #region Constructor

        public RepositoryBase(Gemini.Core.BL.Interface.DAL.IEnvironment Environment,
            string DriverName,
            TDBD DBD) :
            base(Environment, DriverName, DBD)
        {
        }

        #endregion

        #region Restore

        /// <summary>
        /// Returns a single row through InternalRestoreOne. The ClientID is assigned unchanged,
        /// null included, to the command parameter named ClientID.
        /// </summary>
        internal TBO RestoreByClientID(long? ClientID)
        {
            return
                InternalRestoreOne(
                    (int)DBD.RepositoryBase<TBO>.ReporitoryCommands.RestoreByClientID,
                    Command => Command["ClientID"].Value = ClientID);
        }

        /// <summary>
        /// Both parameter names must match those added by the RestoreByClientIDAndName command of
        /// the table definition, or the assignment targets a parameter that does not exist.
        /// </summary>
        internal TBO RestoreByClientIDAndName(string Name, long? ClientID)
        {
            return
                InternalRestoreOne(
                    (int)DBD.RepositoryBase<TBO>.ReporitoryCommands.RestoreByClientIDAndName,
                    Command =>
                    {
                        Command["ClientID"].Value = ClientID;
                        Command["Name"].Value = Name;
                    }
                );
        }

        #endregion

        #region Modify

        /// <summary>
        /// Fills a fresh object from New and returns whatever the inherited Create reports.
        /// </summary>
        internal bool Create(string Name, long? ClientID, T Value)
        {
            TBO _Repository = New();
            _Repository.ClientID = ClientID;
            _Repository.Value = Value;
            _Repository.Name = Name;
            return Create(_Repository);
        }

        #endregion
    }
}
