/*
 * Definition for the PIRG1504_View_Gmina view, read into BO.View.Gmina by DAL.View.Gmina. It adds
 * three text columns to the Gmina table's columns and supplies two stored-procedure commands: one
 * searches by filters and one returns the ranking. The shared instance is reached through DBD.
 */
using System;
using Gemini.Core.BL.Interface.DBD;
using LORLARIA.FM.N000.Base.BL.DBD;
using Gemini.Core.BL.DBD;
using Gemini.Core.BL.DAL;


namespace LORLARIA.RG.N1504.BL.DBD.View
{
    internal class Gmina : BaseTable<BO.View.Gmina>
    {
        #region DBD Factory

        /// <summary>
        /// These IDs are used by DAL.View.Gmina. RestoreBySearch reuses the value 10, but it
        /// selects this view's own procedure, not the table's.
        /// </summary>
        public enum Commands
        {
            RestoreBySearch = 10,
            RestoreRanking = 11
        }


        /// <summary>
        /// Lazily created on first access and then shared.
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
            _tableName = "PIRG1504_View_Gmina";
        }


        /// <summary>
        /// These are the same columns as PIRG1504_Gmina, plus the string columns RodzajGminy,
        /// Powiat and Wojewodztwo next to their ID columns.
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
            Add(new StringProperty("RodzajGminy", "RodzajGminy"));
            Add(new StringProperty("Powiat", "Powiat"));
            Add(new StringProperty("Wojewodztwo", "Wojewodztwo"));
            Add(new IntProperty("LiczbaGlosow", "LiczbaGlosow"));
        }

        /// <summary>
        /// IDs 10 and 11 get new command objects, and any other ID goes to the base class.
        /// </summary>
        protected override ICommand DoGetCommand(int CommandID)
        {
            switch ((Commands)CommandID)
            {
                case Commands.RestoreBySearch:
                    return new Command_RestoreBySearch();
                case Commands.RestoreRanking:
                    return new Command_RestoreRanking();
                default:
                    return base.DoGetCommand(CommandID);
            }
        }

        #region BaseCommands

        /// <summary>
        /// Both commands here are constructed with the table-level DBD.Gmina.DBD and typed on
        /// BO.Gmina, not on this view's own definition. Changes to that class therefore reach these
        /// commands too.
        /// </summary>
        private class Command_RestoreRanking : BaseCommand<BO.Gmina>
        {
            public Command_RestoreRanking()
                : base(LORLARIA.RG.N1504.BL.DBD.Gmina.DBD, CommandType.StoredProcedure)
            { }

            protected override void InitializeParametrs()
            {
                // Top is an Int, filled from the int argument of DAL.View.Gmina.RestoreRanking.
                Add(new Param("Top", SqlTypes.Int));
            }

            protected override void InitializeCommandText()
            {
                _commandText = "PIRG1504_View_Gmina_RestoreRanking";
            }
        }
        private class Command_RestoreBySearch : BaseCommand<BO.Gmina>
        {
            public Command_RestoreBySearch()
                : base(LORLARIA.RG.N1504.BL.DBD.Gmina.DBD, CommandType.StoredProcedure)
            { }

            /// <summary>
            /// These are the same five filters as the table search, and their names match the keys
            /// set in DAL.View.Gmina.Restore.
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
                // The procedure name here differs from the table version's
                // PIRG1504_Gmina_RestoreBySearch.
                _commandText = "PIRG1504_View_Gmina_RestoreBySearch";
            }
        }

        #endregion
    }
}
