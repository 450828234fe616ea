namespace Gemini.Utility.Objects
{
    /// <summary>
    /// One enum value with its display name, as a list item: ID is the value as a number, so a
    /// combo box bound to an int property stores the value's number.
    /// </summary>
    public class EnumContainer<T> where T : struct
    {
        #region Attribute

        private T _enum;
        private string _name;

        #endregion

        #region Constructor

        public EnumContainer(T Enum, string Name)
        {
            _enum = Enum;
            _name = Name;
        }

        #endregion

        #region Property

        public T Enum
        {
            get { return _enum; }
        }

        public int ID
        {
            get { return System.Convert.ToInt32(_enum); }
        }

        public string Name
        {
            get { return _name; }
        }

        #endregion

        public override string ToString()
        {
            return _name;
        }
    }
}
