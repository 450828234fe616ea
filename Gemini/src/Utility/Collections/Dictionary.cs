using System;
using System.Collections.Generic;
using Gemini.Core.BL.Interface.BO;

namespace Gemini.Utility.Collections
{
	/// <summary>
	/// Cache of business objects by ID, for screens that show the name of an object another one
	/// points at. It starts from a given list or empty; an ID it does not hold is read once through
	/// RestoreById and kept. When no object has the ID, New gives a blank one (not kept), or, with
	/// no New, the result is null.
	/// </summary>
	public class Dictionary<T> where T : IBaseUnique<long?>
	{
		public delegate T RestoreById(long? ID);
		public delegate T New();

		private System.Collections.Generic.Dictionary<long, T> _dictionary = new System.Collections.Generic.Dictionary<long, T>();
		private RestoreById _restoreById;
		private New _new;

		public Dictionary(RestoreById RestoreById)
			: this(null, RestoreById, null)
		{
		}

		public Dictionary(RestoreById RestoreById, New New)
			: this(null, RestoreById, New)
		{
		}

		public Dictionary(IEnumerable<T> List, RestoreById RestoreById)
			: this(List, RestoreById, null)
		{
		}

		public Dictionary(IEnumerable<T> List, RestoreById RestoreById, New New)
		{
			_restoreById = RestoreById;
			_new = New;

			if (List != null)
			{
				foreach (T item in List)
				{
					if (item != null && item.ID.HasValue)
					{
						_dictionary[item.ID.Value] = item;
					}
				}
			}
		}

		public T Restore(long? ID)
		{
			T result = default(T);

			if (ID.HasValue)
			{
				if (_dictionary.TryGetValue(ID.Value, out result))
				{
					return result;
				}

				if (_restoreById != null)
				{
					result = _restoreById(ID);
				}

				if (result != null)
				{
					_dictionary[ID.Value] = result;
					return result;
				}
			}

			if (_new != null)
			{
				result = _new();
			}
			return result;
		}
	}
}
