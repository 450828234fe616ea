/*
 * Business logic for Competence records. It passes reads and writes to DAL.Competence, and removes
 * a competence's CompetencePart records before the competence itself. Weight is kept as a 1-based
 * ordering: new records go at the end, and Switch swaps two weights and then renumbers every
 * record. Read access to view records goes through a ViewBL that the View property creates on
 * first use and then reuses.
 */
using System.Collections.Generic;
using Gemini.Core.BL.Base;
using System;
using System.Linq;
using LORLARIA.ZB.N1200.ELearning.BL.BO;
using View = LORLARIA.ZB.N1200.ELearning.BL.BO.View;
using Gemini.Core.BL.Interface.BO;
using Gemini.Utility;
using Exception = System.Exception;

namespace LORLARIA.ZB.N1200.ELearning.BL
{
  public partial class ZSBELearning : Gemini.Core.BL.Base.BusinessLogicPlugIn
  {
    public class CompetenceBL : Gemini.Core.BL.Base.BusinessLogicPlugInClass<ZSBELearning>
    {
      /// <summary>
      /// Stays null until the View property is first read, then holds the one ViewBL this instance
      /// hands out.
      /// </summary>
      private ViewBL _view = null;

      public CompetenceBL(ZSBELearning BL)
        : base(BL)
      {
      }

      /// <summary>
      /// Vrací.
      /// </summary>
      public Competence Restore(long ?ID)
      { var a=    this.BLP.DAL.Competence.Restore(ID);
        return a;
      }

      public Competence Restore(CompetencePart CompetencePart)
      {
        // Looks the competence up by the part's CompetenceID, so a part with a null CompetenceID
        // is passed straight to the DAL.
        return Restore(CompetencePart.CompetenceID);
      }
      /// <summary>
      /// Vrací všecky Competence.
      /// </summary>
      public List<Competence> Restore()
      {
        return this.BLP.DAL.Competence.Restore();
      }

      /// <summary>
      /// Smaže všechny Competence.
      /// </summary>
      public MethodResult Delete()
      {
        MethodResult R = new MethodResult();
        try
        {
          // Parts are deleted before competences. If this call throws, the competence delete is
          // skipped and the exception is returned in R instead of being raised.
          this.BLP.DAL.CompetencePart.Delete();
          this.BLP.DAL.Competence.Delete();
        }
        catch (Exception E)
        {
          R.Add(E);
        }
        return R;
      }

      /// <summary>
      /// Smaže Competence.
      /// </summary>
      public MethodResult Remove(Competence Competence)
      {
        MethodResult R = new MethodResult();
        if (Competence != null)
        {
          try
          {
            // Each attached part is removed through the CompetencePart logic and its result merged
            // into R before the competence row is removed. A null Competence returns an untouched
            // result.
            var l = this.BLP.CompetencePart.Restore(Competence);
            foreach (var c in l)
              R.Add(this.BLP.CompetencePart.Remove(c));
            R.SetSuccess = this.BLP.DAL.Competence.Remove(Competence);
          }
          catch (Exception E)
          {
            R.Add(E);
          }
        }
        return R;
      }

      public Competence Restore(IBaseUnique<long?> BO)
      {
        // Returns null without a DAL call when the object or its ID is null.
        if (BO != null)
        {
          if (BO.ID != null)
            return this.BLP.DAL.Competence.Restore(BO.ID);
        }
        return null;
      }
      
      public Competence New(string Name)
      {
        Competence Competence = null;
        // A null or empty name creates nothing and returns null.
        if (!string.IsNullOrEmpty(Name))
        {
          Competence = this.BLP.DAL.Competence.New();
          Competence.IsActive = false;
          Competence.Name = Name;
          // Puts the new competence last: with 4 existing rows it gets Weight 5.
          Competence.Weight = this.BLP.DAL.Competence.Count() + 1;
          this.BLP.DAL.Competence.Create(Competence);
        }
        return Competence;
      }

      /// <summary>
      /// Vytvoří nebo upraví Competence.
      /// </summary>
      /// <param name="Competence">Competence</param>
      public MethodResult Save(Competence Competence)
      {
        MethodResult R = new MethodResult();
        // A null object is reported as failure, and a set ID decides between update and create.
        if (Competence == null)
          R.SetSuccess = false;
        else
          if (Competence.ID != null)
            R.SetSuccess = this.BLP.DAL.Competence.Update(Competence);
          else
            R.SetSuccess = this.BLP.DAL.Competence.Create(Competence);
        return R;
      }

      public int Count()
      {
        return this.BLP.DAL.Competence.Count();
      }

      public ViewBL View
      {
        get
        {
          if (_view == null)
            _view = new ViewBL(this.BLP);
          return _view;
        }
      }
      
      public bool Switch(View.Competence CompetenceA, View.Competence CompetenceB)
      {
        bool result = true;
        // Both view objects must resolve to stored competences. Their weights are crossed, so A at
        // 2 and B at 5 leave a at 5 and b at 2, and the view objects are then updated to match.
        var a = this.Restore(CompetenceA);
        var b = this.Restore(CompetenceB);
        a.Weight = CompetenceB.Weight;
        b.Weight = CompetenceA.Weight;

        // The &= operator does not short-circuit, so every save and the renumbering still run
        // after an earlier step fails, and result ends up false if any of them failed.
        result &= this.Save(a).Success;
        result &= this.Save(b).Success;
        CompetenceA.Weight = a.Weight;
        CompetenceB.Weight = b.Weight;
        // The renumbering can change the weights again, so the values just copied into the view
        // objects may differ from the stored ones when the old weights had gaps.
        result &= this.RefresWeight();
        return result;
      }
      public bool RefresWeight()
      {
        bool result = true;
        var l = this.BLP.DAL.Competence.Restore();
        // Weights are reassigned 1, 2, 3… in the order the DAL returns the rows. A failed update
        // makes the result false, but the loop goes on.
        int weight = 1;
        foreach (var Competence in l)
        {
          Competence.Weight = weight;
          result &= this.BLP.DAL.Competence.Update(Competence);
          weight++;
        }
        return result;
      }

      /// <summary>
      /// Read-only access to Competence view records from DAL.CompetenceView. RestoreByID returns
      /// them as IBaseUnique so callers can restore by ID through IBORestoreByID.
      /// </summary>
      public class ViewBL : Gemini.Core.BL.Base.BusinessLogicPlugInClass<ZSBELearning>, Gemini.Core.BL.Interface.IBORestoreByID
      {
        public ViewBL(ZSBELearning BL)
          : base(BL)
        { }

        /// <summary>
        /// Vrací všecky Competence.
        /// </summary>
        public List<View.Competence> Restore()
        {
          return this.BLP.DAL.CompetenceView.Restore();
        }
        /// <summary>
        /// Vrací všecky Competence.
        /// </summary>
        public List<View.Competence> Restore(Competence.Search Search)
        {
          return this.BLP.DAL.CompetenceView.Restore(Search);
        }

        public IBaseUnique<long?> RestoreByID(long? ID)
        {
          return this.BLP.DAL.CompetenceView.Restore(ID);
        }

        public View.Competence Restore(long? ID)
        {
          return this.BLP.DAL.CompetenceView.Restore(ID);
        }

        public View.Competence Restore(IBaseUnique<long?> BO)
        {
          // Unlike CompetenceBL.Restore, BO is read without a null check, so it must not be null.
          return this.BLP.DAL.CompetenceView.Restore(BO.ID);
        }
      }
    }
  }
}
