/*
 * Keeps named elements in a dictionary that is created on the first Add or the first enumeration.
 * Every other member checks it for null first. Subclasses add entries through the protected Add,
 * which ignores duplicate keys. Callers can update, remove, clear, look up by key and enumerate a
 * copy of the key/element pairs.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using Gemini.Core.BL.Base;

namespace Gemini.Utility.Collections
{
	public abstract class Repository : IEnumerable
	{
		private Dictionary<string, Repository.Element> _elementDictionary;

		protected Dictionary<string, Repository.Element> ElementDictionary
		{
			get
			{
				return _elementDictionary;
			}
		}

		public Repository()
		{
		}

		/// <summary>
		/// Returns false and keeps the existing element when Key is already present. A null Key
		/// throws, because Dictionary rejects null keys.
		/// </summary>
		protected bool Add(string Key, Repository.Element Element)
		{
			if (_elementDictionary == null)
			{
				_elementDictionary = new Dictionary<string, Repository.Element>();
			}
			if (!_elementDictionary.ContainsKey(Key))
			{
				_elementDictionary.Add(Key, Element);
				return true;
			}
			return false;
		}

    /// <summary>
    /// Replaces an element's Value only when it already holds a non-null value of exactly the same
    /// runtime type. For example, an int element accepts 5 but not 5L or "5". A null Value throws
    /// NullReferenceException when the key holds a non-null value.
    /// </summary>
    public bool Update(string PropertyName, object Value)
    {
      if (_elementDictionary != null)
      {
        if (_elementDictionary.ContainsKey(PropertyName) && _elementDictionary[PropertyName].Value != null && _elementDictionary[PropertyName].Value.GetType() == Value.GetType())
        {
          _elementDictionary[PropertyName].Value = Value;
          return true;
        }
 	      return false;
      }
      return false;
    }

		public bool Remove(string PropertyName)
		{
			if (_elementDictionary != null)
			{
				if (_elementDictionary.ContainsKey(PropertyName))
				{
					_elementDictionary.Remove(PropertyName);
					return true;
				}
				return false;
			}
			return false;
		}

		public void Clear()
		{
			if (_elementDictionary != null)
			{
				_elementDictionary.Clear();
			}
		}
		
		/// <summary>
		/// Returns the Element wrapper, not its Value. It gives null both for a missing key and
		/// before anything was added.
		/// </summary>
		public object this[string PropertyName]
		{
			get
			{
				if (_elementDictionary != null)
				{
					if (_elementDictionary.ContainsKey(PropertyName))
					{
						return _elementDictionary[PropertyName];
					}
					return null;
				}
				return null;
			}
		}

		public IEnumerator GetEnumerator()
		{
			return new Repository.ElementEnumerator(this);
		}

		public abstract class Element
		{
			protected object _value;

			public object Value
			{
				get
				{
					return _value;
				}
				set
				{
					_value = value;
				}
			}

			protected Element()
			{
			}
		}

		/// <summary>
		/// Walks a copy of the pairs taken at construction, so later changes to the repository
		/// don't affect a running loop. Current yields a KeyValuePair of string and Element as
		/// object.
		/// </summary>
		private class ElementEnumerator : IEnumerator
		{
			private List<KeyValuePair<string, Repository.Element>> _list;
			
			private int _position = -1;

			public ElementEnumerator(Repository Repository)
			{
				this._position = -1;
				// Enumerating an empty repository leaves its dictionary created but empty.
				if (Repository._elementDictionary == null)
				{
					Repository._elementDictionary = new Dictionary<string, Repository.Element>();
				}
				this._list = new List<KeyValuePair<string, Repository.Element>>(Repository._elementDictionary);
			}

			/// <summary>
			/// The position starts at -1, so with three pairs MoveNext returns true for indexes 0,
			/// 1 and 2 and false at 3.
			/// </summary>
			public bool MoveNext()
			{
				_position++;
				return (_position < _list.Count);
			}

			public void Reset()
			{
				_position = -1;
			}
			
			public object Current
			{
				get
				{
					try
					{
						return _list[_position];
					}
					catch (IndexOutOfRangeException)
					{
						throw new InvalidOperationException();
					}
				}
			}
		}
	}
}
