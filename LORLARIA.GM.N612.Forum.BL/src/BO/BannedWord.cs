/*
 * Holds a banned word record: the word and a nullable points value, each read and written under a
 * key of the same name through the base class's GetValue and SetValue. A nested class holds the
 * criteria for filtering such records.
 */
using Gemini.Core.BL.Interface.DBD;
using Gemini.Core.BL.BO;
using Gemini.Utility;

namespace LORLARIA.GM.N612.Forum.BL.BO
{
    public class BannedWord : LORLARIA.FM.N000.Base.BL.BO.Base
    {
        public BannedWord(IDBDBase DBDBase)
            : base(DBDBase)
        {
        }

        #region Properties

        public string Word
        {
            get
            {
                return GetValue<string>("Word");
            }
            set
            {
                SetValue<string>("Word", value);
            }
        }

        /// <summary>
        /// Typed int?, so the property can hold and return null as well as a number.
        /// </summary>
        public int? NumberPoints
        {
            get
            {
                return GetValue<int?>("NumberPoints");
            }
            set
            {
                SetValue<int?>("NumberPoints", value);
            }
        }

        /// <summary>
        /// Filter criteria for banned words. The points bounds are kept as strings, and nothing in
        /// this class parses or checks them, so a bound like "abc" or a minimum above the maximum
        /// passes through unchanged.
        /// </summary>
        public class Search : LORLARIA.FM.N000.Base.BL.BO.Base.Search
        {
            private string _word;
            public string Word
            {
                get
                {
                    return _word;
                }
                set
                {
                    _word = value;
                }
            }

            private string _minNumberPoints;
            public string MinNumberPoints
            {
                get
                {
                    return _minNumberPoints;
                }
                set
                {
                    _minNumberPoints = value;
                }
            }

            private string _maxNumberPoints;
            public string MaxNumberPoints
            {
                get
                {
                    return _maxNumberPoints;
                }
                set
                {
                    _maxNumberPoints = value;
                }
            }
        }
        #endregion
    }
}
