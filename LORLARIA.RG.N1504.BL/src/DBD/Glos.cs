/*
 * Describes the PIRG1504_Glos vote table for the data layer: its seven mapped columns and four
 * stored-procedure commands. The commands cast a vote, confirm it, list votes that are not banned
 * and back up unconfirmed ones. The DAL Glos class asks for a command by enum ID, DoGetCommand
 * builds it, and the command's initializers declare the parameters the DAL then fills. Vote and
 * ConfirmVote also declare an integer Result output parameter that the DAL reads back after
 * execution. One lazily created descriptor instance, reached through DBD, is shared by all
 * commands.
 */
using System;
using Gemini.Core.BL.Interface.DBD;
using LORLARIA.FM.N000.Base.BL;
using LORLARIA.FM.N000.Base.BL.DBD;
using Gemini.Core.BL.DAL;
using LORLARIA.RG.N1504.BL.BO;
using System.Data;
using Gemini.Core.BL.DBD;
using CommandType = Gemini.Core.BL.DBD.CommandType;

namespace LORLARIA.RG.N1504.BL.DBD
{
    internal class Glos : BaseTable<BO.Glos>
    {
        /// <summary>
        /// Null until DBD is first read. After that it holds the instance that every command and
        /// the DAL class pass to their bases.
        /// </summary>
        private static Glos _factory;

        #region "Pattern_Singleton"
        /// <summary>
        /// First access creates the descriptor, and every later access returns that same object.
        /// </summary>
        public static Glos DBD
        {
            get
            {
                if (_factory == null)
                {
                    _factory = new Glos();
                }
                return _factory;
            }
        }
        #endregion

        #region IDBD (Implementacja)
        #region "Initializers"
        protected override void InitializeTableName()
        {
            _tableName = "PIRG1504_Glos";
        }

        /// <summary>
        /// The date is kept as separate integer Rok, Miesiac and Dzien columns. The DAL fills the
        /// matching command parameters from the current date in Vote and ConfirmVote.
        /// </summary>
        protected override void InitializeProperties()
        {
            Add(new LongProperty("GminaID", "GminaID"));
            Add(new StringProperty("Email", "Email"));
            Add(new BoolProperty("IsConfirmed", "IsConfirmed"));
            Add(new BoolProperty("IsBanned", "IsBanned"));
            Add(new IntProperty("Rok", "Rok"));
            Add(new IntProperty("Miesiac", "Miesiac"));
            Add(new IntProperty("Dzien", "Dzien"));
        }

        /// <summary>
        /// The cast is unchecked. IDs 10 to 13 build a new command on each call, and every other ID
        /// is passed to the base class.
        /// </summary>
        protected override ICommand DoGetCommand(int CommandID)
        {
            Commands cmd = (Commands)CommandID;
            switch (cmd)
            {
                case Commands.Vote: return new Command_Vote();
                case Commands.ConfirmVote: return new Command_ConfirmVote();
                case Commands.RestoreNotBanned: return new Command_RestoreNotBanned();
                case Commands.BackupNotConfirmed: return new Command_BackupNotConfirmed();
            }
            return base.DoGetCommand(CommandID);
        }
        #endregion
        #endregion

        #region Commands
        /// <summary>
        /// The DAL casts these members to int when calling its helpers, so each ID is defined only
        /// here.
        /// </summary>
        public enum Commands
        {
            Vote = 10,
            ConfirmVote = 11,
            RestoreNotBanned = 12,
            BackupNotConfirmed = 13
        }
        #region Vote
        /// <summary>
        /// Declares every parameter the DAL sets by name. The last one, Result, is created with a
        /// null value and Output direction, so the procedure can write the outcome code that the
        /// DAL's Vote converts to int.
        /// </summary>
        private class Command_Vote : BaseCommand<BO.Glos>
        {
            public Command_Vote() : base(Glos.DBD, CommandType.StoredProcedure) { }
            protected override void InitializeParametrs()
            {
                Add(new Param("GminaID", SqlTypes.BigInt));
                Add(new Param("Email", SqlTypes.NVarChar));
                Add(new Param("Rok", SqlTypes.Int));
                Add(new Param("Miesiac", SqlTypes.Int));
                Add(new Param("Dzien", SqlTypes.Int));
                Add(new Param("Date", SqlTypes.DateTime));
                Add(new Param("User", SqlTypes.BigInt));
                Add(new Param("Result", null, SqlTypes.Int, ParameterDirection.Output));
            }
            protected override void InitializeCommandText()
            {
                _commandText = "PIRG1504_Glos_Vote";
            }
        }
        #endregion
        #region ConfirmVote
        /// <summary>
        /// Same as Command_Vote, with an extra leading BigInt ID naming the vote to confirm.
        /// </summary>
        private class Command_ConfirmVote : BaseCommand<BO.Glos>
        {
            public Command_ConfirmVote() : base(Glos.DBD, CommandType.StoredProcedure) { }
            protected override void InitializeParametrs()
            {
                Add(new Param("ID", SqlTypes.BigInt));
                Add(new Param("GminaID", SqlTypes.BigInt));
                Add(new Param("Email", SqlTypes.NVarChar));
                Add(new Param("Rok", SqlTypes.Int));
                Add(new Param("Miesiac", SqlTypes.Int));
                Add(new Param("Dzien", SqlTypes.Int));
                Add(new Param("Date", SqlTypes.DateTime));
                Add(new Param("User", SqlTypes.BigInt));
                Add(new Param("Result", null, SqlTypes.Int, ParameterDirection.Output));
            }
            protected override void InitializeCommandText()
            {
                _commandText = "PIRG1504_Glos_ConfirmVote";
            }
        }
        #endregion
        #region RestoreNotBanned
        /// <summary>
        /// Declares no parameters, which is why the DAL passes an empty callback.
        /// </summary>
        private class Command_RestoreNotBanned : BaseCommand<BO.Glos>
        {
            public Command_RestoreNotBanned() : base(Glos.DBD, CommandType.StoredProcedure) { }
            protected override void InitializeParametrs()
            {
            }
            protected override void InitializeCommandText()
            {
                _commandText = "PIRG1504_Glos_RestoreNotBanned";
            }
        }
        #endregion
        #region BackupNotConfirmed
        /// <summary>
        /// Also has no parameters. The DAL runs it through InternalExecuteScalar and ignores the
        /// return value.
        /// </summary>
        private class Command_BackupNotConfirmed : BaseCommand<BO.Glos>
        {
            public Command_BackupNotConfirmed() : base(Glos.DBD, CommandType.StoredProcedure) { }
            protected override void InitializeParametrs()
            {
            }
            protected override void InitializeCommandText()
            {
                _commandText = "PIRG1504_Glos_BackupNotConfirmed";
            }
        }
        #endregion
        #endregion
    }
}
