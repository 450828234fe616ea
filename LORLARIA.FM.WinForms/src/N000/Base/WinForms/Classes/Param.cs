/*
 * Carries the state handed to a module form: a show mode, the business objects being shown, and
 * optional client ID, object ID, validity flag, title and tag. The objects are kept in one list:
 * Object reads or appends to it, and ObjectList replaces its contents. The constructors, the
 * Object setter and the ObjectID setter each update the inherited _instanceID. An explicitly set
 * object ID takes precedence over the ID of the current object.
 */
using System;
using System.Collections.Generic;

using BO = LORLARIA.FM.N000.Base.BL.BO;
using WinForms = LORLARIA.FM.N000.Base.WinForms;
using Gemini.Core.WinForms.Interface;

namespace LORLARIA.FM.N000.Base.WinForms.Classes
{
  /// <summary>
  /// Parametr dla formatek modułowych
  /// </summary>
  public class Param : Gemini.Core.WinForms.Base.Param, IParam, Gemini.Core.WinForms.Interface.IParam
  {
    #region protected fields

    /// <summary>
    /// Explicit object ID; when it is null, ObjectID falls back to the ID of Object.
    /// </summary>
    protected long? _objectID;

    protected long? _clientID;

    protected bool? _isObjectValid;

    protected string _objectTitle;

    protected object _tag;

    /// <summary>
    /// Shared backing list for both Object and ObjectList; it stays null until a non-null object or
    /// list is assigned.
    /// </summary>
    protected List<BO.Base> _listSearchResult;

    #endregion

    #region Constructors

    public Param()
      : this(ShowMode.View)
    {
    }

    public Param(BO.Base InitialObject)
      : this(ShowMode.View, InitialObject)
    {
    }

    public Param(ShowMode ShowMode)
      : this(ShowMode, null)
    {
    }

    public Param(ShowMode ShowMode, BO.Base InitialObject)
    {
      _showMode = ShowMode;
      // Assigning Object already sets _instanceID, but the branches below overwrite it according
      // to the show mode.
      Object = InitialObject;

      if (_showMode == ShowMode.CreateNew)
      {                
        // In CreateNew mode the instance ID comes from GetNextInstance, even when InitialObject
        // has an ID.
        _instanceID = GetNextInstance();
      }
      else if (ObjectID != null)
      {
        // For example, Param(ShowMode.View, obj) where obj.ID is 42 gives ObjectID 42, so
        // _instanceID becomes 42.
        _instanceID = (long)ObjectID;
      }
      else
      {
        _instanceID = 0;
      }
    }

    #endregion

    #region protected methods

		/// <summary>
		/// Metoda określająca czy ma zostać wyswietlony komunikat o braku uprawnień.
		/// </summary>
		/// <returns>Domyślnie zwraca true</returns>
		protected virtual bool GetDisplayNoRightsMessage()
    {
      return true;
    }

    #endregion

    #region Properties

		/// <summary>
		/// Goes through the virtual GetDisplayNoRightsMessage so that derived parameters can change
		/// the answer.
		/// </summary>
		public bool DisplayNoRightsMessage
		{
			get
			{
				return GetDisplayNoRightsMessage();
			}
		}

		public virtual BO.Base Object
    {
      get
      {
        if (_listSearchResult != null && _listSearchResult.Count > 0)
        {
          // Object is always the first list entry, even after other objects have been appended.
          return _listSearchResult[0];
        }

        return null;
      }

      set
      {
        if(value != null)
        {
          if(_listSearchResult == null)
          {
            _listSearchResult = new List<BO.Base>();
          }

          // An object already in the list is not added again, but _instanceID is still refreshed.
          if (!_listSearchResult.Contains(value))
          {
            _listSearchResult.Add(value);
          }

          // ObjectID prefers _objectID, so a previously set explicit ID wins over the new object's
          // ID.
          _instanceID = ObjectID ?? 0;
        }
        else 
        {
          if (_listSearchResult != null && _listSearchResult.Contains(value))
          {
          _listSearchResult.Remove(value);
          }

          // Assigning null always resets the instance ID to 0, even if the list still holds
          // objects.
          _instanceID = 0;
        }
      }
    }

    public virtual IList<BO.Base> ObjectList
    {
      get
      {
        return _listSearchResult;
      }
      set
      {
        if (value != null)
        {
          if (_listSearchResult == null)
          {
            _listSearchResult = new List<BO.Base>();
          }

          // The items are copied before Clear, so assigning the list's own instance back does not
          // empty it.
          List<BO.Base> items = new List<BO.Base>(value);
          _listSearchResult.Clear();
          _listSearchResult.AddRange(items);
          
        }
        else if(_listSearchResult != null)
        {
          // Assigning null clears the existing list but keeps the instance, so Object then returns
          // null.
          _listSearchResult.Clear();
        }
      }
    }

    public long? ClientID
    {
      get
      {
        return _clientID;
      }
      set
      {
        _clientID = value;
      }
    }

    public long? ObjectID
    {
      get
      {
        if (_objectID != null)
        {
          return _objectID;
        }

        if (Object != null)
        {
          return Object.ID;
        }

        return null;
      }
      set
      {
        _objectID = value;
        // Setting null clears the explicit ID but leaves _instanceID unchanged.
        if(_objectID != null)
        {
          _instanceID = (long)_objectID;
        }
      }
    }

    public bool? IsObjectValid
    {
      get
      {
        return _isObjectValid;
      }
      set
      {
        _isObjectValid = value;
      }
    }

    public string ObjectTitle
    {
      get
      {
        return _objectTitle;
      }
      set
      {
        _objectTitle = value;
      }
    }

    public object Tag
    {
      get
      {
        return _tag;
      }
      set
      {
        _tag = value;
      }
    }

    
    #endregion

  }
}
