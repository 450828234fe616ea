using System;
using LORLARIA.FM.N000.Base.BL.BO;
using Gemini.Core.BL.Interface.DBD;
using Gemini.Core.BL;

namespace LORLARIA.RG.N1504.BL.BO
{
    /// <summary>
    /// Category entry, used through the categorization interface; ParentID links entries into a
    /// tree.
    /// </summary>
    public class Categorization : Base, Gemini.Core.BL.Interface.ICategorizationBO
    {
            #region Public Constructors
    
        public Categorization(IDBDBase DBDBase)
            : base(DBDBase)
        { }
    
        #endregion

     
        #region Public Properties

        /// <summary>
        /// Type of categorization relational object
        /// </summary>
        /// <value></value>
        public int? TypeID
        {
            get { return GetValue<int?>("TypeID"); }
            set { SetValue<int?>("TypeID", value); }
        }
        
        
        /// <summary>
        /// Name of categorization
        /// </summary>
        /// <value></value>
        public string Value
        {
            get { return GetValue<string>("Value"); }
            set { SetValue<string>("Value", value); }
        }
        
        
        /// <summary>
        /// Parent category in tree of categories
        /// </summary>
        /// <value></value>
        public long? ParentID
        {
            // Null ParentID is left to the caller to interpret; nothing here checks for cycles.
            get { return GetValue<long?>("ParentID"); }
            set { SetValue<long?>("ParentID", value); }
        }
        
        
        /// <summary>
        /// Commonly use to give "extra data" exra flag for any purpose
        /// </summary>
        /// <value></value>
        public int? Flags
        {
            get { return GetValue<int?>("Flags"); }
            set { SetValue<int?>("Flags", value); }
        }
        
        
        /// <summary>
        /// Code value from enumeartion 
        /// </summary>
        /// <value></value>
        public int? EnumID
        {
            get { return GetValue<int?>("EnumID"); }
            set { SetValue<int?>("EnumID", value); }
        }

        /// <summary>
        /// Shows the category name, so a category with a null Value displays as null.
        /// </summary>
        public override string DisplayValue
        {
            get { return Value; }
        }

        #endregion
    }
}
