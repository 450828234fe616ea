/*
 * Shared table description for typed variable repositories. It registers Name and ClientID columns
 * and two lookups on top of the standard table commands. Derived tables set the table name and add
 * their own Value column before calling this InitializeProperties. Command numbers 10 and 11 build
 * lookups whose procedure names come from the table name; any other number falls through to
 * BaseTable.
 */
using LORLARIA.FM.N000.Base.BL.BO;
using LORLARIA.FM.N000.Base.BL.DBD;

namespace LORLARIA.FM.N005.VariableRepository.BL.DBD
{
/// <summary>
/// Репозитарий
/// </summary>
    abstract class RepositoryBase<TBO> : BaseTable<TBO> where TBO : Base
    {
    	public enum ReporitoryCommands
        {
            RestoreByClientID = 10,
            RestoreByClientIDAndName = 11, 
        }

        /// <summary>
        /// Derived tables call this after adding Value, so among these columns Value comes first,
        /// then Name and ClientID; create and update parameters follow that order.
        /// </summary>
        protected override void InitializeProperties()
        {
            Add(new StringProperty("Name", "Name"));
            Add(new LongProperty("ClientID", "ClientID"));
        }

        private class Command_RestoreByClientID : BaseCommand<TBO>
        {
            public Command_RestoreByClientID(RepositoryBase<TBO> DBD)
                : base(DBD, Gemini.Core.BL.DBD.CommandType.StoredProcedure) { }

            protected override void InitializeParametrs()
            {
                Add(new Gemini.Core.BL.DBD.Param("ClientID", Gemini.Core.BL.DAL.SqlTypes.Default));
            }

            protected override void InitializeCommandText()
            {
                // E.g. the table PICM202_RepositoryDecimal gives
                // PICM202_RepositoryDecimal_RestoreByClientID.
                _commandText = _DBD.TableName + "_RestoreByClientID";
            }             
        }

        private class Command_RestoreByClientIDAndName : BaseCommand<TBO>
        {
            public Command_RestoreByClientIDAndName(RepositoryBase<TBO> DBD)
                : base(DBD, Gemini.Core.BL.DBD.CommandType.StoredProcedure) { }

            protected override void InitializeParametrs()
            {
                Add(new Gemini.Core.BL.DBD.Param("ClientID", Gemini.Core.BL.DAL.SqlTypes.Default));
                Add(new Gemini.Core.BL.DBD.Param("Name", Gemini.Core.BL.DAL.SqlTypes.StringDefault));
            }

            protected override void InitializeCommandText()
            {
                // The suffix puts Name before ClientID, the reverse of the enum member and class
                // names, while the parameters are still sent ClientID first.
                _commandText = _DBD.TableName + "_RestoreByNameAndClientID";
            }
        }    

        protected override Gemini.Core.BL.Interface.DBD.ICommand DoGetCommand(int CommandID)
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

     }
}
