/*
 * Provides the business logic for grading scales. Evaluation sheets are the global grade rows with
 * From and To bounds and a weight; EvaluationSheet_Class rows are per-class copies of them.
 * EvaluationSheetBL passes create, read, update and delete calls to the data layer and records
 * outcomes and exceptions in a MethodResult instead of throwing. Its nested ViewBL, ClassBL and
 * CacheBL are each built on the first read of their property and then reused, and all of them
 * reach the data layer through the shared BLP. ClassBL.Create copies every sheet into rows for one
 * class. ViewBL turns points into a percentage and asks the view store for a matching grade row.
 * CacheBL loads all sheets once into a dictionary keyed by ID.
 */
using System.Linq;
using Gemini.Core.BL.Base;
using Gemini.Core.BL.Interface.BO;
using RemoveEvents = Gemini.Dictionary.Text.RemoveEvents;
using SaveEvents = Gemini.Dictionary.Text.SaveEvents;
using System.Collections.Generic;
using System;
using LORLARIA.ZB.N1200.ELearning.BL.BO;
using View = LORLARIA.ZB.N1200.ELearning.BL.BO.View;
using Exception = System.Exception;

namespace LORLARIA.ZB.N1200.ELearning.BL
{
  public partial class ZSBELearning : Gemini.Core.BL.Base.BusinessLogicPlugIn
  {
    public partial class EvaluationSheetBL : Gemini.Core.BL.Base.BusinessLogicPlugInClass<ZSBELearning>, Gemini.Core.BL.Interface.IBORestoreByID
    {
      /// <summary>
      /// Backing field for View; it stays null until View is first read and then holds the same
      /// instance.
      /// </summary>
      private ViewBL _view = null;

      public EvaluationSheetBL(ZSBELearning BL)
        : base(BL)
      {
      }

      /// <summary>
      /// Returns every sheet from the store with no filter applied.
      /// </summary>
      public List<BO.EvaluationSheet> Restore()
      {
        return this.BLP.DAL.EvaluationSheet.Restore();
      }

      public MethodResult Delete()
      {
        // Any exception from the bulk delete is added to the result, so callers learn of failure
        // only by checking the result.
        MethodResult R = new MethodResult();
        try
        {
          this.BLP.DAL.EvaluationSheet.Delete();
        }
        catch (Exception E)
        {
          R.Add(E);
        }
        return R;
      }

      /// <summary>
      /// Uloží aktuální změny v EvaluationSheet.
      /// </summary>
      /// <param name="EvaluationSheet">EvaluationSheet</param>
      public MethodResult Save(BO.EvaluationSheet EvaluationSheet)
      {
        MethodResult R = new MethodResult();
        try
        {
          // A null sheet marks the result failed but adds no event. A sheet with an ID is updated
          // and one without an ID is created.
          if (EvaluationSheet == null)
            R.SetSuccess = false;
          else
            if (EvaluationSheet.ID != null)
              R.SetSuccess = this.BLP.DAL.EvaluationSheet.Update(EvaluationSheet);
            else
              R.SetSuccess = this.BLP.DAL.EvaluationSheet.Create(EvaluationSheet);
        }
        catch (Exception E) { R.Add(SaveEvents.Exception.Value, E); }
        return R;
      }

      /// <summary>
      /// Odstraní EvaluationSheet.
      /// </summary>
      /// <param name="EvaluationSheet">EvaluationSheet</param>
      public MethodResult Remove(BO.EvaluationSheet EvaluationSheet)
      {
        MethodResult R = new MethodResult();
        // A null sheet skips the store, and the result is returned exactly as it was constructed.
        if (EvaluationSheet != null)
        {
          try
          {
            R.SetSuccess = this.BLP.DAL.EvaluationSheet.Remove(EvaluationSheet);
            // A false result from the store is recorded as a failure event, separate from
            // exceptions.
            if (!R.Success)
              R.Add(RemoveEvents.Failed.Value, false);
          }
          catch (Exception e)
          {
            R.Add(RemoveEvents.Exception.Value, e);
          }
        }
        return R;
      }

      public BO.EvaluationSheet New()
      {
        // Pass the returned object to Save to store it, as ClassBL.Create does with New rows.
        return this.BLP.DAL.EvaluationSheet.New();
      }

      public int Count()
      {
        return this.BLP.DAL.EvaluationSheet.Count();
      }

      /// <summary>
      /// Counts the classes of the school rather than evaluation sheets; the school must not be
      /// null.
      /// </summary>
      public int Count(School School)
      {
        // The school's ID is the only filter, and the number comes from the class store.
        Class.Search S = new Class.Search();
        S.SchoolID = School.ID;
        return this.BLP.DAL.Class.Count(S);
      }
      public ViewBL View
      {
        get
        {
          // Built on the first read and reused, so every caller shares one ViewBL.
          if (_view == null)
            _view = new ViewBL(this.BLP);
          return _view;
        }
      }

      public ClassBL Class
      {
        get
        {
          // Built on the first read; its backing field is declared just below the property.
          if (_ClassBL == null)
            _ClassBL = new ClassBL(this.BLP);
          return _ClassBL;
        }
      }
      private ClassBL _ClassBL = null;

