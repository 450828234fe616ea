using System;

namespace Gemini.Core.BL.Attributes
{
    /// <summary>
    /// Describes a screen or an object class: its description and the group it belongs to.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public class DescriptionAttribute : Attribute
    {
        #region Members

        private string _description;
        private string _category;

        #endregion

        #region Constructor(s)

        public DescriptionAttribute(string Description, string Category)
        {
            _description = Description;
            _category = Category;
        }

        #endregion
    }
}
