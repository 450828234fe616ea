/*
 * Generic business object for a named variable stored per client, where T sets the type of Value,
 * e.g. bool? for RepositoryBool. All three properties go through the inherited by-name value
 * store.
 */
using LORLARIA.FM.N000.Base.BL.BO;

namespace LORLARIA.FM.N005.VariableRepository.BL.BO
{
/// <summary>
/// Родительский класс для Repository объектов
/// </summary>
    public abstract class RepositoryBase<T> : Base
    {
        #region Initialization/Validation

        public RepositoryBase(Gemini.Core.BL.Interface.DBD.IDBDBase DBDBase)
            : base(DBDBase)
        { }

        #endregion

        public long? ClientID
        {
            get { return GetValue<long?>("ClientID"); }
            set { SetValue("ClientID", value); }
        }

        public string Name
        {
            get { return GetValue<string>("Name"); }
            set { SetValue("Name", value); }
        }

        public T Value
        {
            // Read under the key Value and requested as T, so T must suit whatever the table's
            // Value column yields.
            get { return GetValue<T>("Value"); }
            set { SetValue("Value", value); }
        }
    }
}
