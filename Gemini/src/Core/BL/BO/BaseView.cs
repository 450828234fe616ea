/*
 * A view wrapper that holds a business object of type T, passed to the constructor, and forwards
 * identity, indexer, state, persistence and validation calls to it. Reflection-based get and set
 * act on the view's own properties, while required-flag, validation and property metadata come
 * from the wrapped source. The plugin and translator are static, so each closed generic type has
 * one pair, shared by every view of that type, and subclasses read them through the protected
 * getters after outside code sets them.
 */
using System.Reflection;
using System.Collections.Generic;
using System.ComponentModel;

using Gemini.Core.BL.Interface.BO;
using Gemini.Core.BL.Interface.DBD;
using Gemini.Core.BL.Interface;

namespace Gemini.Core.BL.BO
{
    public abstract class BaseView<T, BLPlugin>
        : IBindObject, IBaseUnique<long?>, IBase, IAssignable
        where T : IBase, IBindObject, IBaseUnique<long?>
        where BLPlugin : Gemini.Core.BL.Base.BusinessLogicPlugIn
    {
        private T _source = default(T);
        private static BLPlugin _parrentBL = default(BLPlugin);
        private static ITranslator _translator = null;

        public static BLPlugin ParrentBL
        {
            protected get { return _parrentBL; }
            set { _parrentBL = value; }
        }

        public static ITranslator Translator
        {
            protected get { return _translator; }
            set { _translator = value; }
        }

        [Browsable(false)]
        public T Source
        {
            get { return _source; }
        }

        protected BaseView(T Source)
        {
            _source = Source;
        }

        /// <summary>
        /// Looks the name up on the runtime type, so derived view properties are found; a name that
        /// matches no property leaves pi null and GetValue then throws NullReferenceException.
        /// </summary>
        virtual public object GetObjectPropertyValue(string PropertyName)
        {
            PropertyInfo pi = this.GetType().GetProperty(PropertyName);
            return pi.GetValue(this, null);
        }

        virtual public void SetObjectPropertyValue(string PropertyName, object Value)
        {
            PropertyInfo pi = this.GetType().GetProperty(PropertyName);
            // Read-only properties are skipped without error, so the assignment is simply dropped.
            if (pi.CanWrite)
                pi.SetValue(this, Value, null);
        }

        virtual public bool GetPropetyRequired(string PropertyName)
        {
            // With no source, every property counts as optional.
            return _source != null && _source.GetPropetyRequired(PropertyName);
        }

        virtual public bool ValidateValue(string PropertyName, ref object Value, out IPropertyValidationDescription PropertyValidationDescription)
        {
            // Cleared first because an out parameter must be assigned even when the short-circuit
            // skips the source call.
            PropertyValidationDescription = null;
            // With no source, every value passes and the description stays null.
            return _source == null || _source.ValidateValue(PropertyName, ref Value, out PropertyValidationDescription);
        }

        virtual public IProperty GetProperty(string PropertyName)
        {
            // Null is returned both when there is no source and when the source has no entry for
            // the name.
            if (_source != null)
            {
                IBase b = (IBase)_source;
                if (b != null)
                {
                    IBaseProperty bp = b[PropertyName];
                    if (bp != null)
                        return bp.Property;
                }
            }
            return null;
        }

        virtual public void Assign(IAssignable Source)
        {
            // Only a view of the same closed generic type is copied, and the copy goes between the
            // wrapped sources rather than the views; any other argument is ignored.
            if (Source is BaseView<T, BLPlugin>)
            {
                BaseView<T, BLPlugin> bs = (BaseView<T, BLPlugin>)Source;
                this.Source.Assign(bs.Source);
            }
        }

        #region IBaseUnique<long> Members

        /// <summary>
        /// From here on, members call the source directly without the null checks used above, so
        /// they need a view built with a non-null source.
        /// </summary>
        public long? ID
        {
            get { return _source.ID; }
            set { _source.ID = value; }
        }

        #endregion
        #region IBase Members

        public IBaseProperty this[string PropertyName]
        {
            get { return _source[PropertyName]; }
        }

        public string DisplayValue
        {
            get { return _source.DisplayValue; }
        }

        public Gemini.Core.BL.Interface.BO.BaseStateType State
        {
            get { return _source.State; }
        }

        public CacheTypes CacheType()
        {
            return _source.CacheType();
        }

        public void Update()
        {
            _source.Update();
        }

        public void Remove()
        {
            _source.Remove();
        }

        public void Cancel()
        {
            _source.Cancel();
        }

        public bool Validate(out IList<IPropertyValidationDescription> PropertyValidationDescriptionList)
        {
            return _source.Validate(out PropertyValidationDescriptionList);
        }

        public IEnumerable<IBaseProperty> Properties
        {
            get { return _source.Properties; }
        }

        #endregion

        #region IInitializable Members

        public void SetDefaults()
        {
            _source.SetDefaults();
        }
        #endregion
    }
}
