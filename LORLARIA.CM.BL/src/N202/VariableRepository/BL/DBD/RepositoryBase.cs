/*
 * Table definition shared by the typed repositories. It adds the Name and ClientID columns and two
 * stored-procedure commands: restore by client, and restore by client and name. DoGetCommand
 * builds a fresh command object per call and defers unknown IDs to the base table. Each command
 * derives its procedure name from the concrete table name, so subclasses only set the table name
 * and add their value column.
 */
using Gemini.Core.BL.DAL;
using Gemini.Core.BL.DBD;
using Gemini.Core.BL.Interface.DBD;
using Gemini.Core.BL.Interface;




namespace LORLARIA.CM.N202.VariableRepository.BL.DBD
{
    internal abstract class RepositoryBase<TBO> : LORLARIA.FM.N000.Base.BL.DBD.BaseTable<TBO> where TBO : LORLARIA.FM.N000.Base.BL.BO.Base
    {
        #region Properties


        #endregion

        #region Basic methods

        protected override void InitializeProperties()
        {
            Add(new LORLARIA.FM.N000.Base.BL.DBD.StringProperty("Name", "Name"));
            Add(new LORLARIA.FM.N000.Base.BL.DBD.LongProperty("ClientID", "ClientID"));
        }

        /// <summary>
        /// Values 10 and 11 are caught in DoGetCommand before the base sees them, so a base command
        /// with the same number could not be reached through this class.
        /// </summary>
        public enum ReporitoryCommands
        {
            RestoreByClientID = 10,
            RestoreByClientIDAndName = 11
        }

        protected override ICommand DoGetCommand(int CommandID)
        {
            switch (CommandID)
            {
                case (int)ReporitoryCommands.RestoreByClientID:
                    return new Command_RestoreByClientID(this);
                case (int)ReporitoryCommands.RestoreByClientIDAndName:
                    return new Command_RestoreByClientIDAndName(this);
                default:
                    return base.DoGetCommand(CommandID);
            }
        }

        #endregion

        #region Command

        private class Command_RestoreByClientID : LORLARIA.FM.N000.Base.BL.DBD.BaseCommand<TBO>
        {
            public Command_RestoreByClientID(RepositoryBase<TBO> DBD) : base(DBD, CommandType.StoreProcedure) { }

            #region Basic methods

            protected override void InitializeParametrs()
            {
                Add(new Param("ClientID", SqlTypes.BigInt));
            }

            protected override void InitializeCommandText()
            {
                // For a table named PICM202_RepositoryLong this yields
                // PICM202_RepositoryLong_RestoreByClientID.
                _commandText = _DBD.TableName + "_RestoreByClientID";
            }

            #endregion
        }

        private class Command_RestoreByClientIDAndName : LORLARIA.FM.N000.Base.BL.DBD.BaseCommand<TBO>
        {
            public Command_RestoreByClientIDAndName(RepositoryBase<TBO> DBD) : base(DBD, CommandType.StoreProcedure) { }

            #region Basic methods

            protected override void InitializeParametrs()
            {
                Add(new Param("ClientID", SqlTypes.BigInt));
                // ClientID and Name are the keys the data-access callback assigns. Renaming either
                // here breaks RestoreByClientIDAndName.
                Add(new Param("Name", SqlTypes.NVarChar));
            }

            protected override void InitializeCommandText()
            {
                // The procedure suffix is _RestoreByNameAndClientID, so for PICM202_RepositoryLong
                // the call goes to PICM202_RepositoryLong_RestoreByNameAndClientID.
                _commandText = _DBD.TableName + "_RestoreByNameAndClientID";
            }

            #endregion
        }

        #endregion
    }
}
