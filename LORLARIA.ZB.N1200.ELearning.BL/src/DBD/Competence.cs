/*
 * Describes the PIZB1200_Competence table for BO.Competence. A single shared instance, created on
 * the first read of DBD, names the table and lists its columns with their types.
 */
using Gemini.Core.BL.Interface.DBD;
using LORLARIA.FM.N000.Base.BL.DBD;
using LORLARIA.ZB.N1200.ELearning.BL.BO;

namespace LORLARIA.ZB.N1200.ELearning.BL.DBD
{
    internal class Competence : BaseTable<global::LORLARIA.ZB.N1200.ELearning.BL.BO.Competence>
    {
        #region Singleton

        private static Competence _factory;
        /// <summary>
        /// Built lazily on first access and returned on every later call.
        /// </summary>
        public static Competence DBD { get { return _factory == null ? (_factory = new Competence()) : _factory; } }

        #endregion
        #region Initialize

        protected override void InitializeTableName()
        {
            _tableName = "PIZB1200_Competence";
        }
        protected override void InitializeProperties()
        {
            // Name is the only property here given the extra true argument.
            Add(new StringProperty("Name", "Name", true));
            Add(new StringProperty("Abbreviation", "Abbreviation"));
            Add(new StringProperty("Description", "Description"));
            // Weight is an int column, matching the int? Weight on the view Competence object.
            Add(new IntProperty("Weight", "Weight"));
            Add(new BoolProperty("IsActive", "IsActive"));
            //>#GEM_ATTRIBUTE_INSERT_AFTER_PROPERTY_ISACTIVE#//
            Add(new LongProperty("ImageFileID", "ImageFileID"));
            //>#GEM_ATTRIBUTE_INSERT_AFTER_PROPERTY_IMAGE#//
            Add(new StringProperty("ImageFileURL", "ImageFileURL"));
            //>#GEM_ATTRIBUTE_INSERT_AFTER_PROPERTY_IMAGEURL#//


            //>#GEM_ATTRIBUTE_INSERT_BEFORE_PROPERTY#//
		}

		#endregion
	}
}
