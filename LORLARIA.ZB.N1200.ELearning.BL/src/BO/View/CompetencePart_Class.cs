/*
 * View object that extends BO.CompetencePart_Class. It keeps ClassID, CompetencePartID,
 * IsAvailable and the inherited Search type, and adds the competence's ID together with the
 * competence and part names. The added values go through the same name-keyed GetValue and SetValue
 * store as the base properties.
 */
using System;
using Gemini.Core.BL.Interface.DBD;
using LORLARIA.FM.N000.Base.BL.BO;

namespace LORLARIA.ZB.N1200.ELearning.BL.BO.View
{
    /// <summary>
    /// Objekt CompetencePart_Class
    /// </summary>

    //>#GEM_ATTRIBUTE_INSERT_BEFORE#//
    public class CompetencePart_Class : global::LORLARIA.ZB.N1200.ELearning.BL.BO.CompetencePart_Class
    {
        #region Proeprty

        /// <summary>
        /// CompetenceID
        /// </summary>
        public long? CompetenceID
        {
            // Int64? is the same type as long?, so getter, setter and declared type agree.
            get { return GetValue<Int64?>(nameof(CompetenceID)); }
            set { SetValue<Int64?>(nameof(CompetenceID), value); }
        }
        /// <summary>
        /// CompetenceName
        /// </summary>
        public string CompetenceName
        {
            get { return GetValue<string>(nameof(CompetenceName)); }
            set { SetValue<string>(nameof(CompetenceName), value); }
        }
        /// <summary>
        /// CompetencePartName
        /// </summary>
        public string CompetencePartName
        {
            // Keyed separately from CompetenceName, so the two names are stored independently.
            get { return GetValue<string>(nameof(CompetencePartName)); }
            set { SetValue<string>(nameof(CompetencePartName), value); }
        }

        #endregion

        //>#GEM_ATTRIBUTE_INSERT_BEFORE_CLASS#//
        //>#GEM_ATTRIBUTE_INSERT_BEFORE_CONSTRUCTOR#//
        public CompetencePart_Class(IDBDBase DBDBase) : base(DBDBase)
		{
			//>#GEM_ATTRIBUTE_INSERT_INTO_CONSTRUCTOR_AFTER#//
		}

		//>#GEM_ATTRIBUTE_INSERT_BEFORE_END_CLASS#//
	}
}
