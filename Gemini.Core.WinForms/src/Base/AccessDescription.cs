/*
 * Identifies a control by its integer BID, optionally with a Type whose simple name is cached as
 * ObjectName. Equality and hashing use only the BID, so descriptions with the same BID but
 * different types count as equal and share a dictionary slot.
 */
using System;
using Gemini.Core.WinForms.Interface;

namespace Gemini.Core.WinForms.Base
{
    public struct AccessDescription : IAccessDescription
    {
        #region Attribute

        private string _objectName;
        private int _objectBID;
        private Type _objectType;

        #endregion

        #region Constructor

        public AccessDescription(int ObjectBID)
            : this(ObjectBID, null) { }

        public AccessDescription(int ObjectBID, Type ObjectType)
        {
            this._objectBID = ObjectBID;
            this._objectType = ObjectType;

            if (ObjectType != null)
            {
                this._objectName = ObjectType.Name;
            }
            else
            {
                // Without a type the name is empty rather than null, so ToString yields for
                // example "12_" for BID 12.
                this._objectName = string.Empty;
            }
        }

        #endregion

        #region Property

        public Type ObjectType
        {
            get { return this._objectType; }
        }

        public string ObjectName
        {
            get { return this._objectName; }
        }

        public int ObjectBID
        {
            get { return this._objectBID; }
        }

        public string TranslationNamespace
        {
            // BID 12 gives "Control_12", the namespace the window handler passes to the translator
            // when titling a form.
            get { return String.Format("Control_{0}", _objectBID); }
        }
        #endregion

        #region Public Methods

        public override string ToString()
        {
            return String.Format("{0}_{1}", this._objectBID, this._objectName);
        }

        public override bool Equals(object obj)
        {
            // The cast requires obj to be an AccessDescription; ObjectType and ObjectName play no
            // part in the comparison.
            return this._objectBID.Equals(((AccessDescription)obj)._objectBID);
        }

        public override int GetHashCode()
        {
            return this._objectBID.GetHashCode();
        }

        #endregion
    }
}
