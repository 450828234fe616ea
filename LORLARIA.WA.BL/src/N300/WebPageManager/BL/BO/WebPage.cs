/*
 * Business object for one web page record: each plain property reads and writes a named value
 * through Base's GetValue and SetValue, keyed by the same string as the property name. Two
 * settings, IsSEOVisible and IsAutomateLoadChildInTreeView, have no stored value of their own.
 * Each is a single bit inside the integer Flags value and goes through the Flags property.
 * DisplayValue and ToString both yield the title. The nested Search class only holds search
 * criteria, and many of its names match parameters of the view descriptor's RestoreBySearch
 * command.
 */
using System;

using LORLARIA.FM.N000.Base.BL.BO;
using Gemini.Core.BL.Interface.BO;
using Gemini.Core.BL.Interface.DBD;

namespace LORLARIA.WA.N300.WebPageManager.BL.BO
{
    public class WebPage : Base, IWebPage
    {
        #region Constructor

        /// <summary>
        /// The descriptor is handed unchanged to the Base constructor; nothing else is set up here.
        /// </summary>
        public WebPage(IDBDBase DBDBase)
            :base (DBDBase)
        {
        }

        #endregion

        #region Properties

        public String Title
        {
            get { return GetValue<String>("Title"); }
            set { SetValue<String>("Title", value); }
        }
        public String MetaDescription
        {
            get { return GetValue<String>("MetaDescription"); }
            set { SetValue<String>("MetaDescription", value); }
        }
        public String MetaKeywords
        {
            get { return GetValue<String>("MetaKeywords"); }
            set { SetValue<String>("MetaKeywords", value); }
        }
        public Int64? WebPageParentID
        {
            get { return GetValue<Int64?>("WebPageParentID"); }
            set { SetValue<Int64?>("WebPageParentID", value); }
        }
        public Int64? WebSiteID
        {
            get { return GetValue<Int64?>("WebSiteID"); }
            set { SetValue<Int64?>("WebSiteID", value); }
        }
        public Int64? WebPageTemplateID
        {
            get { return GetValue<Int64?>("WebPageTemplateID"); }
            set { SetValue<Int64?>("WebPageTemplateID", value); }
        }
        public String URL
        {
            get { return GetValue<String>("URL"); }
            set { SetValue<String>("URL", value); }
        }
        public Int64? Popularity
        {
            get { return GetValue<Int64?>("Popularity"); }
            set { SetValue<Int64?>("Popularity", value); }
        }

        /// <summary>
        /// Only bits 0x10 and 0x20 are named. Any other bits in the stored integer survive the cast
        /// in Flags and are kept when one named bit is set or cleared.
        /// </summary>
        [Flags]
        public enum FlagsType
        {
            None = 0x0,
            IsSEOVisible = 0x10,
            IsAutomateLoadChildInTreeView = 0x20
        }

        public FlagsType Flags
        {
            get 
            {
                // A null stored value reads as None (0), so a record with no Flags shows both
                // named bits as off. Any integer, including unnamed bits, is cast through
                // unchanged.
                Int32? tmp = GetValue<Int32?>("Flags");
                if (tmp != null)
                {
                    return (FlagsType)tmp.Value;
                }
                return FlagsType.None;
            }
            // The whole enum is written back as an Int32, so once it has been set the stored value
            // is never null.
            set { SetValue<Int32>("Flags", (Int32)value); }
        }

