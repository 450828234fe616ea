/*
 * Describes the PIWA310_StaticPage_ISO639_3 table, which registers a long StaticPageID, a string
 * ISO639_3 and an int Flags column. DoGetCommand maps IDs 11 to 13 to stored-procedure commands
 * and passes any other ID to the base table. These commands restore rows by page, by page and
 * flags, or by page, flags and language code. Each command class binds to the shared DBD instance,
 * declares its parameters and sets the procedure name.
 */
using System;
using LORLARIA.FM.N000.Base.BL.DBD;
using Gemini.Core.BL.DBD;
using Gemini.Core.BL.DAL;
using LORLARIA.WA.N310.StaticPage.BL.BO;
using Gemini.Core.BL.Interface.DBD;

namespace LORLARIA.WA.N310.StaticPage.BL.DBD
{
    internal class StaticPage_ISO639_3 : BaseTable<LORLARIA.WA.N310.StaticPage.BL.BO.StaticPage_ISO639_3>
    {
        #region DBD
        /// <summary>
        /// Shared instance, null until DBD is first read.
        /// </summary>
        static StaticPage_ISO639_3 _factory;
        public static StaticPage_ISO639_3 DBD
        {
            get
            {
                // Created once on first access; all three command classes pass this same instance
                // to their base constructor.
                if (_factory == null) _factory = new StaticPage_ISO639_3();
                return _factory;
            }
        }
        #endregion DBD

        protected override void InitializeTableName() { _tableName = "PIWA310_StaticPage_ISO639_3"; }

        protected override void InitializeProperties()
        {
            Add(new LongProperty("StaticPageID", "StaticPageID"));
            Add(new StringProperty("ISO639_3", "ISO639_3"));
            Add(new IntProperty("Flags", "Flags"));
        }        


        protected override ICommand DoGetCommand(int CommandID)
        {
            // An ID such as 12 selects the page, flags and language lookup; 10 or below, or 14 and
            // above, go to the base.
            switch ((Commands)CommandID)
            {
                case Commands.RestoreByStaticPageIDFlags: return new Command_RestoreByStaticPageIDFlags();
                case Commands.RestoreByStaticPageIDFlagsISO639_3: return new Command_RestoreByStaticPageIDFlagsISO639_3();
                case Commands.RestoreByStaticPageID: return new Command_RestoreByStaticPageID();                
                default: return base.DoGetCommand(CommandID);
            }
        }
        #region Commands support

        public enum Commands
        {
            RestoreByStaticPageIDFlags = 11,
            RestoreByStaticPageIDFlagsISO639_3 = 12,
            RestoreByStaticPageID = 13,
        }

        private class Command_RestoreByStaticPageIDFlags : BaseCommand<LORLARIA.WA.N310.StaticPage.BL.BO.StaticPage_ISO639_3>
        {
            public Command_RestoreByStaticPageIDFlags() : base(LORLARIA.WA.N310.StaticPage.BL.DBD.StaticPage_ISO639_3.DBD, CommandType.Stored) { }     

            protected override void InitializeParametrs()
            {
                Add(new Param("StaticPageID", SqlTypes.BigInt));
                // Flags is sent as Int, in line with the IntProperty registered for the column.
                Add(new Param("Flags", SqlTypes.Int));
            }

            protected override void InitializeCommandText()
            {
                _commandText = "PIWA310_StaticPage_ISO639_3_RestoreByStaticPageIDFlags";
            }        
        }    
        private class Command_RestoreByStaticPageIDFlagsISO639_3 : BaseCommand<LORLARIA.WA.N310.StaticPage.BL.BO.StaticPage_ISO639_3>
        {
            public Command_RestoreByStaticPageIDFlagsISO639_3() : base(LORLARIA.WA.N310.StaticPage.BL.DBD.StaticPage_ISO639_3.DBD, CommandType.Stored) { }

            protected override void InitializeParametrs()
            {
                Add(new Param("StaticPageID", SqlTypes.BigInt));
                Add(new Param("Flags", SqlTypes.Int));
                // The language code goes as Char, while the column is registered as a
                // StringProperty.
                Add(new Param("ISO639_3", SqlTypes.Char));
            }

            protected override void InitializeCommandText()
            {
                _commandText = "PIWA310_StaticPage_ISO639_3_RestoreByStaticPageIDFlagsISO639_3";
            }
        }
        private class Command_RestoreByStaticPageID : BaseCommand<LORLARIA.WA.N310.StaticPage.BL.BO.StaticPage_ISO639_3>
        {
            public Command_RestoreByStaticPageID() : base(LORLARIA.WA.N310.StaticPage.BL.DBD.StaticPage_ISO639_3.DBD, CommandType.Stored) { }

            protected override void InitializeParametrs()
            {
                // Single BigInt parameter; no flags or language value is passed.
                Add(new Param("StaticPageID", SqlTypes.BigInt));
            }

            protected override void InitializeCommandText()
            {
                _commandText = "PIWA310_StaticPage_ISO639_3_RestoreByStaticPageID";
            }
        }

        #endregion Commands support
    }
}
