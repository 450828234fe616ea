/*
 * Business logic for competence parts. Reads and writes go to BLP.DAL, and the link table between
 * parts and classes is kept in step with them. Creating a part through New, or through Save for an
 * entity without an ID, adds one link row per class. Removing a part deletes the statistics of its
 * three courses, its link rows and the part itself, then renumbers the remaining parts' Weight.
 * Weight is a 1-based position within one competence, and Switch swaps it between two parts. The
 * nested ClassBL manages link rows per class, and its Create gives a newly added class a row for
 * every part.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Gemini.Core.BL.Base;
using LORLARIA.ZB.N1200.ELearning.BL.BO;
using Gemini.Core.BL.Interface.BO;
using Gemini.Core.BL.Interface;
using Exception = System.Exception;

namespace LORLARIA.ZB.N1200.ELearning.BL
{
    public partial class ZSBELearning : BusinessLogicPlugIn
    {
        #region CompetencePartBL

        public class CompetencePartBL : BusinessLogicPlugInClass<ZSBELearning>
        {
            public CompetencePartBL(ZSBELearning BL) : base(BL)
            { }

            #region Fields

            #region PinnedFields

            /// <summary>
            /// Backing fields for the View and Class properties. Each helper is built with BLP on
            /// first access and then reused by this instance.
            /// </summary>
            ViewBL _view;
            ClassBL _ClassBL;            

            #endregion PinnedFields

            #endregion Fields

            #region Properties

            public ViewBL View
            {
                get
                {
                    if (_view == null)
                    {
                        _view = new ViewBL(BLP);
                    }
                    return _view;
                }
            }

            public ClassBL Class
            {
                get
                {
                    if (_ClassBL == null)
                    {
                        _ClassBL = new ClassBL(BLP);
                    }
                    return _ClassBL;
                }
            }            

            #endregion Properties

            #region Methods

            public List<BO.CompetencePart> Restore()
            {
                return BLP.DAL.CompetencePart.Restore();
            }

            public List<BO.CompetencePart> Restore(BO.CompetencePart.Search Search)
            {
                return BLP.DAL.CompetencePart.Restore(Search);
            }

            /// <summary>
            /// Obnovi entitu objekt za pronadeni ID sloupec v tabulce.
            /// </summary>
            /// <param name="ID">ID sloupce</param>
            /// <returns>Entitu objekt nebo null.</returns>
            public BO.CompetencePart Restore(long? ID)
            {
                return BLP.DAL.CompetencePart.Restore(ID);
            }

            /// <summary>
            /// Looks the part up by the ID of any object with a nullable long ID. Remove(View) and
            /// Switch use it to turn view rows into full entities.
            /// </summary>
            public BO.CompetencePart Restore(Gemini.Core.BL.Interface.BO.IBaseUnique<long?> BO)
            {
                return BLP.DAL.CompetencePart.Restore(BO.ID);
            }

            public BO.CompetencePart Restore(BO.Student Student)
            {
                return BLP.DAL.CompetencePart.Restore(Student);
            }

            /// <summary>
            /// Vytvori novou cast zadane kompetence
            /// </summary>
            /// <param name="Name">Nazev cast kompetence</param>
            /// <param name="Competence">Nadradena kompetance</param>
            /// <returns>Vraci vytvorenou cast zadane kompetence nebo null.</returns>
            public CompetencePart New(string Name, Competence Competence)
            {
                // The result stays null, and nothing is written, when Name is null or empty,
                // Competence is null, or Competence has no ID.
                BO.CompetencePart CompetencePart = null;
                if (!string.IsNullOrEmpty(Name) && Competence != null)
                {
                    if (Competence.ID.HasValue)
                    {
                        // This search filters only by competence. It is used here just to count
                        // that competence's existing parts.
                        BO.CompetencePart.Search Search = new BO.CompetencePart.Search();
                        Search.CompetenceID = Competence.ID;

                        CompetencePart = BLP.DAL.CompetencePart.New();
                        // New parts start inactive and invalid.
                        CompetencePart.IsActive = false;
                        CompetencePart.IsValid = false;
                        CompetencePart.Name = Name;
                        CompetencePart.CompetenceID = Competence.ID;
                        // Places the part last within its competence. With three existing parts,
                        // Count returns 3 and the new part gets weight 4.
                        CompetencePart.Weight = BLP.DAL.CompetencePart.Count(Search) + 1;
                        // Links are written only if Create reports success. If it fails, the part
                        // object is still returned, but no link rows are added.
                        if (BLP.DAL.CompetencePart.Create(CompetencePart))
                        {
                            // Adds one link row for the new part to every class, so each class has
                            // an entry for each part.
                            List<BO.Class> ClassList = BLP.DAL.Class.Restore();
                            foreach (BO.Class Class in ClassList)
                            {
                                BO.CompetencePart_Class CompetencePart_Class = BLP.DAL.CompetencePart_Class.New();

                                CompetencePart_Class.ClassID = Class.ID;
                                CompetencePart_Class.CompetencePartID = CompetencePart.ID;
                                // Evaluates the flags as set above, where both are false.
                                CompetencePart_Class.IsAvailable = CompetencePart.IsActive == true && CompetencePart.IsValid == true;

                                // The outcome of each link Create is not checked and does not
                                // change what New returns.
                                BLP.DAL.CompetencePart_Class.Create(CompetencePart_Class);
                            }
                        }
                    }
                }

                return CompetencePart;
            }

            /// <summary>
            /// Returns all parts of one competence, using a search filtered only by the
            /// competence's ID.
            /// </summary>
            public List<BO.CompetencePart> Restore(Competence Competence)
            {
                BO.CompetencePart.Search Search = new BO.CompetencePart.Search();
                Search.CompetenceID = Competence.ID;

                return BLP.DAL.CompetencePart.Restore(Search);
            }

            /// <summary>
            /// A null part gives a failed result. A part with an ID is updated. A part without one
            /// is created and then linked to every class as in New, but here IsAvailable follows
            /// the part's own IsActive and IsValid, and Weight stays as the caller set it.
            /// </summary>
            public Gemini.Core.BL.Base.MethodResult Save(BO.CompetencePart CompetencePart)
            {
                Gemini.Core.BL.Base.MethodResult MethodResult = new Gemini.Core.BL.Base.MethodResult();
                if (CompetencePart == null)
                {
                    MethodResult.SetSuccess = false;
                }
                else
                {
                    if (CompetencePart.ID.HasValue)
                    {
                        MethodResult.SetSuccess = BLP.DAL.CompetencePart.Update(CompetencePart);
                    }
                    else
                    {
                        MethodResult.SetSuccess = BLP.DAL.CompetencePart.Create(CompetencePart);
                        if (MethodResult.Success)
                        {
                            List<BO.Class> ClassList = BLP.DAL.Class.Restore();                           
                            foreach (BO.Class Class in ClassList)
                            {
                                BO.CompetencePart_Class CompetencePart_Class = BLP.DAL.CompetencePart_Class.New();

                                CompetencePart_Class.ClassID = Class.ID;
                                CompetencePart_Class.CompetencePartID = CompetencePart.ID;
                                CompetencePart_Class.IsAvailable = CompetencePart.IsActive == true && CompetencePart.IsValid == true;

                                BLP.DAL.CompetencePart_Class.Create(CompetencePart_Class);
                            }
                        }
                    }
                }

                return MethodResult;
            }            

            /// <summary>
            /// Restores the full entity from the view row's ID and removes that entity.
            /// </summary>
            public Gemini.Core.BL.Base.MethodResult Remove(BO.View.CompetencePart CompetencePart)
            {
                return Remove(Restore(CompetencePart));
            }

            /// <summary>
            /// Removal order: the three linked courses in the statistics, then the class rows, then
            /// the part itself, then renumbering of the parts left. Each step overwrites
            /// SetSuccess, so the result reflects the last assignment rather than all steps together.
            /// </summary>
            public Gemini.Core.BL.Base.MethodResult Remove(BO.CompetencePart CompetencePart)
            {
                Gemini.Core.BL.Base.MethodResult MethodResult = new Gemini.Core.BL.Base.MethodResult();
                
                // Each linked course ID (course, theory and case) is restored, and its statistics
                // are removed before any part data is touched.
                LORLARIA.GM.N610.ELearning.BL.BO.Course Course = BLP.BLELearning.Course.Restore(CompetencePart.CompetenceCourseID);
                MethodResult.SetSuccess = BLP.BLELearning.Statistic.Course.Remove(Course);
                Course = BLP.BLELearning.Course.Restore(CompetencePart.CompetenceTheoryID);
                MethodResult.SetSuccess = BLP.BLELearning.Statistic.Course.Remove(Course);
                Course = BLP.BLELearning.Course.Restore(CompetencePart.CaseID);
                MethodResult.SetSuccess = BLP.BLELearning.Statistic.Course.Remove(Course);
                
                // Link rows are deleted by a search on the part ID. The search also carries the
                // current time as an edit date range and the current user's ID as the editing
                // user.
                BO.CompetencePart_Class.Search CompetencePart_ClassSearch = new BO.CompetencePart_Class.Search();
                CompetencePart_ClassSearch.EditDate = new LORLARIA.FM.N000.Base.BL.BO.DateRange(System.DateTime.Now);
                CompetencePart_ClassSearch.EditUser = BLP.Environment.User.ID;

                CompetencePart_ClassSearch.CompetencePartID = CompetencePart.ID;
                MethodResult.SetSuccess = BLP.DAL.CompetencePart_Class.Remove(CompetencePart_ClassSearch);

                MethodResult.SetSuccess = BLP.DAL.CompetencePart.Remove(CompetencePart);                

                // The competence is restored from the CompetenceID still held by the in-memory
                // part, after its row has been deleted.
                BO.Competence Competence = BLP.DAL.Competence.Restore(CompetencePart.CompetenceID);
                if (Competence != null)
                {
                    // Renumbers once the part is gone, so the parts left close the gap it leaves.
                    MethodResult.SetSuccess = RefresWeight(Competence);
                }

                return MethodResult;
            }

            /// <summary>
            /// Gives the competence's parts weights 1, 2, 3… in the order the DAL returns them,
            /// updating each one. The &amp;= keeps updating after a failure but leaves the result
            /// false. Example: after removing one of three parts, the two returned are set to 1 and
            /// 2.
            /// </summary>
            public bool RefresWeight(Competence Competence)
            {
                bool Success = true;
                
                CompetencePart.Search Search = new CompetencePart.Search();
                Search.CompetenceID = Competence.ID;

                List<CompetencePart> CompetencePartList = BLP.DAL.CompetencePart.Restore(Search);
                int i = 1;
                foreach (CompetencePart CompetencePart in CompetencePartList)
                {
                    CompetencePart.Weight = i;
                    Success &= BLP.DAL.CompetencePart.Update(CompetencePart);
                    i++;
                }

                return Success;
            }

            /// <summary>
            /// Swaps the Weight of two parts given as view rows. Full entities are restored by ID,
            /// and each gets the other's view weight. Both are saved even if the first save fails.
            /// The new weights are then copied back onto the view objects, so A at 2 and B at 5 end
            /// as A 5, B 2.
            /// </summary>
            public bool Switch(BO.View.CompetencePart CompetencePartA, BO.View.CompetencePart CompetencePartB)
            {
                bool Success = true;

                CompetencePart CompetencePartA_Restore = Restore(CompetencePartA);
                CompetencePart CompetencePartB_Restore = Restore(CompetencePartB);

                CompetencePartA_Restore.Weight = CompetencePartB.Weight;
                CompetencePartB_Restore.Weight = CompetencePartA.Weight;

                Success &= Save(CompetencePartA_Restore).Success;
                Success &= Save(CompetencePartB_Restore).Success;

                CompetencePartA.Weight = CompetencePartA_Restore.Weight;
                CompetencePartB.Weight = CompetencePartB_Restore.Weight;

                return Success;
            }            

            public int Count()
            {
                return BLP.DAL.CompetencePart.Count();
            }            

            #endregion Methods

            #region ViewBL

            /// <summary>
            /// Read-only access to competence part view rows. RestoreByID meets IBORestoreByID by
            /// returning the view row as IBaseUnique&lt;long?&gt;.
            /// </summary>
            public class ViewBL : BusinessLogicPlugInClass<ZSBELearning>, IBORestoreByID
            {
                public ViewBL(ZSBELearning BL) : base(BL)
                { }

                public List<BO.View.CompetencePart> Restore()
                {
                    return BLP.DAL.CompetencePartView.Restore();
                }

                public List<BO.View.CompetencePart> Restore(BO.CompetencePart.Search Search)
                {
                    return BLP.DAL.CompetencePartView.Restore(Search);
                }

                /// <summary>
                /// Obnovi entitu objekt za pronadeni ID sloupec v tabulce.
                /// </summary>
                /// <param name="ID">ID sloupce</param>
                /// <returns>Entitu objekt nebo null.</returns>
                public IBaseUnique<long?> RestoreByID(long? ID)
                {
                    return BLP.DAL.CompetencePartView.Restore(ID);
                }

                public BO.View.CompetencePart Restore(IBaseUnique<long?> BO)
                {
                    return BLP.DAL.CompetencePartView.Restore(BO.ID);
                }              
            }

            #endregion ViewBL

            #region ClassBL
            
            /// <summary>
            /// Manages the link rows between competence parts and classes, which carry the
            /// IsAvailable flag.
            /// </summary>
            public class ClassBL : BusinessLogicPlugInClass<ZSBELearning>
            {
                public ClassBL(ZSBELearning BL)
                    : base(BL)
                { }

                #region Fields

                #region PinnedFields

                /// <summary>
                /// Lazily built on first access to View and reused afterwards.
                /// </summary>
                ViewBL _view;

                #endregion PinnedFields

                #endregion Fields

                #region Properties

                public ViewBL View
                {
                    get
                    {
                        if (_view == null)
                        {
                            _view = new ViewBL(BLP);
                        }
                        return _view;
                    }
                }

                #endregion Properties

                #region Methods

                public BO.CompetencePart_Class New()
                {
                    return BLP.DAL.CompetencePart_Class.New();
                }

                /// <summary>
                /// Updates when the link row has an ID and creates it otherwise, with no extra rows
                /// added.
                /// </summary>
                public Gemini.Core.BL.Base.MethodResult Save(BO.CompetencePart_Class CompetencePart_Class)
                {
                    Gemini.Core.BL.Base.MethodResult MethodResult = new Gemini.Core.BL.Base.MethodResult();
                    if (CompetencePart_Class == null)
                    {
                        MethodResult.SetSuccess = false;
                    }
                    else
                    {
                        if (CompetencePart_Class.ID.HasValue)
                        {
                            MethodResult.SetSuccess = BLP.DAL.CompetencePart_Class.Update(CompetencePart_Class);
                        }
                        else
                        {
                            MethodResult.SetSuccess = BLP.DAL.CompetencePart_Class.Create(CompetencePart_Class);
                        }
                    }

                    return MethodResult;
                }

                public Gemini.Core.BL.Base.MethodResult Remove(BO.CompetencePart_Class CompetencePart_Class)
                {                    
                    // The result is built directly from the DAL Remove outcome.
                    Gemini.Core.BL.Base.MethodResult MethodResult = new Gemini.Core.BL.Base.MethodResult(BLP.DAL.CompetencePart_Class.Remove(CompetencePart_Class));                    

                    return MethodResult;
                }

                /// <summary>
                /// Metoda ktera se stara o vymazani atributu objektu CompetencePart_Class splnujících zadaná kriteria 
                /// </summary>
                public Gemini.Core.BL.Base.MethodResult Remove(BO.Class Class)
                {
                    // For a null Class, nothing is removed and the new, untouched result is
                    // returned.
                    Gemini.Core.BL.Base.MethodResult MethodResult = new Gemini.Core.BL.Base.MethodResult();

                    if (Class != null)
                    {
                        try
                        {
                            // Deletes every link row of the class in one search-based Remove. A
                            // false outcome adds the Failed message, and an exception is added as
                            // the Exception message instead of propagating.
                            BO.CompetencePart_Class.Search Search = new BO.CompetencePart_Class.Search();
                            Search.ClassID = Class.ID;
                            MethodResult.SetSuccess = BLP.DAL.CompetencePart_Class.Remove(Search);
                            if (!MethodResult.Success)
                            {
                                MethodResult.Add(Gemini.Dictionary.Text.RemoveEvents.Failed.Value, false);
                            }
                        }
                        catch (Exception e)
                        {
                            MethodResult.Add(Gemini.Dictionary.Text.RemoveEvents.Exception.Value, e);
                        }
                    }                    

                    return MethodResult;
                }

                /// <summary>
                /// When a class is added, gives it one link row for each existing competence part,
                /// all with IsAvailable false.
                /// </summary>
                public Gemini.Core.BL.Base.MethodResult Create(BO.Class Class)
                {
                    Gemini.Core.BL.Base.MethodResult MethodResult = new Gemini.Core.BL.Base.MethodResult();
                    if (Class != null)
                    {
                        try
                        {
                            // The parts come through the business layer's CompetencePart.Restore,
                            // not straight from the DAL.
                            List<BO.CompetencePart> CompetencePartList = BLP.CompetencePart.Restore();
                            
                            foreach (BO.CompetencePart CompetencePart in CompetencePartList)
                            {
                                BO.CompetencePart_Class CompetencePart_Class = New();
                                CompetencePart_Class.ClassID = Class.ID;
                                CompetencePart_Class.CompetencePartID = CompetencePart.ID;
                                CompetencePart_Class.IsAvailable = false;

                                // Each Save result is added to MethodResult, and the loop goes on
                                // after a failure. Success is checked once, after all parts.
                                MethodResult.Add(Save(CompetencePart_Class));                               
                            }
                            if (!MethodResult.Success)
                            {
                                MethodResult.Add(Gemini.Dictionary.Text.SaveEvents.Failed.Value, false);
                            }
                        }
                        catch (Exception e)
                        {
                            MethodResult.Add(Gemini.Dictionary.Text.SaveEvents.Exception.Value, e);
                        }
                    }
                    return MethodResult;
                }               

                /// <summary>
                /// Reads the first link row for this part and class. No row, or a row whose
                /// IsAvailable is null, gives false.
                /// </summary>
                public bool IsAvailable(BO.CompetencePart CompetencePart, Class Class)
                {
                    bool IsAvailable = false;

                    BO.CompetencePart_Class.Search Search = new BO.CompetencePart_Class.Search();
                    Search.ClassID = Class.ID;
                    Search.CompetencePartID = CompetencePart.ID;
                    BO.CompetencePart_Class CompetencePart_Class = BLP.DAL.CompetencePart_Class.RestoreTopOne(Search);
                    if (CompetencePart_Class != null)
                    {
                        IsAvailable = CompetencePart_Class.IsAvailable ?? false;
                    }

                    return IsAvailable;
                }

                public int Count()
                {
                    return BLP.DAL.CompetencePart_Class.Count();
                }

                #endregion Methods

                #region ViewBL

                /// <summary>
                /// Read-only access to link view rows, either all of them or those matching a
                /// search.
                /// </summary>
                public class ViewBL : BusinessLogicPlugInClass<ZSBELearning>
                {
                    public ViewBL(ZSBELearning BL)
                        : base(BL)
                    { }

                    public List<BO.View.CompetencePart_Class> Restore()
                    {
                        return BLP.DAL.CompetencePart_ClassView.Restore();
                    }

                    public List<BO.View.CompetencePart_Class> Restore(BO.CompetencePart_Class.Search Search)
                    {
                        return BLP.DAL.CompetencePart_ClassView.Restore(Search);
                    }
                }

                #endregion ViewBL
            }
            #endregion ClassBL
        }

        #endregion CompetencePartBL
    }
}
