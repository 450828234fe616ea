/*
 * Wraps a User business object for display and exposes its name, group name and creation date as
 * strings. Group names are looked up in a single static dictionary that all instances share. That
 * dictionary is built on first use from the groups restored through the parent business logic.
 */
using System.Collections.Generic;

using BO = LORLARIA.FM.N001.Account.BL.BO;
using BL = LORLARIA.FM.N001.Account.BL;

using Gemini.Core.BL.BO;
using Gemini.Utility.Collections;

namespace LORLARIA.FM.N001.Account.WinForms.User
{
  public class UserView : BaseView<BO.User, BL.Account>
  {
    /// <summary>
    /// Static and filled on the first lookup, after which no code in this file refreshes it.
    /// </summary>
    private static Dictionary<BO.Group> _dictionaryGroup;

    public UserView(BO.User User)
      : base(User)
    {
    }

    #region Properties

    public string Name
    {
      get
      {
        return Source.DisplayValue;
      }
    }

    public string Group
    {
      get
      {
        return GetGroup();
      }
    }

    public string CreateDate
		{
			get
			{
        return Source.Extension.CreateDate.ToString();
			}
		}

    protected string GetGroup()
    { 
      // Without a source user or a group ID, the result is an empty string.
      if (Source != null && Source.GroupID != null)
      {
        if(_dictionaryGroup == null)
        {
          // Receives the restored group list and the Group.Restore and Group.New methods.
          _dictionaryGroup = new Dictionary<BO.Group>(
            ParrentBL.Group.Restore(),
            ParrentBL.Group.Restore,
            ParrentBL.Group.New
            );
        }

        return _dictionaryGroup.Restore((long)Source.GroupID).Name;
      }

      return string.Empty;
    }
    #endregion
  }
}