        public String ISO639_3
        {
            get { return GetValue<String>("ISO639_3"); }
            set { SetValue<String>("ISO639_3", value); }
        }
        public Int64? Weight
        {
            get { return GetValue<Int64?>("Weight"); }
            set { SetValue<Int64?>("Weight", value); }
        }
        public DateTime? ValidDateStart
        {
            get { return GetValue<DateTime?>("ValidDateStart"); }
            set { SetValue<DateTime?>("ValidDateStart", value); }
        }
        public DateTime? ValidDateEnd
        {
            get { return GetValue<DateTime?>("ValidDateEnd"); }
            set { SetValue<DateTime?>("ValidDateEnd", value); }
        }
        public Boolean? IsComponentsValid
        {
            get { return GetValue<Boolean?>("IsComponentsValid"); }
            set { SetValue<Boolean?>("IsComponentsValid", value); }
        }
        public Boolean? IsDisplayed
        {
            get { return GetValue<Boolean?>("IsDisplayed"); }
            set { SetValue<Boolean?>("IsDisplayed", value); }
        }
        public Boolean? IsMenuVisible
        {
            get { return GetValue<Boolean?>("IsMenuVisible"); }
            set { SetValue<Boolean?>("IsMenuVisible", value); }
        }
        public Boolean? IsSummaryVisible
        {
            get { return GetValue<Boolean?>("IsSummaryVisible"); }
            set { SetValue<Boolean?>("IsSummaryVisible", value); }
        }
        public Boolean? IsStructureVisible
        {
            get { return GetValue<Boolean?>("IsStructureVisible"); }
            set { SetValue<Boolean?>("IsStructureVisible", value); }
        }
        public Boolean? IsFolder
        {
            get { return GetValue<Boolean?>("IsFolder"); }
            set { SetValue<Boolean?>("IsFolder", value); }
        }
        public Boolean? IsSEOVisible
        {
            // Never yields null despite the Boolean? type, because it tests only the 0x10 bit:
            // Flags 0x30 gives true, 0x20 gives false.
            get { return (Flags & FlagsType.IsSEOVisible) == FlagsType.IsSEOVisible; }
            set 
            {
                // Only true sets the bit; false and null both clear it. The setter reads Flags,
                // changes one bit and writes it back, so other bits are kept. For example, 0x20
                // set true becomes 0x30, and set false it returns to 0x20.
                if (value == true)
                {
                    Flags = Flags | FlagsType.IsSEOVisible;
                }
                else
                {
                    Flags = Flags & ~FlagsType.IsSEOVisible;                
                }
            }
        }
        public Boolean? IsAutomateLoadChildInTreeView
        {
            // Same test as IsSEOVisible but on bit 0x20: Flags 0x30 gives true, 0x10 gives false.
            get { return (Flags & FlagsType.IsAutomateLoadChildInTreeView) == FlagsType.IsAutomateLoadChildInTreeView; }
            set 
            {
                // True sets bit 0x20, while false or null clears it; bit 0x10 and any other bits
                // are left as they were.
                if (value == true)
                {
                    Flags = Flags | FlagsType.IsAutomateLoadChildInTreeView;
                }
                else
                {
                    Flags = Flags & ~FlagsType.IsAutomateLoadChildInTreeView;
                }
            }
        }

        public override string DisplayValue
        {
            get
            {
                // A null and an empty Title both give string.Empty, so DisplayValue is never null.
                if (!string.IsNullOrEmpty(Title))
                {
                    return Title;
                }
                return string.Empty;
            }
        }

        public override string ToString()
        {
            return DisplayValue;
        }

        #endregion

        /// <summary>
        /// Filter values for page searches. Unset criteria stay null, except Flags, which defaults
        /// to None, and ISO639_3_ReadOnly, which defaults to false.
        /// </summary>
        public class Search
            :Base.Search
        {
            private LORLARIA.FM.N000.Base.BL.BO.DateRange _ValidDateStart;
            public LORLARIA.FM.N000.Base.BL.BO.DateRange ValidDateStart
            {
                get
                {
                    // Created on first read so callers can set its bounds without a null check.
                    // After ValidDateStart is set to null, the next read makes a fresh empty
                    // DateRange.
                    if (_ValidDateStart == null)
                    {
                        _ValidDateStart = new LORLARIA.FM.N000.Base.BL.BO.DateRange();
                    }
                    return _ValidDateStart;
                }
                set { _ValidDateStart = value; }
            }
            private LORLARIA.FM.N000.Base.BL.BO.DateRange _ValidDateEnd;
            public LORLARIA.FM.N000.Base.BL.BO.DateRange ValidDateEnd
            {
                get
                {
                    // Same lazy creation as ValidDateStart, kept in its own field, so the two
                    // ranges are never the same object unless a caller assigns one to both.
                    if (_ValidDateEnd == null)
                    {
                        _ValidDateEnd = new LORLARIA.FM.N000.Base.BL.BO.DateRange();
                    }
                    return _ValidDateEnd;
                }
                set { _ValidDateEnd = value; }
            }

            public Int64? WebSiteID { get; set; }
            public Int64? WebPageParentID { get; set; }
            public Int64? WebPageTemplateID { get; set; }
            public bool ISO639_3_ReadOnly { get; set; }
            public String ISO639_3 { get; set; }
            public String Title { get; set; }
            public String URL { get; set; }
            /// <summary>
            /// Unlike the Boolean? criteria, Flags cannot be null and starts as None (0).
            /// </summary>
            public WebPage.FlagsType Flags { get; set; }
            public Boolean? IsComponentsValid { get; set; }
            public Boolean? IsDisplayed { get; set; }
            public Boolean? IsMenuVisible { get; set; }
            public Boolean? IsSummaryVisible { get; set; }
            public Boolean? IsStructureVisible { get; set; }
            public Boolean? IsFolder { get; set; }
        }
    }
}
