/*
 * Holds a description command's text, type, timeout and parameters. Parameters are kept in
 * insertion order for enumeration and by name for lookup. A subclass supplies the text and
 * parameters through the two abstract initializers, which the constructor runs at once, text
 * first. ResultParamValue turns the optional result parameter into a long for callers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Gemini.Core.BL.Interface.BO;
using Gemini.Core.BL.Interface.DBD;

namespace Gemini.Core.BL.DBD
{
    /// <summary>
    /// Command of a table description: its text and its parameters, found by name.
    /// </summary>
    public abstract class Command<TBO> : ICommand, IDisposable
        where TBO : IBase
    {
        /// <summary>
        /// Seconds a command may run.
        /// </summary>
        private const int DEFAULT_TIME_OUT = 600;

        protected IDBD<TBO> _DBD;
        protected string _commandText;
        protected IParam _resultParam;
        protected int _timeOut = DEFAULT_TIME_OUT;
        private CommandType _commandType;
        private List<IParam> _paramList = new List<IParam>();
        private Dictionary<string, IParam> _paramDictionary = new Dictionary<string, IParam>();

        /// <summary>
        /// The abstract initializers run inside this base constructor, before any subclass
        /// constructor body. They can therefore rely only on the description passed here and on
        /// field initializers.
        /// </summary>
        protected Command(IDBD<TBO> DBD, CommandType CommandType)
        {
            _DBD = DBD;
            _commandType = CommandType;
            InitializeCommandText();
            InitializeParametrs();
        }

        protected abstract void InitializeParametrs();

        protected abstract void InitializeCommandText();

        /// <summary>
        /// A repeated name is appended to the list again but replaces the earlier entry in the
        /// dictionary, so enumeration sees both while the indexer returns the last one.
        /// </summary>
        protected void Add(IParam Param)
        {
            _paramList.Add(Param);
            _paramDictionary[Param.Name] = Param;
        }

        public IParam this[string ParamName]
        {
            // An unknown name throws KeyNotFoundException rather than returning null.
            get { return _paramDictionary[ParamName]; }
        }

        public int Count
        {
            get { return _paramList.Count; }
        }

        public CommandType CommandType
        {
            get { return _commandType; }
        }

        public string CommandText
        {
            get { return _commandText; }
        }

        public int TimeOut
        {
            get { return _timeOut; }
        }

        /// <summary>
        /// Called before the command goes to the driver; the parameters are built with the command.
        /// </summary>
        public virtual void Prepare()
        {
        }

        public IParam ResultParam
        {
            get { return _resultParam; }
        }

        public long ResultParamValue
        {
            get
            {
                // A missing result parameter, null or DBNull gives 0, and an int 42 gives 42L. A
                // value Convert.ToInt64 cannot handle throws.
                return (_resultParam == null || _resultParam.Value == null || _resultParam.Value == DBNull.Value) ? 0L : Convert.ToInt64(_resultParam.Value);
            }
        }

        public IEnumerator<IParam> GetEnumerator()
        {
            return _paramList.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return _paramList.GetEnumerator();
        }

        public virtual void Dispose()
        {
        }
    }

    /// <summary>
    /// Command that a description defines for its own procedure.
    /// </summary>
    public abstract class CustomCommand<TBO> : Command<TBO>
        where TBO : IBase
    {
        protected CustomCommand(IDBD<TBO> DBD, CommandType CommandType)
            : base(DBD, CommandType)
        {
        }
    }
}
