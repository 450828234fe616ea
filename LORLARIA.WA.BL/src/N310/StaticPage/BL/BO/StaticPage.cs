/*
 * Business object for a static page whose values are read and written by column name through the
 * base GetValue and SetValue. Enum wrappers sit over the stored integers for status and flags. The
 * constructor stores FlagsType.None, so Flags starts at 0 rather than empty. Published copies of
 * the lead and text sit beside the working copies. Four plain-text and optimised strings are
 * ordinary properties that are not routed through GetValue or SetValue. DisplayValue returns the
 * title, or an empty string when there is none.
 */
using System;
using Gemini.Core.BL.Interface.DBD;
using Gemini.Core.BL.Interface.BO;
using LORLARIA.FM.N000.Base.BL.BO;

namespace LORLARIA.WA.N310.StaticPage.BL.BO
{
    /// <summary>
    /// Static page item.    
    /// </summary>
    public class StaticPage : LORLARIA.FM.N000.Base.BL.BO.Base
    {
        public StaticPage(IDBDBase DBDBase) : base(DBDBase) { Flags = FlagsType.None; }

        #region ClientID

        public long? ClientID
        {
            get { return GetValue<long?>("ClientID"); }
            set { SetValue("ClientID", value); }
        }

        #endregion ClientID

        #region StatusID

        /// <summary>
        /// Raw nullable status number; Status below is the typed view over the same value.
        /// </summary>
        public int? StatusID
        {
            get { return GetValue<int?>("StatusID"); }
            set { SetValue("StatusID", value); }
        }
        public StatusType Status
        {
            // A null StatusID reads as StatusType.None; a stored number outside 0 to 2 is still
            // cast and returns an unnamed enum value.
            get { return (StatusType) (StatusID ?? (int) StatusType.None); }
            // Writes the enum's number, so setting Published makes StatusID equal 2.
            set { StatusID = (int) value; }
        }

		#endregion StatusID        

        #region AuthorID

        public long? AuthorID
        {
            get { return GetValue<long?>("AuthorID"); }
            set { SetValue("AuthorID", value); }
        }

        #endregion AuthorID        

        /// <summary>
        /// Jazyk stranky (ISO 639-3).
        /// </summary>
        public string ISO639_3
        {
            get { return GetValue<string>("ISO639_3"); }
            set { SetValue("ISO639_3", value); }
        }



        #region Title

        /// <summary>
        /// Titulek stranky.
        /// </summary>
        public string Title
        {
            get { return GetValue<string>("Title"); }
            set { SetValue("Title", value); }
        }


        #endregion Title

        #region Text

        /// <summary>
        /// Text stranky.
        /// </summary>
        public string Text
        {
            get { return GetValue<string>("Text"); }
            set { SetValue("Text", value); }
        }


        #endregion Text    

        #region PublishedText

        /// <summary>
        /// Publikovany text stranky.
        /// </summary>
        public string PublishedText
        {
            get { return GetValue<string>("PublishedText"); }
            // Held separately from Text, so editing Text leaves this published copy unchanged
            // until PublishedText itself is set.
            set { SetValue("PublishedText", value); }
        }


        #endregion PublishedText

        #region Lead

        /// <summary>
        /// Uvod stranky.
        /// </summary>
        public string Lead
        {
            get { return GetValue<string>("Lead"); }
            set { SetValue("Lead", value); }
        }

        #endregion Lead        

        #region PublishedLead

        /// <summary>
        /// Publikovany uvod stranky.
        /// </summary>
        public string PublishedLead
        {
            get { return GetValue<string>("PublishedLead"); }
            set { SetValue("PublishedLead", value); }
        }


        #region PublishedLeadPlainText

        /// <summary>
        /// PublishedLeadPlainText stranky.
        /// </summary>
        public string PublishedLeadPlainText
        {
            get { return GetValue<string>("PublishedLeadPlainText"); }
            set { SetValue("PublishedLeadPlainText", value); }
        }


        #endregion PublishedLeadPlainText

        #endregion PublishedLead

      

        #region MetaDescription

        /// <summary>
        /// MetaDescription stranky.
        /// </summary>
        public string MetaDescription
        {
            get { return GetValue<string>("MetaDescription"); }
            set { SetValue("MetaDescription", value); }
        }


        #endregion MetaDescription

        #region MetaKeywords

        /// <summary>
        /// MetaKeywords stranky.
        /// </summary>
        public string MetaKeywords
        {
            get { return GetValue<string>("MetaKeywords"); }
            set { SetValue("MetaKeywords", value); }
        }


        #endregion MetaKeywords

        #region PublishedDate

        /// <summary>
        /// PublishedDate stranky.
        /// </summary>
        public DateTime? PublishedDate
        {
            get { return GetValue<DateTime?>("PublishedDate"); }
            set { SetValue("PublishedDate", value); }
        }

        #endregion PublishedDate

        #region Flags

        /// <summary>
        /// Flags stranky.
        /// </summary>
        public FlagsType Flags
        {
            // Stored as int, and a null stored value reads as None. Because FlagsType is a bit
            // set, IsInternalLinksEnabled plus IsAuthorEnabled is stored as 1 | 4 = 5.
            get { return (FlagsType) (GetValue<int?>("Flags") ?? (int) FlagsType.None); }
            set { SetValue("Flags", (int) value); }
        }

        #endregion Flags

        #region IsValid

        public bool? IsValid
        {
            get { return GetValue<bool?>("IsValid"); }
            set { SetValue("IsValid", value); }
        }

        #endregion IsValid

        /// <summary>
        /// These four are plain auto-properties held only on the object; they are not read or
        /// written through GetValue/SetValue like the values above.
        /// </summary>
        public string LeadPlainText { get; set; } 
        public string TextPlainText { get; set; } 
        public string TextOptymalized { get; set; }
        public string LeadOptymalized { get; set; }


        #region DisplayValue

        /// <summary>
        /// Value for describe this object.
        /// </summary>
        public override string DisplayValue
        {
            get
            {
                // Never returns null: a null Title and an empty Title both give string.Empty.
                if (!string.IsNullOrEmpty(Title)) return Title;
                return string.Empty;
            }
        }

        #endregion DisplayValue

        /// <summary>
        /// Category numbers exposed as static fields: MainCategory is 1 and WorkProgressCategory is
        /// 3.
        /// </summary>
        public class Category
        {
            public static int MainCategory = 1;
            public static int WorkProgressCategory = 3;
        }

        /// <summary>
        /// priznaky stavove promenne
        /// </summary>
        [Flags]
        public enum FlagsType
        {
            /// <summary>
            /// Values are separate bits (1, 2, 4), so they can be combined and tested
            /// independently; None (0) means no flag is set.
            /// </summary>
            None = 0,
            IsInternalLinksEnabled = 1,
            IsCommentEnabled = 2,
            IsAuthorEnabled = 4
        }

        /// <summary>
        /// Stav stranky.
        /// </summary>        
        public enum StatusType
        {
            /// <summary>
            /// Stored through StatusID; None (0) is also what a null StatusID reads as.
            /// </summary>
            None = 0,
            New = 1,
            Published = 2
        }
    }
}