      public CacheBL Cache
      {
        get
        {
          // Built on the first read. Because the cache loads once, a new EvaluationSheetBL gives a
          // new cache and a fresh load.
          if (_CacheBL == null)
            _CacheBL = new CacheBL(this.BLP);
          return _CacheBL;
        }
      }
      private CacheBL _CacheBL = null;

      public BO.EvaluationSheet Restore(long? ID)
      {
        BO.EvaluationSheet EvaluationSheet = null;
        // A null ID returns null without querying the store.
        if (ID != null)
          EvaluationSheet = this.BLP.DAL.EvaluationSheet.Restore(ID);
        return EvaluationSheet;
      }

      public IBaseUnique<long?> RestoreByID(long? ID)
      {
        // Implements IBORestoreByID by delegating to Restore(long?), so a null ID also returns
        // null here.
        return Restore(ID);
      }

      public BO.EvaluationSheet Restore(IBaseUnique<long?> BO)
      {
        BO.EvaluationSheet EvaluationSheet = null;
        // Only a null object short-circuits. A non-null object whose ID is null is still passed to
        // the store, unlike the long? overload.
        if (BO != null)
          EvaluationSheet = this.BLP.DAL.EvaluationSheet.Restore(BO.ID);

        return EvaluationSheet;
      }

      /// <summary>
      /// Returns the first sheet with exactly this weight, or whatever the store gives when none
      /// matches.
      /// </summary>
      public BO.EvaluationSheet RestoreByWeight(int Weight)
      {
        BO.EvaluationSheet.Search Search = new EvaluationSheet.Search();
        // Weight is the only criterion, and RestoreTopOne decides which row wins when several
        // share it.
        Search.Weight = Weight;
        return this.BLP.DAL.EvaluationSheet.RestoreTopOne(Search);
      }

      #region Soubory s vnějšími metodami třídy.
      public class ViewBL : Gemini.Core.BL.Base.BusinessLogicPlugInClass<ZSBELearning>
      {
        public ViewBL(ZSBELearning BL)
          : base(BL)
        {
        }

        public List<View.EvaluationSheet> Restore(Class Class)
        {
          // The class must not be null. Rows are limited to the grading view of that one class.
          BO.EvaluationSheet.Search Search = new EvaluationSheet.Search();
          Search.ClassID = Class.ID;
          return this.BLP.DAL.EvaluationSheetView.Restore(Search);
        }

        /// <summary>
        /// Picks the first grade of the student's class whose range matches the percentage of
        /// points reached; the percentage comes from the shared utility.
        /// </summary>
        public View.EvaluationSheet Restore(Student Student, int Point, int MaxPoint)
        {
          BO.EvaluationSheet.Search Search = new EvaluationSheet.Search();
          // The student's ClassID selects the class scale, so students in different classes can
          // get different grades for the same points.
          Search.ClassID = Student.ClassID;
          Search.PointPercent = this.BLP.Utility.PointPercent(Point, MaxPoint);
          return this.BLP.DAL.EvaluationSheetView.RestoreTopOne(Search);
        }

        public View.EvaluationSheet Restore(Class Class, int Point, int MaxPoint)
        {
          // Same lookup as the student overload, with the class passed directly. PointPercent
          // turns the score into the percentage that the search matches against the grade ranges.
          BO.EvaluationSheet.Search Search = new EvaluationSheet.Search();
          Search.ClassID = Class.ID;
          Search.PointPercent = this.BLP.Utility.PointPercent(Point, MaxPoint);
          return this.BLP.DAL.EvaluationSheetView.RestoreTopOne(Search);
        }
      }

      /// <summary>
      /// Manages the class-specific grading rows that link a class to each evaluation sheet.
      /// </summary>
      public class ClassBL : Gemini.Core.BL.Base.BusinessLogicPlugInClass<ZSBELearning>
      {
        public BO.EvaluationSheet_Class New()
        {
          return this.BLP.DAL.EvaluationSheet_Class.New();
        }
        public ClassBL(ZSBELearning BL)
          : base(BL) { }

        public List<BO.EvaluationSheet_Class> Restore(BO.Class Class)
        {
          BO.EvaluationSheet_Class.Search s = new EvaluationSheet_Class.Search();
          // The class must not be null, since its ID is read without a check.
          s.ClassID = Class.ID;
          return this.BLP.DAL.EvaluationSheet_Class.Restore(s);
        }

        /// <summary>
        /// Uloží aktuální změny v EvaluationSheet_Class.
        /// </summary>
        /// <param name="EvaluationSheet_Class">EvaluationSheet_Class</param>
        public MethodResult Save(BO.EvaluationSheet_Class EvaluationSheet_Class)
        {
          MethodResult R = new MethodResult();
          try
          {
            // Same rule as the sheet save: null fails without an event, an ID means update, no ID
            // means create.
            if (EvaluationSheet_Class == null)
              R.SetSuccess = false;
            else
              if (EvaluationSheet_Class.ID != null)
                R.SetSuccess = this.BLP.DAL.EvaluationSheet_Class.Update(EvaluationSheet_Class);
              else
                R.SetSuccess = this.BLP.DAL.EvaluationSheet_Class.Create(EvaluationSheet_Class);
          }
          catch (Exception E) { R.Add(SaveEvents.Exception.Value, E); }
          return R;
        }

