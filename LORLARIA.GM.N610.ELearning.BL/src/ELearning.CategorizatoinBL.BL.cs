/*
 * Wraps the categorization data layer reached through BLP.DAL.Categorization and adds trimming,
 * duplicate lookups and configuration checks on top of it. Lookups build a Categorization.Search
 * from a type ID, optionally with a value or an enum ID, then ask the data layer for a list or for
 * the first match. Both Create overloads and Register look for a matching row first and write only
 * when none is found, so repeated calls with the same input reuse the stored category. The
 * mandatory and dynamic flags are read from the variable repository for the PlugIn client and
 * default to false. IsRemovable counts courses, units and exercises through the plug-in's other
 * business classes.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Gemini.Core.BL;
using LORLARIA.GM.N610.ELearning.BL.BO;

namespace LORLARIA.GM.N610.ELearning.BL
{
    public partial class ELearning : Gemini.Core.BL.Base.BusinessLogicPlugIn
    {
        public partial class CategorizatoinBL : Gemini.Core.BL.Base.BusinessLogicPlugInClass<ELearning>, Gemini.Core.BL.Interface.ICategorizationDAL
        {
            /// <summary>
            /// Any exception from the data layer's Delete is caught and added to the returned
            /// MethodResult instead of being thrown, so callers must inspect the result to detect a
            /// failure.
            /// </summary>
            public Gemini.Core.BL.Base.MethodResult Delete()
            {
                var Result = new Gemini.Core.BL.Base.MethodResult();
                try
                {
                    this.BLP.DAL.Categorization.Delete();
                }
                catch (Exception Exception)
                {
                    Result.Add(Exception);
                }
                return Result;
            }

            public CategorizatoinBL(ELearning BL)
                : base(BL)
            {
            }

            /// <summary>
            /// No write happens when a row with the same type ID and the trimmed value already
            /// exists; in that case the method returns true. Example: a value of " Math " with type
            /// 3 becomes "Math", and if type 3 already stores "Math", the caller's ID is set to
            /// that row's ID. The as cast on the last line hands the data layer null when the
            /// object is some other ICategorizationBO implementation.
            /// </summary>
            public bool Create(Gemini.Core.BL.Interface.ICategorizationBO Category)
            {
                // This overwrites the caller's value in place, so the trimmed text persists even
                // when nothing is stored. A null Value throws here.
                Category.Value = Category.Value.Trim();
                var DBCategory = this.RestoreByValue(Category.TypeID, Category.Value);
                if (DBCategory != null)
                {
                    // The caller's object receives the stored ID; the parameter is then rebound
                    // locally only.
                    Category.ID = DBCategory.ID;
                    Category = DBCategory;
                    return true;
                }
                return this.BLP.DAL.Categorization.Create(Category as Categorization);
            }

            public Gemini.Core.BL.Interface.ICategorizationBO New()
            {
                return this.BLP.DAL.Categorization.New();
            }

            public Gemini.Core.BL.Interface.ICategorizationBO RestoreByID(long? ID)
            {
                return this.BLP.DAL.Categorization.Restore(ID);
            }

            /// <summary>
            /// A missing row and a stored empty value both return string.Empty, so callers cannot
            /// tell them apart.
            /// </summary>
            public string RestoreValue(long? ID)
            {
                var Category = this.BLP.DAL.Categorization.Restore(ID);
                if (Category != null)
                    return Category.Value;
                return string.Empty;
            }

            /// <summary>
            /// Each row is copied into a list of the interface type because a
            /// List&lt;Categorization&gt; cannot be returned as a List&lt;ICategorizationBO&gt;:
            /// generic lists are invariant.
            /// </summary>
            public List<Gemini.Core.BL.Interface.ICategorizationBO> RestoreByTypeID(int? TypeID)
            {
                var Search = new Categorization.Search();
                Search.TypeID = TypeID;
                var Result = new List<Gemini.Core.BL.Interface.ICategorizationBO>();
                var Categories = this.BLP.DAL.Categorization.Restore(Search);
                foreach (Categorization Category in Categories)
                    Result.Add(Category);
                return Result;
            }

            public List<Categorization> Restore(Dictionary.CategoryType Category)
            {
                var Search = new Categorization.Search();
                // The enum's underlying integer is used as the stored type ID.
                Search.TypeID = (int)Category;
                return this.BLP.DAL.Categorization.Restore(Search);
            }
            public List<Categorization> Restore(Categorization.Search Search)
            {
                return this.BLP.DAL.Categorization.Restore(Search);
            }

            public Categorization Restore(long? ID)
            {
                return this.BLP.DAL.Categorization.Restore(ID);
            }

            /// <summary>
            /// This overload trims the value itself. RestoreByValue does not trim, so callers of
            /// RestoreByValue must trim first, as Create does.
            /// </summary>
            public Categorization Restore(Dictionary.CategoryType Category, string Value)
            {
                var Search = new Categorization.Search();
                Search.TypeID = (int)Category;
                Search.Value = Value.Trim();
                return this.BLP.DAL.Categorization.RestoreTopOne(Search);
            }

            /// <summary>
            /// The value is matched exactly as given, and only the first match from the data layer
            /// is returned.
            /// </summary>
            public Gemini.Core.BL.Interface.ICategorizationBO RestoreByValue(int? TypeID, string Value)
            {
                var Search = new Categorization.Search();
                Search.TypeID = TypeID;
                Search.Value = Value;
                return this.BLP.DAL.Categorization.RestoreTopOne(Search);
            }

            public bool Update(Gemini.Core.BL.Interface.ICategorizationBO Category)
            {
                return this.BLP.DAL.Categorization.Update(Category as Categorization);
            }

            /// <summary>
            /// Each supported pair of category type and context maps to exactly one configuration
            /// key, which is read for the PlugIn client with a default of false. Pairs that are not
            /// listed, such as CourseType with Unit or Subject with Course, return false without
            /// reading any key.
            /// </summary>
            public bool IsCategoryRequired(Dictionary.CategoryType Category, Dictionary.CategoryContextType CategoryContext)
            {
                switch (Category)
                {
                    case Dictionary.CategoryType.Branch:
                        switch (CategoryContext)
                        {
                            case Dictionary.CategoryContextType.Course:
                                return this.BLP.RBL.VariableRepository.GetBool(Dictionary.Config.Categorization.Branch_IsMandatoryCourse, (long)Dictionary.Clients.PlugIn, false);
                            case Dictionary.CategoryContextType.Exercise:
                                return this.BLP.RBL.VariableRepository.GetBool(Dictionary.Config.Categorization.Branch_IsMandatoryExercise, (long)Dictionary.Clients.PlugIn, false);
                            case Dictionary.CategoryContextType.Unit:
                                return this.BLP.RBL.VariableRepository.GetBool(Dictionary.Config.Categorization.Branch_IsMandatoryUnit, (long)Dictionary.Clients.PlugIn, false);
                        }
                        // Leaving an inner switch without returning ends in the final return
                        // false.
                        break;
                    case Dictionary.CategoryType.Difficulty:
                        switch (CategoryContext)
                        {
                            case Dictionary.CategoryContextType.Course:
                                return this.BLP.RBL.VariableRepository.GetBool(Dictionary.Config.Categorization.Difficulty_IsMandatoryCourse, (long)Dictionary.Clients.PlugIn, false);
                            case Dictionary.CategoryContextType.Exercise:
                                return this.BLP.RBL.VariableRepository.GetBool(Dictionary.Config.Categorization.Difficulty_IsMandatoryExercise, (long)Dictionary.Clients.PlugIn, false);
                            case Dictionary.CategoryContextType.Unit:
                                return this.BLP.RBL.VariableRepository.GetBool(Dictionary.Config.Categorization.Difficulty_IsMandatoryUnit, (long)Dictionary.Clients.PlugIn, false);
                        }
                        break;
                    case Dictionary.CategoryType.CourseType:
                        switch (CategoryContext)
                        {
                            case Dictionary.CategoryContextType.Course:
                                return this.BLP.RBL.VariableRepository.GetBool(Dictionary.Config.Categorization.CourseType_IsMandatoryCourse, (long)Dictionary.Clients.PlugIn, false);
                        }
                        break;
                    case Dictionary.CategoryType.Subject:
                        switch (CategoryContext)
                        {
                            case Dictionary.CategoryContextType.Exercise:
                                return this.BLP.RBL.VariableRepository.GetBool(Dictionary.Config.Categorization.Subject_IsMandatoryExercise, (long)Dictionary.Clients.PlugIn, false);
                            case Dictionary.CategoryContextType.Unit:
                                return this.BLP.RBL.VariableRepository.GetBool(Dictionary.Config.Categorization.Subject_IsMandatoryUnit, (long)Dictionary.Clients.PlugIn, false);
                        }
                        break;
                }
                return false;
            }

            /// <summary>
            /// Each of the four category types has its own dynamic flag. Any other type value
            /// returns false.
            /// </summary>
            public bool IsCategoryDynamic(Dictionary.CategoryType Category)
            {
                switch (Category)
                {
                    case Dictionary.CategoryType.Branch:
                        return this.BLP.RBL.VariableRepository.GetBool(Dictionary.Config.Categorization.Branch_IsDynamic, (long)Dictionary.Clients.PlugIn, false);
                    case Dictionary.CategoryType.Difficulty:
                        return this.BLP.RBL.VariableRepository.GetBool(Dictionary.Config.Categorization.Difficulty_IsDynamic, (long)Dictionary.Clients.PlugIn, false);
                    case Dictionary.CategoryType.CourseType:
                        return this.BLP.RBL.VariableRepository.GetBool(Dictionary.Config.Categorization.CourseType_IsDynamic, (long)Dictionary.Clients.PlugIn, false);
                    case Dictionary.CategoryType.Subject:
                        return this.BLP.RBL.VariableRepository.GetBool(Dictionary.Config.Categorization.Subject_IsDynamic, (long)Dictionary.Clients.PlugIn, false);
                }
                return false;
            }


            /// <summary>
            /// Finds the first row whose type ID and enum ID both match.
            /// </summary>
            public Gemini.Core.BL.Interface.ICategorizationBO RestoreByEnum(int? TypeID, int? EnumID)
            {
                var Search = new Categorization.Search();
                Search.TypeID = TypeID;
                Search.EnumID = EnumID;
                return this.BLP.DAL.Categorization.RestoreTopOne(Search);
            }

            /// <summary>
            /// A row is created only when no row has the same type ID and enum ID. The method
            /// returns false both when such a row already exists and when the create fails, so
            /// false does not by itself signal an error. The value is stored without trimming.
            /// </summary>
            public bool Register(int? TypeID, int? EnumID, string Value)
            {
                var Search = new Categorization.Search();
                Search.TypeID = TypeID;
                Search.EnumID = EnumID;
                // The duplicate check uses only the type and the enum ID; the value plays no part
                // in it.
                if (this.BLP.DAL.Categorization.Count(Search) > 0)
                    return false;
                var Category = this.BLP.DAL.Categorization.New();
                Category.EnumID = EnumID;
                Category.TypeID = TypeID;
                Category.Value = Value;
                return this.BLP.DAL.Categorization.Create(Category as Categorization);
            }

            public Categorization Restore(Gemini.Core.BL.Interface.BO.IBaseUnique<long?> BO)
            {
                // This returns null without querying when there is no object or the object has no
                // ID.
                if (BO == null || !BO.ID.HasValue)
                    return null;
                return this.BLP.DAL.Categorization.Restore(BO.ID);
            }

            /// <summary>
            /// Returns the existing row when one with the same type and trimmed value is found,
            /// otherwise the newly created row, or null when the create fails.
            /// </summary>
            public Categorization Create(Dictionary.CategoryType Type, string Value)
            {
                Value = Value.Trim();
                // The value is already trimmed at this point; Restore trims it again, which leaves
                // it unchanged.
                var O = this.Restore(Type, Value);
                if (O == null)
                {
                    O = this.BLP.DAL.Categorization.New();
                    O.Type = Type;
                    O.Value = Value;
                    var Result = this.BLP.DAL.Categorization.Create(O);
                    if (!Result)
                        O = null;
                }
                return O;
            }

            /// <summary>
            /// Writes the category: a category without an ID is created, one with an ID updated.
            /// </summary>
            public Gemini.Core.BL.Base.MethodResult Save(Categorization Category)
            {
                var Result = new Gemini.Core.BL.Base.MethodResult();
                // A null category yields a failed result instead of an exception.
                if (Category == null)
                    Result.SetSuccess = false;
                else if (Category.ID != null)
                    Result.SetSuccess = this.BLP.DAL.Categorization.Update(Category);
                else
                    Result.SetSuccess = this.BLP.DAL.Categorization.Create(Category);
                return Result;
            }

            /// <summary>
            /// A category may be removed while no course, unit or exercise uses it: a course type
            /// is counted on the courses, a difficulty and a branch on the courses, units and
            /// exercises, a subject on the units and exercises.
            /// </summary>
            public bool IsRemovable(Categorization Category)
            {
                var CourseSearch = new Course.Search();
                var UnitSearch = new Unit.Search();
                var ExerciseSearch = new Exercise.Search();
                // A null category throws here. Because && short-circuits, counting stops at the
                // first kind of object that uses the category.
                switch (Category.Type)
                {
                    case Dictionary.CategoryType.CourseType:
                        CourseSearch.TypeID = Category.ID;
                        return this.BLP.Course.Count(CourseSearch) == 0;
                    case Dictionary.CategoryType.Difficulty:
                        CourseSearch.DifficultyID = Category.ID;
                        UnitSearch.DifficultyID = Category.ID;
                        ExerciseSearch.DifficultyID = Category.ID;
                        return this.BLP.Course.Count(CourseSearch) == 0 && this.BLP.Unit.Count(UnitSearch) == 0 && this.BLP.Exercise.Count(ExerciseSearch) == 0;
                    case Dictionary.CategoryType.Branch:
                        CourseSearch.BranchID = Category.ID;
                        UnitSearch.BranchID = Category.ID;
                        ExerciseSearch.BranchID = Category.ID;
                        return this.BLP.Course.Count(CourseSearch) == 0 && this.BLP.Unit.Count(UnitSearch) == 0 && this.BLP.Exercise.Count(ExerciseSearch) == 0;
                    case Dictionary.CategoryType.Subject:
                        UnitSearch.SubjectID = Category.ID;
                        ExerciseSearch.SubjectID = Category.ID;
                        return this.BLP.Unit.Count(UnitSearch) == 0 && this.BLP.Exercise.Count(ExerciseSearch) == 0;
                }
                // Type values not covered above count nothing and are treated as removable.
                return true;
            }
        }
    }
}
