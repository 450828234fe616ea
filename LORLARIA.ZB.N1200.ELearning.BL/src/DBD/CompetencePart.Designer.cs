namespace LORLARIA.ZB.N1200.ELearning.BL.DBD
{
    using Gemini.Core.BL;
    using Gemini.Core.BL.Interface;
    using Gemini.Core.BL.Interface.DBD;
    using Gemini.Core.BL.DBD;
    using Gemini.Core.BL.DAL;
    using LORLARIA.FM.N000.Base.BL.DBD;

    /// <summary>
	///  Data Base Definition (DBD) pro tabulku: 'PIZB1200_CompetencePart', Třída: 'CompetencePart'
	/// </summary>
	internal class CompetencePart : BaseTable<LORLARIA.ZB.N1200.ELearning.BL.BO.CompetencePart>
    {
        #region  TATO ČÁST KÓDU NEMĚŇTE 

        private static CompetencePart _factory = null;
        /// <summary>
        /// Singleton
        /// </summary>
        public static CompetencePart DBD
        {
            get
            {
                if (_factory == null) _factory = new CompetencePart();
                return _factory;
            }
        }


        #endregion


        /// <summary>
        /// Nastavení jména tabulky
        /// </summary>
        protected override void InitializeTableName()
        {
            _tableName = "PIZB1200_CompetencePart";
        }

        /// <summary>
        /// Nastavení jmena properties s informacemi, zda je nutné property uvádět jako hodnotu Where (duležité pri Update/Delete)
        /// </summary>
        protected override void InitializeProperties()
        {
            Add(new LongProperty("CompetenceID", "CompetenceID"));
            Add(new StringProperty("Name", "Name", true));
            Add(new StringProperty("Abbreviation", "Abbreviation"));
            Add(new IntProperty("Weight", "Weight"));
            Add(new BoolProperty("IsActive", "IsActive"));
            Add(new BoolProperty("IsValid", "IsValid"));
            Add(new StringProperty("Description", "Description"));
            Add(new LongProperty("ImageFileID", "ImageFileID"));
            Add(new StringProperty("ImageFileURL", "ImageFileURL"));
            Add(new LongProperty("CompetenceCourseID", "CompetenceCourseID"));
            Add(new StringProperty("CompetenceCourseAbbreviation", "CompetenceCourseAbbreviation"));
            Add(new LongProperty("CompetenceCourseImageFileID", "CompetenceCourseImageFileID"));
            Add(new StringProperty("CompetenceCourseImageFileURL", "CompetenceCourseImageFileURL"));
            Add(new DecimalProperty("CompetenceCourseRandomizePercent", "CompetenceCourseRandomizePercent"));
            Add(new LongProperty("CompetenceTheoryID", "CompetenceTheoryID"));
            Add(new StringProperty("CompetenceTheoryAbbreviation", "CompetenceTheoryAbbreviation"));
            Add(new LongProperty("CompetenceTheoryImageFileID", "CompetenceTheoryImageFileID"));
            Add(new StringProperty("CompetenceTheoryImageFileURL", "CompetenceTheoryImageFileURL"));
            Add(new LongProperty("CaseID", "CaseID"));
            Add(new StringProperty("CaseAbbreviation", "CaseAbbreviation"));
            Add(new LongProperty("CaseImageFileID", "CaseImageFileID"));
            Add(new StringProperty("CaseImageFileURL", "CaseImageFileURL"));
            Add(new DecimalProperty("CaseRandomizePercent", "CaseRandomizePercent"));
        }


        /// <summary>
        /// Definice dostupných příkazů
        /// </summary>
        public enum Commands
        {
            RestoreBySearch = 10,
            CountBySearch = 11,
            RestoreByStudent = 12,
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
                case (int)CompetencePart.Commands.RestoreBySearch: return new Command_RestoreBySearch();
                case (int)CompetencePart.Commands.CountBySearch: return new Command_CountBySearch();
                case (int)CompetencePart.Commands.RestoreByStudent: return new Command_RestoreByStudent();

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
        private class Command_RestoreBySearch : BaseCommand<LORLARIA.ZB.N1200.ELearning.BL.BO.CompetencePart>
        {
            /// <summary>
            /// Konstruktor
            /// </summary>
            public Command_RestoreBySearch() : base(CompetencePart.DBD, Gemini.Core.BL.DBD.CommandType.StoredProcedureWithReturn) { }
            /// <summary>
            /// Inicializaxe parametrů objektu Command, 
            /// </summary>
            protected override void  InitializeParametrs()
            {
                Add(new Param("CompetenceID", SqlTypes.BigInt));
                Add(new Param("IsActive", SqlTypes.Bit));
                Add(new Param("IsValid", SqlTypes.BigInt));
            }
            /// <summary>
            /// Nastavení jména stored procedury nebo dávky
            /// </summary>
            protected override void InitializeCommandText()
            {
                _commandText = "PIZB1200_CompetencePart_RestoreBySearch";
            }
        }
        /// <summary>
        /// Definice pro objekt 'Command': 'Command_CountBySearch'
        /// </summary>
        private class Command_CountBySearch : BaseCommand<LORLARIA.ZB.N1200.ELearning.BL.BO.CompetencePart>
        {
            /// <summary>
            /// Konstruktor
            /// </summary>
            public Command_CountBySearch() : base(CompetencePart.DBD, Gemini.Core.BL.DBD.CommandType.StoredProcedureWithReturn) { }
            /// <summary>
            /// Inicializaxe parametrů objektu Command, 
            /// </summary>
            protected override void  InitializeParametrs()
            {
                Add(new Param("CompetenceID", SqlTypes.BigInt));
                Add(new Param("IsActive", SqlTypes.Bit));
                Add(new Param("IsValid", SqlTypes.BigInt));
                Add(new Param("Result", null, SqlTypes.Int, System.Data.ParameterDirection.Output));
            }
            /// <summary>
            /// Nastavení jména stored procedury nebo dávky
            /// </summary>
            protected override void InitializeCommandText()
            {
                _commandText = "PIZB1200_CompetencePart_CountBySearch";
            }
        }
        /// <summary>
        /// Definice pro objekt 'Command': 'Command_RestoreByStudent'
        /// </summary>
        private class Command_RestoreByStudent : BaseCommand<LORLARIA.ZB.N1200.ELearning.BL.BO.CompetencePart>
        {
            /// <summary>
            /// Konstruktor
            /// </summary>
            public Command_RestoreByStudent() : base(CompetencePart.DBD, Gemini.Core.BL.DBD.CommandType.StoredProcedureWithReturn) { }
            /// <summary>
            /// Inicializaxe parametrů objektu Command, 
            /// </summary>
            protected override void  InitializeParametrs()
            {
                Add(new Param("StudentID", SqlTypes.BigInt));
            }
            /// <summary>
            /// Nastavení jména stored procedury nebo dávky
            /// </summary>
            protected override void InitializeCommandText()
            {
                _commandText = "PIZB1200_CompetencePart_RestoreByStudent";
            }
        }
        #endregion
    }
}
