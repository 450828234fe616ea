namespace LORLARIA.ZB.N1200.ELearning.BL.DBD.View
{
    using Gemini.Core.BL;
    using Gemini.Core.BL.Interface;
    using Gemini.Core.BL.Interface.DBD;
    using Gemini.Core.BL.DBD;
    using Gemini.Core.BL.DAL;
    using LORLARIA.FM.N000.Base.BL.DBD;

    /// <summary>
	///  Data Base Definition (DBD) pro tabulku: 'PIZB1200_InstructorView', Třída: 'Instructor'
	/// </summary>
	internal class Instructor : BaseTable<LORLARIA.ZB.N1200.ELearning.BL.BO.View.Instructor>
    {
        #region  TATO ČÁST KÓDU NEMĚŇTE 

        private static Instructor _factory = null;
        /// <summary>
        /// Singleton
        /// </summary>
        public static Instructor DBD
        {
            get
            {
                if (_factory == null) _factory = new Instructor();
                return _factory;
            }
        }


        #endregion


        /// <summary>
        /// Nastavení jména tabulky
        /// </summary>
        protected override void InitializeTableName()
        {
            _tableName = "PIZB1200_InstructorView";
        }

        /// <summary>
        /// Nastavení jmena properties s informacemi, zda je nutné property uvádět jako hodnotu Where (duležité pri Update/Delete)
        /// </summary>
        protected override void InitializeProperties()
        {
            Add(new StringProperty("Title", "Title"));
            Add(new StringProperty("Forename", "Forename"));
            Add(new StringProperty("Surename", "Surename"));
            Add(new StringProperty("Tel", "Tel"));
            Add(new StringProperty("Email", "Email"));
            Add(new LongProperty("UserID", "UserID"));
            Add(new LongProperty("SchoolID", "SchoolID"));
            Add(new StringProperty("SchoolName", "SchoolName"));
        }


        /// <summary>
        /// Definice dostupných příkazů
        /// </summary>
        public enum Commands
        {
            RestoreBySearch = 10,
        }

        /// <summary>
        /// Vráceni požadovaného příkazu
        /// </summary>
        /// <param name="CommandID">Klíč příkazu</param>
        /// <returns>ICommand</returns>
        protected override ICommand DoGetCommand(int CommandID)
        {
            switch (CommandID)
            {
                case (int)Instructor.Commands.RestoreBySearch: return new Command_RestoreBySearch();

                default:
                    {
                        return base.DoGetCommand(CommandID);
                    }
            }
        }

        #region Commands

        /// <summary>
        /// Definice pro objekt 'Command': 'Command_RestoreBySearch'
        /// </summary>
        private class Command_RestoreBySearch : BaseCommand<LORLARIA.ZB.N1200.ELearning.BL.BO.Instructor>
        {
            /// <summary>
            /// Konstruktor
            /// </summary>
            public Command_RestoreBySearch() : base(LORLARIA.ZB.N1200.ELearning.BL.DBD.Instructor.DBD, Gemini.Core.BL.DBD.CommandType.StoredProcedureWithReturn) { }
            /// <summary>
            /// Inicializaxe parametrů objektu Command, 
            /// </summary>
            protected override void  InitializeParametrs()
            {
                Add(new Param("UserID", SqlTypes.BigInt));
                Add(new Param("SchoolID", SqlTypes.BigInt));
                Add(new Param("Forename", SqlTypes.NVarChar));
                Add(new Param("Surename", SqlTypes.NVarChar));
                Add(new Param("Email", SqlTypes.NVarChar));
            }
            /// <summary>
            /// Nastavení jména stored procedury nebo dávky
            /// </summary>
            protected override void InitializeCommandText()
            {
                _commandText = "PIZB1200_InstructorView_RestoreBySearch";
            }
        }
        #endregion
    }
}
