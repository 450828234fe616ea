/*
 * Business object linking a class to a competence part, with an availability flag. Each property
 * reads and writes the inherited value store through GetValue and SetValue, keyed by the
 * property's own name. The nested Search type holds ClassID and CompetencePartID as plain
 * auto-properties used as filter values. The constructor only hands its IDBDBase to the base
 * class.
 */
using Gemini.Core.BL.Interface.DBD;
using LORLARIA.FM.N000.Base.BL.BO;

namespace LORLARIA.ZB.N1200.ELearning.BL.BO
{
    /// <summary>
    /// Objekt CompetencePart_Class
    /// </summary>

    //>#GEM_ATTRIBUTE_INSERT_BEFORE#//
    public class CompetencePart_Class : global::LORLARIA.FM.N000.Base.BL.BO.Base
    {
        //>#GEM_ATTRIBUTE_INSERT_BEFORE_PROPERTY#//
        #region Proeprty

        /// <summary>
        /// ClassID
        /// </summary>
        public long? ClassID
        {
            // The key comes from nameof, so renaming ClassID also changes the key under which the
            // value is stored and read.
            get { return GetValue<long?>(nameof(ClassID)); }
            set { SetValue<long?>(nameof(ClassID), value); }
        }
        /// <summary>
        /// CompetencePartID
        /// </summary>
        public long? CompetencePartID
        {
            get { return GetValue<long?>(nameof(CompetencePartID)); }
            set { SetValue<long?>(nameof(CompetencePartID), value); }
        }
        /// <summary>
        /// IsAvailable
        /// </summary>
        public bool? IsAvailable
        {
            // Nullable, so callers testing availability need to handle null as well as true and
            // false.
            get { return GetValue<bool?>(nameof(IsAvailable)); }
            set { SetValue<bool?>(nameof(IsAvailable), value); }
        }

        #endregion
        #region Search

        /// <summary>
        /// Objekt pro vyhledávání
        /// </summary>
        public new class Search : global::LORLARIA.FM.N000.Base.BL.BO.Base.Search
        {
            //>#GEM_ATTRIBUTE_INSERT_BEFORE_PROPERTY#//
            #region Proeprty

            /// <summary>
            /// ClassID
            /// </summary>
            public long? ClassID { get; set; }
            /// <summary>
            /// CompetencePartID
            /// </summary>
            public long? CompetencePartID { get; set; }

            #endregion

			//>#GEM_ATTRIBUTE_INSERT_BEFORE_CONSTRUCTOR#//
            public Search()
			{
				//>#GEM_ATTRIBUTE_INSERT_INTO_CONSTRUCTOR_AFTER#//
			}
		}

        #endregion

        //>#GEM_ATTRIBUTE_INSERT_BEFORE_CONSTRUCTOR#//
		public CompetencePart_Class(IDBDBase DBDBase) : base(DBDBase)
		{
			//>#GEM_ATTRIBUTE_INSERT_INTO_CONSTRUCTOR_AFTER#//
		}

		//>#GEM_ATTRIBUTE_INSERT_BEFORE_EVENT#//
		//>#GEM_ATTRIBUTE_INSERT_BEFORE_METHOD#//
	}
}
