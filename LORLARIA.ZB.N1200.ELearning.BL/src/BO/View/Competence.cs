//>#GEM_ATTRIBUTE_INSERT_BEFORE#//
using LORLARIA.FM.N000.Base.BL.BO;
using Gemini.Core.BL.Interface.DBD;

namespace LORLARIA.ZB.N1200.ELearning.BL.BO.View
{
    /// <summary>
    /// BO objekt Competence
    /// </summary>
    //>#GEM_ATTRIBUTE_INSERT_BEFORE_CLASS#//
    public class Competence : global::LORLARIA.FM.N000.Base.BL.BO.Base
    {
        #region Proeprty

        /// <summary>
        /// Name
        /// </summary>
        public string Name
        {
            // Name is kept in the inherited value store under the key "Name"; the same string is
            // added as a column in DBD.Competence.
            get { return GetValue<string>(nameof(Name)); }
            set { SetValue<string>(nameof(Name), value); }
        }

        /// <summary>
        /// Abbreviation
        /// </summary>
        public string Abbreviation
        {
            // Abbreviation follows the same pattern, keyed by nameof, so a rename changes the
            // stored key.
            get { return GetValue<string>(nameof(Abbreviation)); }
            set { SetValue<string>(nameof(Abbreviation), value); }
        }

        /// <summary>
        /// Weight
        /// </summary>
        public int? Weight
        {
            // Nullable int: code summing or comparing weights has to deal with null first.
            get { return GetValue<int?>(nameof(Weight)); }
            set { SetValue<int?>(nameof(Weight), value); }
        }

		/// <summary>
		/// IsActive
		/// </summary>
		public bool? IsActive
		{
			// A bool?, so a test must compare with true explicitly; it cannot be used as a plain
			// condition.
			get { return GetValue<bool?>(nameof(IsActive)); }
			set { SetValue<bool?>(nameof(IsActive), value); }
		}
		//>#GEM_ATTRIBUTE_INSERT_AFTER_PROPERTY_ISACTIVE_BEFORE_IMAGEFILEURL#//

		/// <summary>
		/// ImageFileURL
		/// </summary>
		public string ImageFileURL
		{
			// DBD.Competence also declares an ImageFileID column, but this view object exposes
			// only the URL.
			get { return GetValue<string>(nameof(ImageFileURL)); }
			set { SetValue<string>(nameof(ImageFileURL), value); }
		}
		//>#GEM_ATTRIBUTE_INSERT_AFTER_PROPERTY_IMAGEFILEURL#//

		//>#GEM_ATTRIBUTE_INSERT_BEFORE_PROPERTY#//

		#endregion

		//>#GEM_ATTRIBUTE_INSERT_BEFORE_CONSTRUCTOR#//

		public Competence(IDBDBase DBDBase) : base(DBDBase)
		{
			//>#GEM_ATTRIBUTE_INSERT_INTO_CONSTRUCTOR_AFTER#//
		}
		//>#GEM_ATTRIBUTE_INSERT_BEFORE_EVENT#//

		//>#GEM_ATTRIBUTE_INSERT_BEFORE_METHOD#//
	}
}
