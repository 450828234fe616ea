using System;

namespace Gemini.Core.BL.Base
{
    /// <summary>
    /// Marks a class of translation keys, or one key field with the default text shown for it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Field, AllowMultiple = false)]
    public sealed class GenerateTranslationAttribute : Attribute
    {
        #region Fields

        private string _defaultText;

        #endregion

        #region Constructors

        public GenerateTranslationAttribute()
        {
        }

        public GenerateTranslationAttribute(string DefaultText)
        {
            _defaultText = DefaultText;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Default text of the key, null on a class.
        /// </summary>
        public string DefaultText
        {
            get { return _defaultText; }
        }

        #endregion
    }
}
