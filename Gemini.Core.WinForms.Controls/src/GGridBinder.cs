/*
 * Lets a screen drive a grid through plain events while a GDataManager does the loading, creation
 * and deletion. Its search type has no members. Each data manager event is forwarded to the
 * matching binder event, with the parameter copied into GGridBinderArgs, and a delete result is
 * copied back. Search criteria given to LoadData, Refresh or Exec are stored on the binder, and
 * null goes to the data manager instead, so a handler can read them from CurrentSearchCriteria.
 * Navigation, saving and the toolbar properties pass straight through.
 */
using System;
using System.Collections.Generic;
using Gemini.Core.BL.Interface;
using Gemini.Core.WinForms.Controls.Interface;
using Gemini.Core.WinForms.Controls.Type;

namespace Gemini.Core.WinForms.Controls
{
    #region GridBinder

    /// <summary>
    /// The handler types take GGridBinderArgs, built from the data manager's arguments by the
    /// private handlers at the end of the binder.
    /// </summary>
    public delegate IList<T> GGridBinderListEventHandler<T>(GGridBinderArgs Args);
    public delegate T GGridBinderCreateObjectEventHandler<T>(GGridBinderArgs Args);
    public delegate void GGridBinderDeleteObjectEventHandler<T>(GGridBinderDeleteArgs<T> Args);

    /// <summary>
    /// Parameter of a grid binder action, e.g. the node whose objects are loaded.
    /// </summary>
    public class GGridBinderArgs
    {
        private object _param;

        public GGridBinderArgs(object Param)
        {
            _param = Param;
        }

        public object Param { get { return _param; } }
    }

    /// <summary>
    /// The object to delete; the handler reports the result through Success, which starts false.
    /// </summary>
    public class GGridBinderDeleteArgs<T> : GGridBinderArgs
    {
        private T _object;
        private bool _success;

        public GGridBinderDeleteArgs(T Object, object Param)
            : base(Param)
        {
            _object = Object;
        }

        public T Object { get { return _object; } }

        public bool Success
        {
            get { return _success; }
            set { _success = value; }
        }
    }

    /// <summary>
    /// The older binder of a grid: the screen supplies the objects, new objects and deletions
    /// through its events and keeps its own search criteria, which stay null until it sets them.
    /// Grid, position and toolbar work as in GDataManager, which does the work underneath.
    /// </summary>
    public class GGridBinder<T> : IDataManager
    {
        /// <summary>
        /// An empty search type that only fills the data manager's second type parameter; the
        /// binder passes null wherever the data manager takes criteria.
        /// </summary>
        private class NoSearch : IParamSearch
        {
        }

        #region Fields

        private GDataManager<T, NoSearch> _dataManager;
        private IParamSearch _currentSearchCriteria;

        #endregion

        #region Constructor

        public GGridBinder(GDataGridView DataGridView)
        {
            // The three handlers are attached here, before any load, so every load, new object and
            // delete the data manager starts runs through this binder's events.
            _dataManager = new GDataManager<T, NoSearch>(DataGridView);
            _dataManager.OnLoadData += new GDataManagerListEventHandler<T>(DataManager_OnLoadData);
            _dataManager.OnCreate += new GDataManagerCreateObjectEventHandler<T>(DataManager_OnCreate);
            _dataManager.OnDelete += new GDataManagerDeleteObjectEventHandler<T>(DataManager_OnDelete);
        }

        #endregion

        #region Events

        public event GGridBinderListEventHandler<T> OnLoadData;
        public event GGridBinderCreateObjectEventHandler<T> OnCreate;
        public event GGridBinderDeleteObjectEventHandler<T> OnDelete;

        /// <summary>
        /// Adding and removing go to the inner data manager; the binder keeps no handler list of
        /// its own for these events.
        /// </summary>
        public event EventHandler OnDataLoaded
        {
            add { _dataManager.OnDataLoaded += value; }
            remove { _dataManager.OnDataLoaded -= value; }
        }

