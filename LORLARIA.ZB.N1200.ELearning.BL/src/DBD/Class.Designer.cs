namespace LORLARIA.ZB.N1200.ELearning.BL.DBD
{
    using Gemini.Core.BL;
    using Gemini.Core.BL.Interface;
    using Gemini.Core.BL.Interface.DBD;
    using Gemini.Core.BL.DBD;
    using Gemini.Core.BL.DAL;
    using LORLARIA.FM.N000.Base.BL.DBD;

    /// <summary>
	///  Data Base Definition (DBD) pro tabulku: 'PIZB1200_Class', Třída: 'Class'
	/// </summary>
	internal class Class : BaseTable<LORLARIA.ZB.N1200.ELearning.BL.BO.Class>
    {
        #region  TATO ČÁST KÓDU NEMĚŇTE 

        private static Class _factory = null;
        /// <summary>
        /// Singleton
        /// </summary>
        public static Class DBD
        {
            get
            {
                if (_factory == null) _factory = new Class();
                return _factory;
            }
        }


        #endregion


        /// <summary>
        /// Nastavení jména tabulky
        /// </summary>
        protected override void InitializeTableName()
        {
            _tableName = "PIZB1200_Class";
        }

        /// <summary>
        /// Nastavení jmena properties s informacemi, zda je nutné property uvádět jako hodnotu Where (duležité pri Update/Delete)
        /// </summary>
        protected override void InitializeProperties()
        {
            Add(new LongProperty("SchoolID", "SchoolID", true));
            Add(new LongProperty("SchoolYearID", "SchoolYearID", true));
            Add(new LongProperty("InstructorID", "InstructorID", true));
            Add(new StringProperty("Name", "Name", true));
        }


        /// <summary>
        /// Definice dostupných příkazů
        /// </summary>
        public enum Commands
        {
            RestoreBySearch = 20,
            CountBySearch = 21,
            RemoveBySearch = 22,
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
                case (int)Class.Commands.RestoreBySearch: return new Command_RestoreBySearch();
                case (int)Class.Commands.CountBySearch: return new Command_CountBySearch();
                case (int)Class.Commands.RemoveBySearch: return new Command_RemoveBySearch();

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
        private class Command_RestoreBySearch : BaseCommand<LORLARIA.ZB.N1200.ELearning.BL.BO.Class>
        {
            /// <summary>
            /// Konstruktor
            /// </summary>
            public Command_RestoreBySearch() : base(Class.DBD, Gemini.Core.BL.DBD.CommandType.StoredProcedureWithReturn) { }
            /// <summary>
            /// Inicializaxe parametrů objektu Command, 
            /// </summary>
            protected override void  InitializeParametrs()
            {
                Add(new Param("SchoolID", SqlTypes.BigInt));
                Add(new Param("SchoolYearID", SqlTypes.BigInt));
                Add(new Param("InstructorID", SqlTypes.BigInt));
                Add(new Param("Name", SqlTypes.NVarChar));
            }
            /// <summary>
            /// Nastavení jména stored procedury nebo dávky
            /// </summary>
            protected override void InitializeCommandText()
            {
                _commandText = "PIZB1200_Class_RestoreBySearch";
            }
        }
        /// <summary>
        /// Definice pro objekt 'Command': 'Command_CountBySearch'
        /// </summary>
        private class Command_CountBySearch : BaseCommand<LORLARIA.ZB.N1200.ELearning.BL.BO.Class>
        {
            /// <summary>
            /// Konstruktor
            /// </summary>
            public Command_CountBySearch() : base(Class.DBD, Gemini.Core.BL.DBD.CommandType.StoredProcedureWithReturn) { }
            /// <summary>
            /// Inicializaxe parametrů objektu Command, 
            /// </summary>
            protected override void  InitializeParametrs()
            {
                Add(new Param("SchoolID", SqlTypes.BigInt));
                Add(new Param("SchoolYearID", SqlTypes.BigInt));
                Add(new Param("InstructorID", SqlTypes.BigInt));
                Add(new Param("Name", SqlTypes.NVarChar));
                Add(new Param("Result", null, SqlTypes.Int, System.Data.ParameterDirection.Output));
            }
            /// <summary>
            /// Nastavení jména stored procedury nebo dávky
            /// </summary>
            protected override void InitializeCommandText()
            {
                _commandText = "PIZB1200_Class_CountBySearch";
            }
        }
        /// <summary>
        /// Definice pro objekt 'Command': 'Command_RemoveBySearch'
        /// </summary>
        private class Command_RemoveBySearch : BaseCommand<LORLARIA.ZB.N1200.ELearning.BL.BO.Class>
        {
            /// <summary>
            /// Konstruktor
            /// </summary>
            public Command_RemoveBySearch() : base(Class.DBD, Gemini.Core.BL.DBD.CommandType.StoredProcedureWithReturn) { }
            /// <summary>
            /// Inicializaxe parametrů objektu Command, 
            /// </summary>
            protected override void  InitializeParametrs()
            {
                Add(new Param("SchoolID", SqlTypes.BigInt));
                Add(new Param("SchoolYearID", SqlTypes.BigInt));
                Add(new Param("InstructorID", SqlTypes.BigInt));
                Add(new Param("Name", SqlTypes.NVarChar));
            }
            /// <summary>
            /// Nastavení jména stored procedury nebo dávky
            /// </summary>
            protected override void InitializeCommandText()
            {
                _commandText = "PIZB1200_Class_RemoveBySearch";
            }
        }
        #endregion
    }
}
