/*
 * Generic table description that adds seven standard stored-procedure commands on top of the
 * standard columns. A command is requested by number through DoGetCommand, and each
 * StandardCommands value maps to a private command class. Each class names its procedure as the
 * table name plus a fixed suffix, e.g. a table named X gives X_Create. Create, update, remove and
 * delete take their parameters from the BaseCommand helpers; restore-by-id sends only ID, and
 * restore and count send none. Unknown numbers yield null, so derived tables handle their own
 * numbers first and pass the rest here.
 */
using LORLARIA.FM.N000.Base.BL.BO; 

namespace LORLARIA.FM.N000.Base.BL.DBD
{
    /// <summary>
    /// Абстрактный базовый контейнер счетов
    /// </summary>
    public abstract class BaseTable<TIBase> :
        Base<TIBase>
        where TIBase : LORLARIA.FM.N000.Base.BL.BO.Base
    {
        #region Commands

        /// <summary>
        /// Values start at 100; the derived tables in this code use 10 upward for their own
        /// commands, so the two ranges don't collide.
        /// </summary>
        public enum StandardCommands
        {
            RestoreById = 100,
            Restore = 101,
            Create = 102,
            Remove = 103,
            Update = 104,
            Count = 105,
            Delete = 106
        }

        private class Command_RestoreById : BaseCommand<TIBase>
        {
            public Command_RestoreById(Gemini.Core.BL.Interface.DBD.IDBD<TIBase> DBD)
                : base(DBD, Gemini.Core.BL.DBD.CommandType.StoredProcedure) { }

            protected override void InitializeParametrs()
            {
                // ID goes out as NumericID here, whereas the remove and delete helpers send ID as
                // SqlTypes.Default.
                Add(new Gemini.Core.BL.DBD.Param("ID", Gemini.Core.BL.DAL.SqlTypes.NumericID));
            }

            protected override void InitializeCommandText()
            {
                // _DBD is the table passed in by DoGetCommand, so the name follows the table; for
                // PICM202_RepositoryString this gives PICM202_RepositoryString_RestoreById.
                _commandText = _DBD.TableName + "_RestoreById";
            }
        }

        private class Command_Restore : BaseCommand<TIBase>
        {
            public Command_Restore(Gemini.Core.BL.Interface.DBD.IDBD<TIBase> DBD)
                : base(DBD, Gemini.Core.BL.DBD.CommandType.StoredProcedure) { }

            protected override void InitializeParametrs()
            {
                // Параметры не добавляем, так как у команды их нет
            }

            protected override void InitializeCommandText()
            {
                _commandText = _DBD.TableName + "_Restore"; ;
            }
        }

        private class Command_Create : BaseCommand<TIBase>
        {
            public Command_Create(Gemini.Core.BL.Interface.DBD.IDBD<TIBase> DBD)
                : base(DBD, Gemini.Core.BL.DBD.CommandType.StoredProcedure) { }


            protected override void InitializeParametrs()
            {
                // Every column except ID, then Archived, then the return value.
                InitializeCreateParameters();
            }

            protected override void InitializeCommandText()
            {
                _commandText = _DBD.TableName + "_Create";
            }
        }

        private class Command_Update : BaseCommand<TIBase>
        {
            public Command_Update(Gemini.Core.BL.Interface.DBD.IDBD<TIBase> DBD)
                : base(DBD, Gemini.Core.BL.DBD.CommandType.StoredProcedure) { }

            protected override void InitializeParametrs()
            {
                // Every column except CreateUser and CreateDate, so ID is included, then Archived
                // and the return value.
                InitializeUpdateParametres();
            }

            protected override void InitializeCommandText()
            {
                _commandText = _DBD.TableName + "_Update";
            }
        }

        private class Command_Remove : BaseCommand<TIBase>
        {
            public Command_Remove(Gemini.Core.BL.Interface.DBD.IDBD<TIBase> DBD)
                : base(DBD, Gemini.Core.BL.DBD.CommandType.StoredProcedure) { }

            protected override void InitializeParametrs()
            {
                // ID, EditUser and EditDate plus the return value.
                InitializeRemoveParametres();
            }

            protected override void InitializeCommandText()
            {
                _commandText = _DBD.TableName + "_Remove";
            }
        }

        private class Command_Delete : BaseCommand<TIBase>
        {
            public Command_Delete(Gemini.Core.BL.Interface.DBD.IDBD<TIBase> DBD)
                : base(DBD, Gemini.Core.BL.DBD.CommandType.StoredProcedure) { }

            protected override void InitializeParametrs()
            {
                InitializeDeleteParametres();
            }

            protected override void InitializeCommandText()
            {
                _commandText = _DBD.TableName + "_Delete";
            }
        }

        private class Command_Count : BaseCommand<TIBase>
        {
            public Command_Count(Gemini.Core.BL.Interface.DBD.IDBD<TIBase> DBD)
                : base(DBD, Gemini.Core.BL.DBD.CommandType.StoredProcedure) { }

            protected override void InitializeParametrs()
            {
                // Параметры не добавляем, так как у команды их нет
            }

            protected override void InitializeCommandText()
            {
                _commandText = _DBD.TableName + "_Count";
            }
        }

        /// <summary>
        /// A new command object is built on every call, so parameter values set on one command
        /// don't carry over to the next request.
        /// </summary>
        protected override Gemini.Core.BL.Interface.DBD.ICommand DoGetCommand(int CommandID)
        {
            switch (CommandID)
            {
                case (int)StandardCommands.RestoreById:
                    return new Command_RestoreById(this);
                case (int)StandardCommands.Restore:
                    return new Command_Restore(this);
                case (int)StandardCommands.Create:
                    return new Command_Create(this);
                case (int)StandardCommands.Remove:
                    return new Command_Remove(this);
                case (int)StandardCommands.Delete:
                    return new Command_Delete(this);
                case (int)StandardCommands.Update:
                    return new Command_Update(this);
                case (int)StandardCommands.Count:
                    return new Command_Count(this);
            }
            // Null for any other number, including a derived table's own command numbers if it
            // passes them down without handling them.
            return null;
        }
        #endregion
    }
}
