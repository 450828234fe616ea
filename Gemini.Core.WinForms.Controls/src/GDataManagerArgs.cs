/*
 * Defines a chain of event argument classes. The base carries a parameter, search settings and a
 * refresh flag. The generic layer adds the affected object and its index, the drag-move layer adds
 * a target index and a Success result, and the move layer adds the target object. Every value is
 * fixed at construction except Success, which a handler sets so the caller can read it back.
 */
namespace Gemini.Core.WinForms.Controls
{
    using System;
    using Gemini.Core.BL;
    using Gemini.Core.BL.Interface;

    public class GDataManagerArgs
    {
        object _param = null;
        IParamSearch _paramSearch = null;
        bool _refresh = false;

        /// <summary>
        /// Refresh defaults to false.
        /// </summary>
        public GDataManagerArgs(object Param, IParamSearch ParamSearch)
            : this(Param, ParamSearch, false)
        {
        }

        public GDataManagerArgs(object Param, IParamSearch ParamSearch, bool Refresh)
        {
            _param = Param;
            _refresh = Refresh;
            _paramSearch = ParamSearch;
        }

        public object Param { get { return _param; } }
        public IParamSearch ParamSearch { get { return _paramSearch; } }
        public bool Refresh { get { return _refresh; } }
    }

    public class GDataManagerArgs<T> : GDataManagerArgs
    {
        T _object = default(T);
        int _index = -1;

        public GDataManagerArgs(T Object, int Index, object Param, IParamSearch ParamSearch, bool Refresh)
            : base(Param, ParamSearch, Refresh)
        {
            _object = Object;
            _index = Index;
        }

        /// <summary>
        /// Chains to the full constructor with Refresh set to false. The body then assigns the same
        /// object and index a second time.
        /// </summary>
        public GDataManagerArgs(T Object, int Index, object Param, IParamSearch ParamSearch)
            : this(Object, Index, Param, ParamSearch, false)
        {
            _object = Object;
            _index = Index;
        }

        public T Object { get { return _object; } }
        public int Index { get { return _index; } }
    }

    public class GDataManagerDragMoveArgs<T> : GDataManagerArgs<T>
    {
        private bool _success = false;
        private int _indexTo = -1;

        /// <summary>
        /// IndexFrom is stored as the inherited Index.
        /// </summary>
        public GDataManagerDragMoveArgs(T Object, int IndexFrom, int IndexTo, object Param, IParamSearch ParamSearch)
            : base(Object, IndexFrom, Param, ParamSearch)
        {
            _indexTo = IndexTo;
        }

        public int IndexTo
        {
            get { return _indexTo; }
        }

        /// <summary>
        /// Starts as false and stays false unless a handler sets it.
        /// </summary>
        public bool Success
        {
            set
            {
                _success = value;
            }
            get
            {
                return _success;
            }
        }
    }

    public class GDataManagerMoveArgs<T> : GDataManagerDragMoveArgs<T>
    {
        T _objectTo = default(T);

        public GDataManagerMoveArgs(T ObjectFrom, int IndexFrom, T ObjectTo, int IndexTo, object Param, IParamSearch ParamSearch)
            : base(ObjectFrom, IndexFrom, IndexTo, Param, ParamSearch)
        {
            _objectTo = ObjectTo;
        }

        public T ObjectTo { get { return _objectTo; } }

        /// <summary>
        /// True when the target index is below the source index. For example, moving from 5 to 2
        /// gives true, and equal indexes give false.
        /// </summary>
        public bool IsToUp
        {
            get { return (IndexTo < Index); }
        }
    }
}
