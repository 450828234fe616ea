/*
 * Business logic for school years, passing storage to DAL.SchoolYear and turning exceptions into
 * MethodResult entries. RestoreActive makes sure an active year can always be returned, creating
 * one when none is flagged active. New makes the new year the active one by clearing the flag on
 * the years that were active before it. CacheBL keeps years by ID so that a class's school year
 * can be looked up repeatedly without reading the store each time.
 */
using System.Collections.Generic;
using Gemini.Core.BL.Base;
using System.Linq;
using System;
using LORLARIA.ZB.N1200.ELearning.BL.BO;
using Gemini.Core.BL.Interface.BO;
using Exception = System.Exception;

namespace LORLARIA.ZB.N1200.ELearning.BL
{
  public partial class ZSBELearning : Gemini.Core.BL.Base.BusinessLogicPlugIn
  {
    public class SchoolYearBL : Gemini.Core.BL.Base.BusinessLogicPlugInClass<ZSBELearning>
    {
      public SchoolYearBL(ZSBELearning BL)
        : base(BL)
      {
      }

      /// <summary>
      /// Smaže všechny SchoolYear.
      /// </summary>
      public MethodResult Delete()
      {
        MethodResult R = new MethodResult();
        try
        {
          // An exception here is recorded in R rather than thrown to the caller.
          this.BLP.DAL.SchoolYear.Delete();
        }
        catch (Exception E)
        {
          R.Add(E);
        }
        return R;
      }

      /// <summary>
      /// Vrací všecky SchoolYear.
      /// </summary>
      public List<BO.SchoolYear> Restore()
      {
        // An empty Search has no filters set and is used to fetch every school year.
        BO.SchoolYear.Search S = new BO.SchoolYear.Search();
        return this.BLP.DAL.SchoolYear.Restore(S);
      }

      public BO.SchoolYear RestoreActive()
      {
        BO.SchoolYear.Search S = new BO.SchoolYear.Search();
        S.IsActive = true;
        // When no year is active, one is created through New, named "Y/Y+1" for current calendar
        // year Y, and it becomes the active year.
        BO.SchoolYear SchoolYear = this.BLP.DAL.SchoolYear.RestoreTopOne(S);
        if (SchoolYear == null)
          SchoolYear = New(string.Format("{0}/{1}", DateTime.Now.Year, DateTime.Now.Year + 1));
        return SchoolYear;
      }

      public BO.SchoolYear Restore(IBaseUnique<long?> BO)
      {
        BO.SchoolYear SchoolYear = null;
        if (BO != null)
        {
          // A null object or a null ID yields null without reaching the store.
          if (BO.ID != null)
            SchoolYear = Restore(BO.ID);
        }
        return SchoolYear;
      }

      /// <summary>
      /// Vrací SchoolYear.
      /// </summary>
      public BO.SchoolYear Restore(long? ID)
      {
        BO.SchoolYear SchoolYear = null;
        if (ID != null)
          SchoolYear = this.BLP.DAL.SchoolYear.Restore(ID);
        return SchoolYear;
      }

      /// <summary>
      /// Vytvoří nebo upraví SchoolYear.
      /// </summary>
      /// <param name="SchoolYear">SchoolYear</param>
      public MethodResult Save(BO.SchoolYear SchoolYear)
      {
        MethodResult R = new MethodResult();
        try
        {
          // A null year is reported as failure, a set ID means update and a missing ID means
          // create, and any exception is added to R.
          if (SchoolYear == null)
            R.SetSuccess = false;
          else
            if (SchoolYear.ID != null)
              R.SetSuccess = this.BLP.DAL.SchoolYear.Update(SchoolYear);
            else
              R.SetSuccess = this.BLP.DAL.SchoolYear.Create(SchoolYear);
        }
        catch (Exception E)
        {
          R.Add(E);
        }
        return R;
      }

