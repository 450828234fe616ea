/*
 * Stores and removes students' competence-part solution records by forwarding each call to the
 * data layer's Student_CompetencePart_Solution object. The outcome is wrapped in a MethodResult.
 * Save chooses between create and update by whether the record already has an ID. The Student
 * overload of Remove deletes every record matching that student's ID and reports failures and
 * exceptions as messages rather than throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Gemini.Core.BL.BO;
using Gemini.Core.BL.Base;
using Gemini.Core.BL.Interface;
using Gemini.Utility.Collections;
using static Gemini.Utility.IO;
using LORLARIA.ZB.N1200.ELearning.BL.BO;
using Dictionary = Gemini.Dictionary.Text;
using Exception = System.Exception;

namespace LORLARIA.ZB.N1200.ELearning.BL
{
    public partial class ZSBELearning : BusinessLogicPlugIn
    {
        public partial class StatisticBL
        {
            public partial class StudentBL
            {
                internal partial class CompetencePart_SolutionBL : BusinessLogicPlugInClass<ZSBELearning>
                {
                    public List<LORLARIA.ZB.N1200.ELearning.BL.BO.Student_CompetencePart_Solution> Restore(LORLARIA.ZB.N1200.ELearning.BL.BO.Student_CompetencePart_Solution.Search Search)
                    {
                        // Returns whatever the data layer finds for the search criteria, with no
                        // further filtering.
                        return base.BLP.DAL.Student_CompetencePart_Solution.Restore(Search);
                    }

                    /// <summary>
                    /// A null record fails at once without touching storage. A record with an ID is
                    /// updated and one without is created, and the data layer's boolean becomes the
                    /// result's success flag.
                    /// </summary>
                    public MethodResult Save(LORLARIA.ZB.N1200.ELearning.BL.BO.Student_CompetencePart_Solution Student_CompetencePart_Solution)
                    {
                        MethodResult _result = new MethodResult();
                        if (Student_CompetencePart_Solution == null)
                        {
                            _result.SetSuccess = false;
                            return _result;
                        }

                        if (Student_CompetencePart_Solution.ID.HasValue)
                        {
                            _result.SetSuccess = base.BLP.DAL.Student_CompetencePart_Solution.Update(Student_CompetencePart_Solution);
                        }
                        else
                        {
                            _result.SetSuccess = base.BLP.DAL.Student_CompetencePart_Solution.Create(Student_CompetencePart_Solution);
                        }

                        return _result;
                    }

                    public MethodResult Remove(LORLARIA.ZB.N1200.ELearning.BL.BO.Student_CompetencePart_Solution Student_CompetencePart_Solution)
                    {
                        // Passes the record straight to the data layer and hands its result to the
                        // MethodResult constructor.
                        MethodResult _result = new MethodResult(base.BLP.DAL.Student_CompetencePart_Solution.Remove(Student_CompetencePart_Solution));
                        return _result;
                    }

                    /// <summary>
                    /// Removes all solution records of one student through a search on StudentID. A
                    /// null student returns a new MethodResult without touching storage.
                    /// </summary>
                    public MethodResult Remove(LORLARIA.ZB.N1200.ELearning.BL.BO.Student Student)
                    {
                        MethodResult _result = new MethodResult();

                        if (Student != null)
                        {
                            try
                            {
                                var _searchStudent_CompetencePart_Solution = new LORLARIA.ZB.N1200.ELearning.BL.BO.Student_CompetencePart_Solution.Search();
                                _searchStudent_CompetencePart_Solution.StudentID = Student.ID;
                                _result.SetSuccess = base.BLP.DAL.Student_CompetencePart_Solution.Remove(_searchStudent_CompetencePart_Solution);
                                // A false result from the data layer adds the failed-removal
                                // message. An exception is caught and added as a message instead
                                // of propagating, so callers must check the result.
                                if (!_result.Success)
                                {
                                    _result.Add(Gemini.Dictionary.Text.RemoveEvents.Failed.Value, false);
                                }
                            }
                            catch (Exception _error)
                            {
                                _result.Add(Gemini.Dictionary.Text.RemoveEvents.Exception.Value, _error);
                            }
                        }
                        return _result;
                    }

                    /// <summary>
                    /// Returns the total record count straight from the data layer.
                    /// </summary>
                    public int Count()
                    {
                        return base.BLP.DAL.Student_CompetencePart_Solution.Count();
                    }
                }
            }
        }
    }
}
