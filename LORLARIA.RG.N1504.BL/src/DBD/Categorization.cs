/*
 * Describes the PIRG1504_Categorization table for the data layer: its name, its four mapped
 * columns and the stored-procedure commands that can run against it. DoGetCommand turns an integer
 * command ID into a new command object. Each command declares its parameters and procedure name
 * through overridden initializers. One lazily created instance, reached through DBD, is shared by
 * the DAL class and by every command, each of which passes it to its base constructor.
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
    internal class Categorization : BaseTable<BO.Categorization>
    {
        #region Properties
        /// <summary>
        /// Holds the one shared descriptor and stays null until DBD is first read.
        /// </summary>
        private static Categorization _factory;
        #endregion

        #region "Pattern_Singleton"
        /// <summary>
        /// Creates the descriptor on first access and returns that same instance on every later
        /// call.
        /// </summary>
        public static Categorization DBD
        {
            get
            {
                if (_factory == null)
                {
                    _factory = new Categorization();
                }
                return _factory;
            }
        }
        #endregion

        #region IDBD (Implementacja)
        #region "Initializers"
        protected override void InitializeTableName()
        {
            _tableName = "PIRG1504_Categorization";
        }

        protected override void InitializeProperties()
        {
            Add(new IntProperty("TypeID", "TypeID"));
            Add(new StringProperty("Value", "Value"));
            Add(new LongProperty("ParentID", "ParentID"));
            Add(new IntProperty("Flags", "Flags"));
        }

        /// <summary>
        /// The ID is cast to Commands without a check. IDs 10 to 13 yield a fresh command object on
        /// each call, and any other ID, for example 1, falls through to the base implementation.
        /// </summary>
        protected override ICommand DoGetCommand(int CommandID)
        {
            Commands cmd = (Commands)CommandID;
            switch (cmd)
            {
                case Commands.RestoreByTypeID: return new Command_RestoreByTypeID();
                case Commands.RestoreByTypeIDValue: return new Command_RestoreByTypeIDValue();
                case Commands.RestoreByTypeIDValueID: return new Command_RestoreByTypeIDValueID();
                case Commands.RestoreByTypeIDParentID: return new Command_RestoreByTypeIDParentID();
            }
            return base.DoGetCommand(CommandID);
        }
        #endregion
        #endregion

        #region Commands
        /// <summary>
        /// These are the integer IDs the DAL casts and passes to its restore helpers. Both sides
        /// refer to this enum, so changing a value here changes it for both.
        /// </summary>
        public enum Commands
        {
            RestoreByTypeID = 10,
            RestoreByTypeIDValue = 11,
            RestoreByTypeIDValueID = 12,
            RestoreByTypeIDParentID = 13
        }
        #region RestoreByTypeID
        /// <summary>
        /// Each nested command passes the shared descriptor and the stored-procedure type to its
        /// base, then names its parameters and procedure in the initializers. Parameter names must
        /// match the keys the DAL sets, such as Command["TypeID"].
        /// </summary>
        private class Command_RestoreByTypeID : BaseCommand<BO.Categorization>
        {
            public Command_RestoreByTypeID() : base(Categorization.DBD, CommandType.StoredProcedure) { }
            protected override void InitializeParametrs()
            {
                Add(new Param("TypeID", SqlTypes.Int));
            }
            protected override void InitializeCommandText()
            {
                _commandText = "PIRG1504_Categorization_RestoreByTypeID";
            }
        }
        #endregion
        #region RestoreByTypeIDValue
        private class Command_RestoreByTypeIDValue : BaseCommand<BO.Categorization>
        {
            public Command_RestoreByTypeIDValue() : base(Categorization.DBD, CommandType.StoredProcedure) { }
            protected override void InitializeParametrs()
            {
                Add(new Param("TypeID", SqlTypes.Int));
                // Value is declared NVarChar, matching the string passed by RestoreByValue.
                Add(new Param("Value", SqlTypes.NVarChar));
            }
            protected override void InitializeCommandText()
            {
                _commandText = "PIRG1504_Categorization_RestoreByTypeIDValue";
            }
        }
        #endregion

        #region RestoreByTypeIDValueID
        private class Command_RestoreByTypeIDValueID : BaseCommand<BO.Categorization>
        {
            public Command_RestoreByTypeIDValueID() : base(Categorization.DBD, CommandType.StoredProcedure) { }
            protected override void InitializeParametrs()
            {
                Add(new Param("TypeID", SqlTypes.Int));
                // ValueID is declared BigInt, matching the long? the DAL sets for it.
                Add(new Param("ValueID", SqlTypes.BigInt));
            }
            protected override void InitializeCommandText()
            {
                _commandText = "PIRG1504_Categorization_RestoreByTypeIDValueID";
            }
        }
        #endregion

        #region RestoreByTypeIDParentID
        private class Command_RestoreByTypeIDParentID : BaseCommand<BO.Categorization>
        {
            public Command_RestoreByTypeIDParentID() : base(Categorization.DBD, CommandType.StoredProcedure) { }
            protected override void InitializeParametrs()
            {
                Add(new Param("TypeID", SqlTypes.Int));
                Add(new Param("ParentID", SqlTypes.Int));
            }
            protected override void InitializeCommandText()
            {
                _commandText = "PIRG1504_Categorization_RestoreByTypeIDParentID";
            }
        }
        #endregion

        #endregion
    }
}
