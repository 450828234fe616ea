/*
 * Registry of control action descriptions grouped by name. Three collections are kept in step: a
 * list in insertion order, a dictionary from each description to its group, and a list of distinct
 * group names. Add and Remove update all three. Remove rebuilds the group list from the remaining
 * entries, so groups left with no members disappear.
 */
using System;
using System.Collections.Generic;
using Gemini.Core.WinForms.Controls.Interface;

namespace Gemini.Core.WinForms.Base
{
    public class ControlActionContainer : Gemini.Core.WinForms.Interface.IControlActionContainer
    {
        public static readonly string GROUP_NAVIGATOR = "GROUP_NAVIGATOR";
        public static readonly string GROUP_DATA = "GROUP_DATA";
        public static readonly string GROUP_DATA_DELETE = "GROUP_DATA";
        private List<string> _groups = new List<string>();
        private List<IControlActionDescription> _listControlActionDescription = new List<IControlActionDescription>();
        private Dictionary<IControlActionDescription, string> _dictionaryControlActionDescription = new Dictionary<IControlActionDescription, string>();

        #region Implementation of IControlActionContainer

        public void Add(string GroupName, IControlActionDescription ControlActionDescription)
        {
            // A description already present is ignored, so it keeps the group it was first added
            // with.
            if (_dictionaryControlActionDescription.ContainsKey(ControlActionDescription))
                return;

            _dictionaryControlActionDescription.Add(ControlActionDescription, GroupName);
            _listControlActionDescription.Add(ControlActionDescription);

            if (!_groups.Contains(GroupName))
                _groups.Add(GroupName);
        }

        public void Remove(IControlActionDescription ControlActionDescription)
        {
            if (!_dictionaryControlActionDescription.ContainsKey(ControlActionDescription))
                return;

            _dictionaryControlActionDescription.Remove(ControlActionDescription);
            _listControlActionDescription.Remove(ControlActionDescription);
            // Rebuilt from dictionary values, so group order follows dictionary enumeration rather
            // than first-add order.
            _groups.Clear();
            foreach (String group in _dictionaryControlActionDescription.Values)
            {
                if (!_groups.Contains(group))
                    _groups.Add(group);
            }
        }

        public void Clear()
        {
            _dictionaryControlActionDescription.Clear();
            _listControlActionDescription.Clear();
            _groups.Clear();
        }
        
        public IList<IControlActionDescription> Get()
        {
            // Returns the internal list itself, not a copy.
            return _listControlActionDescription;
        }

        public IList<IControlActionDescription> Get(string GroupName)
        {
            // Builds a new list on each call; order follows the dictionary, and an unknown group
            // yields an empty list.
            List<IControlActionDescription> result = new List<IControlActionDescription>();
            
            foreach (KeyValuePair<IControlActionDescription, string> kvp in _dictionaryControlActionDescription)
            {
                if (kvp.Value.Equals(GroupName))
                {
                    result.Add(kvp.Key);
                }
            }

            return result;
        }

        public int Count
        {
            get
            {
                return _listControlActionDescription.Count;
            }
        }

        public string[] Groups
        {
            get
            {
                // ToArray gives the caller a copy of the group names.
                return _groups.ToArray();
            }
        }

        #endregion
    }
}
