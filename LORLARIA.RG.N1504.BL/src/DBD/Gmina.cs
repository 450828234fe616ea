/*
 * Table definition for PIRG1504_Gmina. It maps BO.Gmina's value keys to columns and supplies one
 * extra stored-procedure command for searching. A single shared instance is reached through DBD.
 * BaseCommand and the DAL use that instance to look up properties and commands.
 */
using System;
using Gemini.Core.BL.Interface.DBD;
using LORLARIA.FM.N000.Base.BL.DBD;
using Gemini.Core.BL.DBD;
using Gemini.Core.BL.DAL;


namespace LORLARIA.RG.N1504.BL.DBD
{
    internal class Gmina : BaseTable<BO.Gmina>
    {
        #region DBD Factory

        /// <summary>
        /// Command IDs start at 10. DoGetCommand casts incoming IDs to this enum, and any ID not
        /// listed here falls through to the base class.
        /// </summary>
        public enum Commands
        {
            RestoreBySearch = 10,

        }


        /// <summary>
        /// Created lazily on first access to DBD and reused afterwards. The check and the
        /// assignment are not synchronized.
        /// </summary>
        private static Gmina _factory = null;
        public static Gmina DBD
        {
            get
            {
                if (_factory == null)
                {
                    _factory = new Gmina();
                }
                return _factory;
            }
        }

        #endregion

        protected override void InitializeTableName()
        {
            // The table name is used by the base class.
            _tableName = "PIRG1504_Gmina";
        }


        /// <summary>
        /// Each name appears twice and the two are equal here. Every name matches a key used by
        /// BO.Gmina's GetValue and SetValue, so adding a BO property needs a matching entry here.
        /// </summary>
        protected override void InitializeProperties()
        {
            Add(new StringProperty("Nazwa", "Nazwa"));             //1
            Add(new LongProperty("RodzajGminyID", "RodzajGminyID"));
            Add(new LongProperty("PowiatID", "PowiatID"));
            Add(new LongProperty("WojewodztwoID", "WojewodztwoID"));
            Add(new StringProperty("KodPocztowy", "KodPocztowy"));
            Add(new StringProperty("Ulica", "Ulica"));
            Add(new StringProperty("Telefon", "Telefon"));
            Add(new StringProperty("StronaWWW", "StronaWWW"));
            Add(new StringProperty("Urzednik", "Urzednik"));
            Add(new StringProperty("StanowiskoUrzednika", "StanowiskoUrzednika"));
            Add(new StringProperty("WK", "WK"));
            Add(new StringProperty("PK", "PK"));
            Add(new StringProperty("GK", "GK"));
            Add(new StringProperty("GT", "GT"));
            Add(new IntProperty("Ludnosc", "Ludnosc"));
            Add(new BoolProperty("IsActive", "IsActive"));
            Add(new IntProperty("Flags", "Flags"));
            Add(new IntProperty("LiczbaGlosow", "LiczbaGlosow"));
            
            
        }

        /// <summary>
        /// Returns a new command object on each call. Only RestoreBySearch is handled locally.
        /// </summary>
        protected override ICommand DoGetCommand(int CommandID)
        {
            switch ((Commands)CommandID)
            {
                case Commands.RestoreBySearch:
                    return new Command_RestoreBySearch();
                default:
                    return base.DoGetCommand(CommandID);
            }
        }

        #region BaseCommands

        /// <summary>
        /// A stored-procedure command tied to this class's shared DBD instance.
        /// </summary>
        private class Command_RestoreBySearch : BaseCommand<BO.Gmina>
        {
            public Command_RestoreBySearch()
                : base(DBD, CommandType.StoredProcedure)
            { }

            /// <summary>
            /// The parameter names must match the keys a caller sets, for example Command["Nazwa"].
            /// The SQL types pair BigInt with the long? IDs, NVarChar with the name, and Bit with
            /// the bool? flag.
            /// </summary>
            protected override void InitializeParametrs()
            {
                Add(new Param("WojewodztwoID", SqlTypes.BigInt));
                Add(new Param("PowiatID", SqlTypes.BigInt));
                Add(new Param("RodzajGminyID", SqlTypes.BigInt));
                Add(new Param("Nazwa", SqlTypes.NVarChar));
                Add(new Param("IsActive", SqlTypes.Bit));
            }

            protected override void InitializeCommandText()
            {
                // This is the procedure name run by the command.
                _commandText = "PIRG1504_Gmina_RestoreBySearch";
            }
        }
                
        #endregion
    }
}
