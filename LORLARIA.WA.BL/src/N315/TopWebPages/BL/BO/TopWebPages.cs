/*
 * Business object for the settings of a top-web-pages component: text fields, integer limits, page
 * and template IDs, a truncation indicator and option flags. Each property reads and writes the
 * base class's value store under its own name. Flags converts between the stored int? and the
 * FlagsType enum, turning a missing value into None.
 */
using System;
using Gemini.Core.BL.Interface.BO;
using Gemini.Core.BL.Interface.DBD;
using LORLARIA.FM.N000.Base.BL.BO;

namespace LORLARIA.WA.N315.TopWebPages.BL.BO
{
    public class TopWebPages : FM.N000.Base.BL.BO.Base
    {
        public TopWebPages(IDBDBase DBDBase)
            : base(DBDBase)
        {
        }


        #region Properties

        public string Name
        {
            get { return GetValue<string>("Name"); }
            set { SetValue("Name", value); }
        }

        public string Title
        {
            get { return GetValue<string>("Title"); }
            set { SetValue("Title", value); }
        }

        public int? Capacity
        {
            get { return GetValue<int?>("Capacity"); }
            set { SetValue("Capacity", value); }
        }

        public int? StartIndex
        {
            get { return GetValue<int?>("StartIndex"); }
            set { SetValue("StartIndex", value); }
        }

        public long? WebPageRootID
        {
            get { return GetValue<long?>("WebPageRootID"); }
            set { SetValue("WebPageRootID", value); }
        }

        public int? TimeSpan
        {
            get { return GetValue<int?>("TimeSpan"); }
            set { SetValue("TimeSpan", value); }
        }

        public long? WebPageTemplateID
        {
            get { return GetValue<long?>("WebPageTemplateID"); }
            set { SetValue("WebPageTemplateID", value); }
        }

        public string Description
        {
            get { return GetValue<string>("Description"); }
            set { SetValue("Description", value); }
        }

        /// <summary>
        /// The key string is a literal with this exact spelling, so it must stay unchanged to reach
        /// the same stored value.
        /// </summary>
        public int? WebPageTitleMaxLenght
        {
            get { return GetValue<int?>("WebPageTitleMaxLenght"); }
            set { SetValue("WebPageTitleMaxLenght", value); }
        }

        public int? WebPageDescriptionMaxLenght
        {
            get { return GetValue<int?>("WebPageDescriptionMaxLenght"); }
            set { SetValue("WebPageDescriptionMaxLenght", value); }
        }

        public string StringMaxLenghtIndicator
        {
            get { return GetValue<string>("StringMaxLenghtIndicator"); }
            set { SetValue("StringMaxLenghtIndicator", value); }
        }

        public FlagsType Flags
        {
            get
            {
                int? flags = GetValue<int?>("Flags");
                // A missing stored value reads as FlagsType.None, so flag tests on a fresh object
                // see every option as off.
                if (flags == null)
                {
                    return FlagsType.None;
                }
                else
                    return (FlagsType)flags.Value;

            }
            // The setter always stores a non-null int, so after any assignment the getter no
            // longer takes the null branch.
            set { SetValue("Flags", (int)value); }
        }

        /// <summary>
        /// Each member is a distinct power of two, so options combine with bitwise OR; for example,
        /// IsFolderOnly | IsComponentVisible is 2 + 256 = 258.
        /// </summary>
        [Flags]
        public enum FlagsType
        {
            None = 0,
            IsDisplayDescription = 1,
            IsFolderOnly = 2,
            IsArticleOnly = 4,
            IsWebPageRootCurrentContext = 8,
            IsDisplayDescriptionImg = 16,
            IsDisplayWebPageDate = 32,
            IsDisplayWebPageAuthor = 64,
            IsDisplayForumInformation = 128,
            IsComponentVisible = 256
        }

        #endregion
    }
}
