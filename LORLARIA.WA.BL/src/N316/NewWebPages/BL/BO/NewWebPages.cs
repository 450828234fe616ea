/*
 * Business object for a new-web-pages component. It holds name, title, Capacity and StartIndex, a
 * root page and template, title and description length limits with an indicator string, and a
 * flags bitmask. Each property wraps the base class's GetValue/SetValue under a string key. Flags
 * converts between the stored nullable int and FlagsType.
 */
namespace LORLARIA.WA.N316.NewWebPages.BL.BO
{
    /// <summary>
    /// Summary description for NewWebPages.
    /// </summary>
    public class NewWebPages: LORLARIA.FM.N000.Base.BL.BO.Base
    {
        public NewWebPages(Gemini.Core.BL.Interface.DBD.IDBDBase DBDBase) : base (DBDBase)
        {
        }

        /// <summary>
        /// Bits combine: IsFolderOnly | IsDisplayWebPageDate is 2 + 32 = 34, and 34 read back
        /// through Flags yields both bits.
        /// </summary>
        [System.Flags]
        public enum FlagsType {
            None                        =    0,
            IsDisplayDescription        =    1,
            IsFolderOnly                =    2,
            IsArticleOnly               =    4,
            IsWebPageRootCurrentContext =    8,
            IsDisplayDescriptionImg     =   16,
            IsDisplayWebPageDate        =   32,
            IsDisplayWebPageAuthor      =   64,
            IsDisplayForumInformation   =  128,
            IsComponentVisible          =  256,
            IsDescriptionPlainText      =  512,
            /// <summary>
            /// The upper-case names are aliases with the same values as the members above;
            /// IS_DISPLAY_IMAGE equals IsDisplayDescriptionImg (16), so either spelling tests the
            /// same bit. When a value that has two names is formatted as text, either name may
            /// appear.
            /// </summary>
            IS_DISPLAY_DESCRIPTION = IsDisplayDescription, IS_FOLDER_ONLY = IsFolderOnly, IS_ARTICLE_ONLY = IsArticleOnly,
            IS_WEBPAGE_ROOT_CURRENT_CONTEXT = IsWebPageRootCurrentContext, IS_DISPLAY_IMAGE = IsDisplayDescriptionImg,
        }

        public string Name
        {
            get { return GetValue<string>("Name"); }
            set { SetValue<string>("Name", value); }
        }

        public string Title
        {
            get { return GetValue<string>("Title"); }
            set { SetValue<string>("Title", value); }
        }

        public int? Capacity
        {
            get { return GetValue<int?>("Capacity"); }
            set { SetValue<int?>("Capacity", value); }
        }

        public int? StartIndex
        {
            get { return GetValue<int?>("StartIndex"); }
            set { SetValue<int?>("StartIndex", value); }
        }

        public long? WebPageRootID
        {
            get { return GetValue<long?>("WebPageRootID"); }
            set { SetValue<long?>("WebPageRootID", value); }
        }

        public long? WebPageTemplateID
        {
            get { return GetValue<long?>("WebPageTemplateID"); }
            set { SetValue<long?>("WebPageTemplateID", value); }
        }

        public string Description
        {
            get { return GetValue<string>("Description"); }
            set { SetValue<string>("Description", value); }
        }

        /// <summary>
        /// Both limits and the indicator string are stored under keys spelled as in the property
        /// names, so the keys must keep that spelling.
        /// </summary>
        public int? WebPageTitleMaxLenght
        {
            get { return GetValue<int?>("WebPageTitleMaxLenght"); }
            set { SetValue<int?>("WebPageTitleMaxLenght", value); }
        }

        public int? WebPageDescriptionMaxLenght
        {
            get { return GetValue<int?>("WebPageDescriptionMaxLenght"); }
            set { SetValue<int?>("WebPageDescriptionMaxLenght", value); }
        }

        public string StringMaxLenghtIndicator
        {
            get { return GetValue<string>("StringMaxLenghtIndicator"); }
            set { SetValue<string>("StringMaxLenghtIndicator", value); }
        }

        public FlagsType Flags
        {
            get 
            { 
                // A missing stored value reads as None, so bit tests on a new object return false
                // rather than throwing on a null cast.
                int? ret = GetValue<int?>("Flags"); 
                return  (ret == null ? FlagsType.None : 
                        (FlagsType) ret);
            }
            // The setter stores a plain int, so None is written as 0, not null; it then reads back
            // the same as an unset value.
            set { SetValue<int>("Flags", (int) value); }
        }
    }
}
