namespace LORLARIA.ZB.N1200.ELearning.BL.DBD
{
    using System;
    using Gemini.Core.BL;
    using Gemini.Core.BL.Interface;
    using Gemini.Core.BL.Interface.DBD;
    using Gemini.Core.BL.DBD;
    using Gemini.Core.BL.DAL;
    using LORLARIA.FM.N000.Base.BL.DBD;

    /// <summary>
	///  Data Base Definition (DBD) pro tabulku: 'PIZB1200_CompetencePart_Class', Třída: 'CompetencePart_Class'
	/// </summary>
	internal class CompetencePart_Class : BaseTable<LORLARIA.ZB.N1200.ELearning.BL.BO.CompetencePart_Class>
    {
        #region  TATO ČÁST KÓDU NEMĚŇTE 

        private static CompetencePart_Class _factory = null;
        /// <summary>
        /// Singleton
        /// </summary>
        public static CompetencePart_Class DBD
        {
            get
            {
                if (_factory == null) _factory = new CompetencePart_Class();
                return _factory;
            }
        }


        #endregion


        /// <summary>
        /// Nastavení jména tabulky
        /// </summary>
        protected override void InitializeTableName()
        {
            _tableName = "PIZB1200_CompetencePart_Class";
        }

        /// <summary>
        /// Nastavení jmena properties s informacemi, zda je nutné property uvádět jako hodnotu Where (duležité pri Update/Delete)
        /// </summary>
        protected override void InitializeProperties()
        {
            Add(new LongProperty("ClassID", "ClassID"));
            Add(new LongProperty("CompetencePartID", "CompetencePartID"));
            Add(new BoolProperty("IsAvailable", "IsAvailable"));
        }


        /// <summary>
        /// Definice dostupných příkazů
        /// </summary>
        public enum Commands
        {
            RestoreBySearch = 10,
            RemoveBySearch = 11,

            // The names the data access uses.
            Restore = RestoreBySearch, TopOne = RestoreBySearch, DeleteBySearch = RemoveBySearch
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
                case (int)CompetencePart_Class.Commands.RestoreBySearch: return new Command_RestoreBySearch();
                case (int)CompetencePart_Class.Commands.RemoveBySearch: return new Command_RemoveBySearch();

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
        private class Command_RestoreBySearch : BaseCommand<LORLARIA.ZB.N1200.ELearning.BL.BO.CompetencePart_Class>
        {
            /// <summary>
            /// Konstruktor
            /// </summary>
            public Command_RestoreBySearch() : base(CompetencePart_Class.DBD, Gemini.Core.BL.DBD.CommandType.StoredProcedureWithReturn) { }
            /// <summary>
            /// Inicializaxe parametrů objektu Command, 
            /// </summary>
            protected override void  InitializeParametrs()
            {
                Add(new Param("ClassID", SqlTypes.BigInt));
                Add(new Param("CompetencePartID", SqlTypes.BigInt));
            }
            /// <summary>
            /// Nastavení jména stored procedury nebo dávky
            /// </summary>
            protected override void InitializeCommandText()
            {
                _commandText = "PIZB1200_CompetencePart_Class_RestoreBySearch";
            }
        }
        /// <summary>
        /// Definice pro objekt 'Command': 'Command_RemoveBySearch'
        /// </summary>
        private class Command_RemoveBySearch : BaseCommand<LORLARIA.ZB.N1200.ELearning.BL.BO.CompetencePart_Class>
        {
            /// <summary>
            /// Konstruktor
            /// </summary>
            public Command_RemoveBySearch() : base(CompetencePart_Class.DBD, Gemini.Core.BL.DBD.CommandType.StoredProcedureWithReturn) { }
            /// <summary>
            /// Inicializaxe parametrů objektu Command, 
            /// </summary>
            protected override void  InitializeParametrs()
            {
                Add(new Param("ClassID", SqlTypes.BigInt));
                Add(new Param("CompetencePartID", SqlTypes.BigInt));
                Add(new Param("EditDate", SqlTypes.DateTime));
                Add(new Param("EditUser", SqlTypes.BigInt));
            }
            /// <summary>
            /// Nastavení jména stored procedury nebo dávky
            /// </summary>
            protected override void InitializeCommandText()
            {
                _commandText = "PIZB1200_CompetencePart_Class_RemoveBySearch";
            }
        }
        #endregion
    }
}