        public event EventHandler OnSelectedChanged
        {
            add { _dataManager.OnSelectedChanged += value; }
            remove { _dataManager.OnSelectedChanged -= value; }
        }

        #endregion

        #region Public Members

        public void InitColumns(params string[] PropertyNames)
        {
            _dataManager.InitColumns(PropertyNames);
        }

        /// <summary>
        /// This form leaves the stored search criteria as they are.
        /// </summary>
        public bool LoadData(object Param)
        {
            return _dataManager.LoadData(Param, null);
        }

        public T Current
        {
            get { return _dataManager.Current; }
        }

        public IParamSearch CurrentSearchCriteria
        {
            get { return _currentSearchCriteria; }
            set { _currentSearchCriteria = value; }
        }

        public IList<T> GetObjectCollection()
        {
            return _dataManager.GetObjectCollection();
        }

        #endregion

        #region IDataManager Members

        public string ToolbarName { get { return _dataManager.ToolbarName; } }
        public ControlActionType AllowedActions { get { return _dataManager.AllowedActions; } }
        public bool Visible { get { return _dataManager.Visible; } }
        public int ObjectSelectedIndex { get { return _dataManager.ObjectSelectedIndex; } }
        public int ObjectListCount { get { return _dataManager.ObjectListCount; } }

        /// <summary>
        /// Search criteria given here become the binder's own; the objects come from OnLoadData.
        /// </summary>
        public bool LoadData(object Param, IParamSearch ParamSearch)
        {
            // A null ParamSearch keeps the previous criteria instead of clearing them; only
            // assigning CurrentSearchCriteria can reset them to null.
            if (ParamSearch != null)
                _currentSearchCriteria = ParamSearch;
            return _dataManager.LoadData(Param, null);
        }

        public bool Refresh(object Param, IParamSearch ParamSearch)
        {
            if (ParamSearch != null)
                _currentSearchCriteria = ParamSearch;
            return _dataManager.Refresh(Param, null);
        }

        public bool Exec(IControlActionKey ControlActionKey, object Param, IParamSearch ParamSearch)
        {
            if (ParamSearch != null)
                _currentSearchCriteria = ParamSearch;
            return _dataManager.Exec(ControlActionKey, Param, null);
        }

        public bool First(object Param) { return _dataManager.First(Param); }
        public bool Prev(object Param) { return _dataManager.Prev(Param); }
        public bool Next(object Param) { return _dataManager.Next(Param); }
        public bool Last(object Param) { return _dataManager.Last(Param); }
        public bool New(object Param) { return _dataManager.New(Param); }
        public bool Save(object Param) { return _dataManager.Save(Param); }
        public bool Delete(object Param) { return _dataManager.Delete(Param); }
        public bool Move(object Param, bool Up) { return _dataManager.Move(Param, Up); }

        #endregion

        #region Private Members

        /// <summary>
        /// Without an OnLoadData handler the grid gets an empty list.
        /// </summary>
        private IList<T> DataManager_OnLoadData(GDataManagerArgs Args)
        {
            return OnLoadData != null ? OnLoadData(new GGridBinderArgs(Args.Param)) : new List<T>();
        }

        private T DataManager_OnCreate(GDataManagerArgs Args)
        {
            // Without an OnCreate handler the result is default(T), which is null for reference
            // types.
            return OnCreate != null ? OnCreate(new GGridBinderArgs(Args.Param)) : default(T);
        }

        private void DataManager_OnDelete(GDataManagerDeleteArgs<T> Args)
        {
            // A fresh args object starts with Success false, so without an OnDelete handler the
            // deletion is reported as failed; a handler must set Success to true.
            GGridBinderDeleteArgs<T> deleteArgs = new GGridBinderDeleteArgs<T>(Args.Object, Args.Param);
            if (OnDelete != null)
                OnDelete(deleteArgs);
            // Copied back after the handler has run, so the data manager sees the handler's
            // result.
            Args.Success = deleteArgs.Success;
        }

        #endregion
    }

    #endregion
}