      public BO.SchoolYear New(string Name)
      {
        BO.SchoolYear SchoolYear = null;
        BO.SchoolYear.Search s = new BO.SchoolYear.Search();
        s.IsActive = true;
        // The active years are read before the new year is saved, so the new year is not in this
        // list and stays active after the loop below.
        var active = this.BLP.DAL.SchoolYear.Restore(s);
        if (!string.IsNullOrEmpty(Name))
        {
          SchoolYear = this.BLP.DAL.SchoolYear.New();
          SchoolYear.IsActive = true;
          SchoolYear.IsClosed = false;
          SchoolYear.Name = Name;
          // Appends the new year at the end of the ordering: with 3 stored years it gets Weight 4.
          SchoolYear.Weight = this.BLP.DAL.SchoolYear.Count() + 1;
          Save(SchoolYear);
        }
        // This loop also runs when Name is null or empty, so the previously active years are
        // deactivated even though no year is created and null is returned.
        foreach (var school in active)
        {
          school.IsActive = false;
          Save(school);
        }
        return SchoolYear;
      }

      public MethodResult Close(SchoolYear SchoolYear)
      {
        MethodResult R = new MethodResult();

        return R;
      }

      public MethodResult Remove(BO.SchoolYear SchoolYear)
      {
        MethodResult R = new MethodResult();
        try
        {
          // Any exception from the DAL is added to R.
          R.SetSuccess = this.BLP.DAL.SchoolYear.Remove(SchoolYear);
        }
        catch (Exception E)
        {
          R.Add(E);
        }
        return R;
      }

      /// <summary>
      /// Created on first access of Cache and reused afterwards, so the cached entries last as long
      /// as this SchoolYearBL instance.
      /// </summary>
      private SchoolYearBL.CacheBL _CacheBL = null;
      public SchoolYearBL.CacheBL Cache
      {
        get
        {
          if (_CacheBL == null)
            _CacheBL = new SchoolYearBL.CacheBL(this.BLP);
          return _CacheBL;
        }
      }

      public class CacheBL : Gemini.Core.BL.Base.BusinessLogicPlugInClass<ZSBELearning>
      {
        /// <summary>
        /// Stays null until CacheDictionary is first read.
        /// </summary>
        private Dictionary<long, BO.SchoolYear> _cacheDictionary;

        protected Dictionary<long, BO.SchoolYear> CacheDictionary
        {
          get
          {
            // Filled once from the store on first use; years saved later are added on lookup.
            if (_cacheDictionary == null)
            {
              _cacheDictionary = new Dictionary<long, BO.SchoolYear>();
              // Dictionary.Add throws on a repeated key and .Value throws on a null ID, so every
              // stored year must have a distinct, non-null ID.
              List<BO.SchoolYear> list = this.BLP.SchoolYear.Restore();
              foreach (var SchoolYear in list)
                _cacheDictionary.Add(SchoolYear.ID.Value, SchoolYear);
            }
            return _cacheDictionary;
          }
        }

        /// <summary>
        /// Konstruktor.
        /// </summary>
        public CacheBL(ZSBELearning BL)
          : base(BL)
        {
        }

        public BO.SchoolYear Restore(BO.Class Class)
        {
          BO.SchoolYear SchoolYear = null;
          if (Class != null)
          {
            // A null SchoolYearID gives null. A cache hit fills SchoolYear through out, and a miss
            // falls back to the store and caches the year only when one is found.
            if (Class.SchoolYearID != null && !CacheDictionary.TryGetValue(Class.SchoolYearID.Value, out SchoolYear))
            {
              SchoolYear = this.BLP.SchoolYear.Restore(Class.SchoolYearID);
              if (SchoolYear != null)
                CacheDictionary[Class.SchoolYearID.Value] = SchoolYear;
            }
          }
          return SchoolYear;
        }

        public string RestoreName(BO.Class Class)
        {
          // The empty string covers a null class, a class without a year ID, and an ID that
          // matches no stored year.
          string name = string.Empty;
          var SchoolYear = Restore(Class);
          if (SchoolYear != null)
            name = SchoolYear.Name;
          return name;
        }
      }
    }
  }
}
