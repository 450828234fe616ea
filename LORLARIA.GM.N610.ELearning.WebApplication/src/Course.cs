/*
 * Shows one e-learning course, chosen by the component's ID, as a Course XML element that the
 * client uses to start the course. BOCourse is restored on demand through a BL.ELearning object
 * that is also built on first use, and IsValid, Load, the parameter keys and the cached page texts
 * all read it. Load picks the element's attributes by the number of units. Several units give zero
 * start IDs. Otherwise the first unit and its first exercise are looked up, and if either is
 * missing every ID is -1. The parameter keys give the page the course, its title and its
 * description only while IsValid holds.
 */
using System;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.DAL;
using Gemini.Core.WebApplication.Interface;
using LORLARIA.GM.N610.ELearning.BL;
using BO = LORLARIA.GM.N610.ELearning.BL.BO;
using static LORLARIA.GM.N610.ELearning.BL.Dictionary;
using System.Linq;


namespace LORLARIA.GM.N610.ELearning.WebApplication
{
    public partial class Course : Gemini.Core.WebApplication.Base.WebPageComponent
    {
        /// <summary>
        /// Built on first read of BLExercise with this component's Environment and kept for the
        /// component's lifetime. BOCourse, ClientID and Load all go through it.
        /// </summary>
        private BL.ELearning _blExercise;
        protected BL.ELearning BLExercise
        {
            get
            {
                if (_blExercise == null)
                {
                    _blExercise = new BL.ELearning(Environment);
                }
                return (_blExercise);
            }
        }


        /// <summary>
        /// Holds the restored course. It stays null while there is no ComponentID or while Restore
        /// gives null.
        /// </summary>
        private BO.Course _course;
        protected BO.Course BOCourse
        {
            get
            {
                // Restore runs only when an ID exists and nothing is cached yet. A null result is
                // therefore not remembered, and the next read asks for it again.
                if (ComponentID.HasValue == true
                    && _course == null)
                {
                    _course = BLExercise.Course.Restore(ComponentID);
                }
                return (_course);
            }
        }

        /// <summary>
        /// Nothing is set up here. All state is built later on demand, through BLExercise and
        /// BOCourse.
        /// </summary>
        public Course(IWebPageComponentParam WebPageComponentParam)
            : base(WebPageComponentParam)
        {
        }

        /// <summary>
        /// Valid only for a course that exists and is marked active. No ComponentID, no restored
        /// course or an IsActive without a value all give false.
        /// </summary>
        public override bool IsValid
        {
            get
            {
                if (ComponentID.HasValue == false)
                {
                    return (false);
                }
                if (BOCourse != null && BOCourse.IsActive.HasValue == true)
                {
                    return (BOCourse.IsActive.Value);
                }
                else
                {
                    return (false);
                }
            }
        }



        /// <summary>
        /// Pobranie ID Projektu
        /// </summary>
        public override long ClientID
        {
            get
            {
                // The client ID comes from the business-logic object, not from this component.
                return (BLExercise.ClientID);
            }
        }

        /// <summary>
        /// Nothing is written back; the component only reports success.
        /// </summary>
        public override bool Save()
        {
            return (true);
        }

        public override void Load()
        {
            // Without a restored course, Load writes no element at all.
            if (BOCourse != null)
            {

                // With more than one unit the client chooses where to start, so the first unit and
                // exercise IDs are sent as 0; the page is the context of the course menu it asks for.
                if (BLExercise.Unit.Count(BOCourse) > 1)
                {
                    XML.Element.Start("Course");
                    XML.Element.Attribute<long?>("ID", BOCourse.ID);
                    XML.Element.Attribute<int>("firstUnitID", 0);
                    XML.Element.Attribute<int>("firstExerciseID", 0);
                    XML.Element.Attribute<long?>("contextObjectID", WebPage.ID);
                    // The image and audio paths come from this component's configuration entry.
                    // Each is added only when that entry has the parameter.
                    if (Environment.WebPageComponentConfig[this.ComponentName].Params.Contains("ELearningImg") == true)
                    {
                        XML.Element.Attribute<string>("imgPath", Environment.WebPageComponentConfig[this.ComponentName].Params["ELearningImg"].Value);
                    }
                    if (Environment.WebPageComponentConfig[this.ComponentName].Params.Contains("ELearningAudio") == true)
                    {
                        XML.Element.Attribute<string>("audioPath", Environment.WebPageComponentConfig[this.ComponentName].Params["ELearningAudio"].Value);
                    }
                    XML.Element.End();
                }
                else
                {
                    // With one unit, or none, the course opens directly on the first unit's first
                    // exercise.
                    BO.Unit firstUnit = this.BLExercise.Unit.RestoreFirstForCourse(this.BOCourse);
                    if (firstUnit != null)
                    {
                        BO.Exercise firstExercise = this.BLExercise.Exercise.RestoreFirstExerciseForUnit(firstUnit);

                        if (firstExercise != null)
                        {
                            XML.Element.Start("Course");
                            XML.Element.Attribute<long?>("ID", BOCourse.ID);
                            XML.Element.Attribute<long?>("firstUnitID", firstUnit.ID);
                            XML.Element.Attribute<long?>("firstExerciseID", firstExercise.ID);
                            // contextObjectID ties later exercise requests to this page.
                            XML.Element.Attribute<long?>("contextObjectID", WebPage.ID);
                            // Same optional paths as the several-units case, read from the same
                            // configuration entry.
                            if (Environment.WebPageComponentConfig[this.ComponentName].Params.Contains("ELearningImg") == true)
                            {
                                XML.Element.Attribute<string>("imgPath", Environment.WebPageComponentConfig[this.ComponentName].Params["ELearningImg"].Value);
                            }
                            if (Environment.WebPageComponentConfig[this.ComponentName].Params.Contains("ELearningAudio") == true)
                            {
                                XML.Element.Attribute<string>("audioPath", Environment.WebPageComponentConfig[this.ComponentName].Params["ELearningAudio"].Value);
                            }
                            XML.Element.End();
                        }
                        else
                        {
                            // A unit without any exercise gets the same element as a course
                            // without units: -1 in every ID and empty paths, so this branch always
                            // sends all six attributes.
                            XML.Element.Start("Course");
                            XML.Element.Attribute<int>("ID", -1);
                            XML.Element.Attribute<int>("firstUnitID", -1);
                            XML.Element.Attribute<int>("firstExerciseID", -1);
                            XML.Element.Attribute<int>("contextObjectID", -1);
                            XML.Element.Attribute<string>("imgPath", string.Empty);
                            XML.Element.Attribute<string>("audioPath", string.Empty);
                            XML.Element.End();
                        }
                    }
                    else
                    {
                        XML.Element.Start("Course");
                        XML.Element.Attribute<int>("ID", -1);
                        XML.Element.Attribute<int>("firstUnitID", -1);
                        XML.Element.Attribute<int>("firstExerciseID", -1);
                        XML.Element.Attribute<int>("contextObjectID", -1);
                        XML.Element.Attribute<string>("imgPath", string.Empty);
                        XML.Element.Attribute<string>("audioPath", string.Empty);
                        XML.Element.End();
                    }
                } 
            }
        }