        /// <summary>
        /// Odstraní EvaluationSheet_Class.
        /// </summary>
        /// <param name="EvaluationSheet_Class">EvaluationSheet_Class</param>
        public MethodResult Remove(BO.EvaluationSheet_Class EvaluationSheet_Class)
        {
          MethodResult R = new MethodResult();
          if (EvaluationSheet_Class != null)
          {
            try
            {
              R.SetSuccess = this.BLP.DAL.EvaluationSheet_Class.Remove(EvaluationSheet_Class);
              // A false return from the store is recorded as a failure event carrying false,
              // separate from the exception path.
              if (!R.Success)
                R.Add(RemoveEvents.Failed.Value, false);
            }
            catch (Exception e)
            {
              R.Add(RemoveEvents.Exception.Value, e);
            }
          }
          return R;
        }

        public MethodResult Remove(Class Class)
        {
          MethodResult R = new MethodResult();
          // A null class does nothing and returns the result unchanged.
          if (Class != null)
          {
            try
            {
              // The search holds only the class ID, so all rows of that class match.
              BO.EvaluationSheet_Class.Search s = new EvaluationSheet_Class.Search();
              s.ClassID = Class.ID;
              // Removes all grading rows of the class in one call by search, not row by row.
              R.SetSuccess = this.BLP.DAL.EvaluationSheet_Class.Remove(s);
              if (!R.Success)
                R.Add(RemoveEvents.Failed.Value, false);
            }
            catch (Exception e)
            {
              R.Add(RemoveEvents.Exception.Value, e);
            }
          }
          return R;
        }



        /// <summary>
        /// Copies every evaluation sheet into a class-specific row with the same From and To
        /// bounds, so each class gets its own editable grading scale. Each save result is merged,
        /// and a failure event is added when any of them failed.
        /// </summary>
        public MethodResult Create(Class Class)
        {
          MethodResult R = new MethodResult();
          if (Class != null)
          {
            try
            {
              var l = this.BLP.EvaluationSheet.Restore();
              foreach (var EvaluationSheet in l)
              {
                // Each row is a fresh object from New and is linked back to its source sheet
                // through EvaluationSheetID.
                var c = New();
                c.ClassID = Class.ID;
                c.From = EvaluationSheet.From;
                c.To = EvaluationSheet.To;
                c.EvaluationSheetID = EvaluationSheet.ID;
                // Merging each save result means one failed row makes the overall result fail,
                // which the check after the loop then reports.
                R.Add(this.Save(c));
              }
              if (!R.Success)
                R.Add(SaveEvents.Failed.Value, false);
            }
            catch (Exception e)
            {
              // An exception ends the loop early. Rows saved before it are not undone here.
              R.Add(SaveEvents.Exception.Value, e);
            }
          }
          return R;
        }
      }

      public partial class CacheBL : Gemini.Core.BL.Base.BusinessLogicPlugInClass<ZSBELearning>
      {
        /// <summary>
        /// Keyed by the sheet's ID value. A sheet with a null ID would throw on .Value while
        /// loading, and duplicate IDs would throw from Dictionary.Add.
        /// </summary>
        private Dictionary<long, BO.EvaluationSheet> _cacheDictionary;

        protected Dictionary<long, BO.EvaluationSheet> CacheDictionary
        {
          get
          {
            // Loaded once on first access and kept for the life of this object; later changes to
            // sheets are not seen.
            if (_cacheDictionary == null)
            {
              // The dictionary is assigned before it is filled, so if the load throws partway,
              // later reads see a partial cache instead of retrying.
              _cacheDictionary = new Dictionary<long, BO.EvaluationSheet>();
              List<BO.EvaluationSheet> list = this.BLP.EvaluationSheet.Restore();
              foreach (var EvaluationSheet in list)
                _cacheDictionary.Add(EvaluationSheet.ID.Value, EvaluationSheet);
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

        public BO.EvaluationSheet Restore(long? ID)
        {
          BO.EvaluationSheet EvaluationSheet = null;
          // The dictionary indexer throws KeyNotFoundException for an ID that was not present at
          // load time; it does not return null.
          if (ID != null)
            EvaluationSheet = CacheDictionary[ID.Value];
          return EvaluationSheet;
        }

        /// <summary>
        /// Returns an empty string when the ID is null.
        /// </summary>
        public string RestoreName(long? ID)
        {
          string name = string.Empty;
          // Goes through the cache, so a non-null ID missing from the cache throws instead of
          // giving an empty name.
          var EvaluationSheet = Restore(ID);
          if (EvaluationSheet != null)
            name = EvaluationSheet.Name;
          return name;
        }
      }

      #endregion

    }
  }
}
