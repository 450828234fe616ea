/*
 * Base for the typed value repositories. It adds lookups by client and by client plus name, and a
 * shortcut that builds and saves a record from a name, a client and a value. Command IDs come from
 * the generic repository DBD. Saving goes through the inherited Create, so the audit stamps and
 * the returned ID from Base apply.
 */
#region Using

using Gemini.Core.BL.Interface.DAL;
using Gemini.Core.BL.Interface.DBD;
using LORLARIA.FM.N000.Base.BL.DAL;
using LORLARIA.FM.N000.Base.BL.DBD;
using LORLARIA.FM.N005.VariableRepository.BL.BO;
using System;
using System.Collections.Generic;

#endregion

namespace LORLARIA.FM.N005.VariableRepository.BL.DAL
{
    internal abstract class RepositoryBase<TDBD, TBO, T> : BaseTable<TDBD, TBO>
        where TDBD : LORLARIA.FM.N000.Base.BL.DBD.BaseTable<TBO>
        where TBO : RepositoryBase<T>
    {
        #region Constructors

        public RepositoryBase(IEnvironment Environment, string DriverName, TDBD DBD) :
            base(Environment, DriverName, DBD)
        {
        }

        #endregion Constructors

        #region RestoreByClientID

        internal List<TBO> RestoreByClientID(long? ClientID)
        {
            // Filters on the client alone; a null ClientID is passed through as it is.
            return InternalRestoreList((int)DBD.RepositoryBase<TBO>.ReporitoryCommands.RestoreByClientID,
                delegate(ICommand Command)
                    {
                        Command["ClientID"].Value = ClientID;
                    });
        }

        #endregion RestoreByClientID

        #region RestoreByClientIDAndName

        internal TBO RestoreByClientIDAndName(string Name, long? ClientID)
        {
            // Sets the name and the client together to select a single record.
            return InternalRestoreOne((int)DBD.RepositoryBase<TBO>.ReporitoryCommands.RestoreByClientIDAndName,
                delegate(ICommand Command)
                    {
                        Command["ClientID"].Value = ClientID;
                        Command["Name"].Value = Name;
                    });
        }

        #endregion RestoreByClientIDAndName

        #region Create

        internal bool Create(string Name, long? ClientID, T Value)
        {
            // The record comes from New() and carries the DBD's property set. Only Create's bool
            // reaches the caller, not the new ID written onto boRepository.
            TBO boRepository = New();

            boRepository.ClientID = ClientID;
            boRepository.Value = Value;
            boRepository.Name = Name;

            return Create(boRepository);
        }

        #endregion Create
    }
}