        public override bool IsParamKey(long ParamKey)
        {
            // No key is offered while IsValid is false.
            if (IsValid == false)
            {
                return (false);
            }
            // Keys 10, 11 and 12 count only when the matching text is non-empty. Keys 18 and 19
            // count whenever the course is valid, and any other key gives false.
            switch (ParamKey)
            {
                case 11L:
                    if (StaticPageMetaDescription.Length > 0)
                    {
                        return (true);
                    }
                    break;
                case 10L:
                    if (StaticPageMetaKeywords.Length > 0)
                    {
                        return (true);
                    }
                    break;
                case 12L:
                    if (StaticPageShortDescription.Length > 0)
                    {
                        return (true);
                    }
                    break;
                case 18L:
                    return (true);
                case 19L:
                    return (true);
                default:
                    break;
            }
            return (false);
        }

        public override object GetParamKey(long ParamKey, params object[] Params)
        {
            if (IsValid == false)
            {
                return (null);
            }
            // Returns the values IsParamKey tests: 11 the meta description, 10 the keywords, 12
            // the short description, 18 the course object and 19 its title. BOCourse is non-null
            // here because IsValid requires it.
            switch (ParamKey)
            {
                case 11L:
                    return (StaticPageMetaDescription);
                case 10L:
                    return (StaticPageMetaKeywords);
                case 12L:
                    return (StaticPageShortDescription);
                case 18L:
                    return (BOCourse);
                case 19L:
                    return (BOCourse.Title);
                default:
                    break;
            }
            return (null);
        }

        protected virtual string StaticPageShortDescription
        {
            get
            {
                // The text is worked out once. The field is set to empty before the lookup, so a
                // course with no description caches the empty string and is not read again.
                if (_staticPageShortDescription == null)
                {
                    _staticPageShortDescription = string.Empty;
                    if (BOCourse != null)
                    {
                        if (string.IsNullOrEmpty(BOCourse.Description) == false)
                        {
                            _staticPageShortDescription = BOCourse.Description;
                        }
                    }
                }
                return (_staticPageShortDescription);
            }
        }

        protected virtual string StaticPageMetaDescription
        {
            get
            {
                // Same caching as the short description: null means not yet computed, empty means
                // computed.
                if (_staticPageMetaDescription == null)
                {
                    _staticPageMetaDescription = string.Empty;
                    if (BOCourse != null)
                    {
                        
                    }
                }
                return (_staticPageMetaDescription);
            }
        }
        protected virtual string StaticPageMetaKeywords
        {
            get
            {
                // Same null-then-empty caching as the other page texts, so the getter fills the
                // field on its first read only.
                if (_staticPageMetaKeywords == null)
                {
                    _staticPageMetaKeywords = string.Empty;
                    if (BOCourse != null)
                    {
                        
                    }
                }
                return (_staticPageMetaKeywords);
            }
        }

        protected virtual string StaticPageShortDescriptionImg
        {
            get
            {
                if (_staticPageShortDescriptionImg == null)
                {
                    _staticPageShortDescriptionImg = string.Empty;
                    
                }
                return (_staticPageShortDescriptionImg);
            }
        }
        /// <summary>
        /// Cache fields for the page texts. Null marks a text not yet computed, and each getter
        /// fills its own field on first read.
        /// </summary>
        private string _staticPageShortDescription = null;
        private string _staticPageMetaDescription = null;
        private string _staticPageShortDescriptionImg = null;
        private string _staticPageMetaKeywords = null;
    }
}
