/*
 * Exercise is a business object whose properties read and write named values through the inherited
 * GetValue and SetValue, so each property maps to one stored field such as TypeID or XMLValue. The
 * exercise body is kept as XML text in XMLValue. That text passes through
 * Gemini.Utility.Cipher.Cezar.Encrypt when TmpIsEncrypted is true. PlainXMLValue reverses this,
 * and XML parses the result into a cached XmlDocument that is dropped whenever XMLValue is set.
 * Type and TypeID are two views of the same TypeID field, IsAnswerRandomize is one bit inside
 * Flags, and the nested Search class carries filter values for exercise queries.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace LORLARIA.GM.N610.ELearning.BL.BO
{
    /// <summary>
    /// Cviceni
    /// </summary>
    public class Exercise : FM.N000.Base.BL.BO.Base
    {
        #region Constructor

        /// <summary>
        /// Class Cviceni
        /// </summary>
        public Exercise(Gemini.Core.BL.Interface.DBD.IDBDBase DBDBase)
            : base(DBDBase)
        {
        }
        #endregion

        #region Property

        /// <summary>
        /// Typed view of the TypeID field: a missing value reads as Types.None, and any other
        /// integer is cast to the enum without checking that it is a defined member. Setting stores
        /// the enum's integer value.
        /// </summary>
        public Dictionary.Exercise.Types Type
        {
            get
            {
                int? Type = GetValue<int?>("TypeID");

                if (Type == null)
                    return Dictionary.Exercise.Types.None;
                else
                    return (Dictionary.Exercise.Types)GetValue<int?>("TypeID");
            }
            set { SetValue<int?>("TypeID", (int)value); }
        }

        /// <summary>
        /// Shares the TypeID field with Type. The getter turns a missing value into 0, so it never
        /// returns null even though its type is nullable. Setting null stores null, which Type then
        /// reads as None.
        /// </summary>
        public int? TypeID
        {
            get
            {
                int? TypeID = GetValue<int?>("TypeID");
                return TypeID ?? 0;
            }
            set { SetValue<int?>("TypeID", value); }
        }

        public long? BranchID
        {
            get { return GetValue<long?>("BranchID"); }
            set { SetValue<long?>("BranchID", value); }
        }

        public long? DifficultyID
        {
            get { return GetValue<long?>("DifficultyID"); }
            set { SetValue<long?>("DifficultyID", value); }
        }

        public long? SubjectID
        {
            get { return GetValue<long?>("SubjectID"); }
            set { SetValue<long?>("SubjectID", value); }
        }

        public string ISO639_3
        {
            get { return GetValue<string>("ISO639_3"); }
            set { SetValue<string>("ISO639_3", value); }
        }

        public string Title
        {
            get { return GetValue<string>("Title"); }
            set { SetValue<string>("Title", value); }
        }

        public string XMLValue
        {
            get { return GetValue<string>("XMLValue"); }
            set
            {
                // TmpIsEncrypted is checked only at assignment time, so it must be set before
                // XMLValue to have any effect; a false or null flag stores the text unchanged. The
                // getter returns whatever was stored, encrypted or not.
                if (TmpIsEncrypted == true)
                    SetValue<string>("XMLValue", Gemini.Utility.Cipher.Cezar.Encrypt(value));
                else
                    SetValue<string>("XMLValue", value);

                // Drops the cached document so the next XML read parses the new text instead of
                // returning the old tree.
                _xml = null;
            }
        }

        public string PlainXMLValue
        {
            get
            {
                // Decides by content, not by TmpIsEncrypted: text with "<?xml" at index 0 is
                // returned unchanged, and anything else, including a declaration preceded by
                // whitespace, is passed to Cezar.Decrypt.
                String v = XMLValue;
                return (v.IndexOf("<?xml") == 0 ? v : Gemini.Utility.Cipher.Cezar.Decrypt(v));
            }
        }

        /// <summary>
        /// Bits stored together in the integer Flags field; IsAnswerRandomize is the only named
        /// bit.
        /// </summary>
        [Flags]
        public enum FlagsType : int
        {
            None = 0x00,
            IsAnswerRandomize = 0x0001
        }

        /// <summary>
        /// A missing Flags value reads as None, while the setter always writes a non-null integer.
        /// </summary>
        public FlagsType Flags
        {
            get
            {
                int? Flags = GetValue<int?>("Flags");

                if (Flags != null)
                    return (FlagsType)Flags;
                else
                    return FlagsType.None;
            }
            set
            {
                SetValue<int>("Flags", (int)value);
            }
        }

        public int? MaxPoints
        {
            get { return GetValue<int?>("MaxPoints"); }
            set { SetValue<int?>("MaxPoints", value); }
        }

        public long? EstimateTimeSpan
        {
            get { return GetValue<long?>("EstimateTimeSpan"); }
            set { SetValue<long?>("EstimateTimeSpan", value); }
        }

        public bool? IsActive
        {
            get { return GetValue<bool?>("IsActive"); }
            set { SetValue<bool?>("IsActive", value); }
        }

        public bool? IsStatistic
        {
            get { return GetValue<bool?>("IsStatistic"); }
            set { SetValue<bool?>("IsStatistic", value); }
        }

        public bool? IsResolveable
        {
            get { return GetValue<bool?>("IsResolveable"); }
            set { SetValue<bool?>("IsResolveable", value); }
        }

        public bool? IsRevisonActive
        {
            get { return GetValue<bool?>("IsRevisonActive"); }
            set { SetValue<bool?>("IsRevisonActive", value); }
        }

        public bool? IsAnswerRandomize
        {
            // Tests only the 0x0001 bit of Flags, so it never returns null.
            get { return ((Flags & FlagsType.IsAnswerRandomize) == FlagsType.IsAnswerRandomize) ? true : false; }
            set
            {
                // Read-modify-write that keeps the other bits: with Flags at 0x0000, setting true
                // stores 0x0001, and setting false or null clears just that bit back to 0x0000.
                if (value == true)
                    Flags = Flags | FlagsType.IsAnswerRandomize;
                else
                    Flags = Flags & ~FlagsType.IsAnswerRandomize;
            }
        }

        /// <summary>
        /// Cache for the XML property, filled on first read and reset by the XMLValue setter.
        /// </summary>
        private XmlDocument _xml = null;

        public XmlDocument XML
        {
            get
            {
                if (_xml == null)
                {
                    // Stored text is parsed through PlainXMLValue, so encrypted text is decrypted
                    // before LoadXml sees it.
                    if (!String.IsNullOrEmpty(this.XMLValue))
                    {
                        _xml = new XmlDocument();
                        _xml.LoadXml(this.PlainXMLValue);
                    }
                    else
                    {
                        // With no stored text a fresh document is built with an Exercise root
                        // carrying Version 2 and the current TypeID (0 when unset). It is only
                        // cached, not written back to XMLValue.
                        _xml = Gemini.Utility.XML.Document.New(Dictionary.Exercise.XMLNodes.Exercise);

                        Gemini.Utility.XML.Attribute.Add(_xml, _xml.DocumentElement, Dictionary.Exercise.XMLAttributes.Version, 2);
                        Gemini.Utility.XML.Attribute.Add(_xml, _xml.DocumentElement, Dictionary.Exercise.XMLAttributes.ExerciseType, this.TypeID);
                    }
                }
                return _xml;
            }
        }
        #endregion

        #region Property not in DB

        /// <summary>
        /// Title when it is non-empty, otherwise the empty string, so it never returns null.
        /// </summary>
        public override string DisplayValue
        {
            get
            {
                if (this.Title != null && this.Title.Length > 0)
                    return this.Title;
                else
                    return String.Empty;
            }
        }

        /// <summary>
        /// The Tmp properties are plain auto-properties, held outside the named field values that
        /// GetValue and SetValue use.
        /// </summary>
        public int? TmpPoints { get; set; }

        public int? TmpStatisticContextID { get; set; }

        /// <summary>
        /// Read by the XMLValue setter to choose between encrypted and plain storage.
        /// </summary>
        public bool? TmpIsEncrypted { get; set; }


        #endregion

        #region Methods

        /// <summary>
        ///  Return Title prop
        /// </summary>
        public override string ToString()
        {
            return this.DisplayValue;
        }
        #endregion

        #region Class Search

        public class Search : FM.N000.Base.BL.BO.Base.Search
        {
            #region Constructor

            /// <summary>
            /// Hledani Exercise
            /// </summary>
            public Search()
            {
            }
            #endregion

            public bool IsReadOnlyUnitIdCourseID { get; set; }

            public string Title { get; set; }

            public string Text { get; set; }

            /// <summary>
            /// Starts as None rather than null.
            /// </summary>
            private Dictionary.Exercise.Types? _type = Dictionary.Exercise.Types.None;
            /// <summary>
            /// Reading replaces a stored null with None, so assigning null and then reading gives
            /// Types.None, never null.
            /// </summary>
            public Dictionary.Exercise.Types? Type { get { if (_type == null) _type = Dictionary.Exercise.Types.None; return _type; } set { _type = value; } }


            public long? SubjectID { get; set; }

            public long? DifficultyID { get; set; }

            public long? BranchID { get; set; }

            /// <summary>
            /// UnitID
            /// </summary>
            public long? UnitID { get; set; }

            public long? NotInUnitID { get; set; }

            /// <summary>
            /// CourseID
            /// </summary>
            public long? CourseID { get; set; }

            public string ISO639_3 { get; set; }

            public bool? IsActive { get; set; }

            public bool? IsStatistic { get; set; }
        }
        #endregion
    }

}
