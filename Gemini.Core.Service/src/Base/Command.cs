/*
 * Gathers one command from a series of integer codes. The first code goes to SetCommandType, which
 * picks the CommandType and sets CommandTypeSetted. Each later code is meant for Add, which
 * appends it as a parameter. Callers check CommandTypeSetted to decide which of the two a code
 * goes to, and read the parameters back through the indexer, Count or enumeration in the order
 * they were added.
 */
using System;
using System.Collections.Generic;

using Gemini.Core.Service.Interface;

namespace Gemini.Core.Service.Base {
    /// <summary>
    /// Command class for our service
    /// </summary>
    public class Command : ICommand {

        #region Variables
        /// <summary>
        /// False until SetCommandType runs; calling it again overwrites the type and source ID
        /// instead of adding a parameter.
        /// </summary>
        private Boolean _commandTypeSetted;

        private int _sourceCommandID;
        private List<int> _params = new List<int>();
        private CommandType _commandType = CommandType.None;

        #endregion

        #region Constructors

        public Command() {
            this._commandTypeSetted = false;
        }

        #endregion

        /// <summary>
        /// Throws ArgumentOutOfRangeException when Index is negative or not below Count, as
        /// List&lt;int&gt; does.
        /// </summary>
        public int this[int Index] {
            get { return this._params[Index]; }
        }

        public Boolean CommandTypeSetted {
            get {
                return _commandTypeSetted;
            }
        }

        public void SetCommandType(int SourceCommandID) {
            this._commandTypeSetted = true;
            this._commandType = CommandType.None;
            this._sourceCommandID = SourceCommandID;



            // Matches the raw code against each defined CommandType value; for example 13 gives
            // Stop and 35 gives PluginPause.
            foreach (CommandType item in Enum.GetValues(typeof(CommandType))) {
                if (this._sourceCommandID == (int)item) {
                    this._commandType = item;
                    break;
                }
            }

            // Unmatched codes fall back by range: 20 stays None, while 40 becomes PluginNone
            // because it is 30 or more.
            if (this._commandType == CommandType.None) {
                if (this._sourceCommandID < 30) {
                    this._commandType = CommandType.None;
                } else {
                    this._commandType = CommandType.PluginNone;
                }
            }
        }

        /// <summary>
        /// CommandType to see if command has Pause, Start or Stop action
        /// </summary>
        public CommandType CommandType {
            get {
                return this._commandType;
            }
        }

        #region IUserCommand Members

        /// <summary>
        /// SourceCommandID
        /// </summary>
        public int SourceCommandID {
            get {
                return this._sourceCommandID;
            }
        }

        public int Count {
            get {
                return this._params.Count;
            }
        }

        public void Add(int CommandID) {
            this._params.Add(CommandID);
        }

        public IEnumerator<int> GetEnumerator() {
            return this._params.GetEnumerator();
        }

        #endregion

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return this._params.GetEnumerator();
        }

        #endregion
    }
}
