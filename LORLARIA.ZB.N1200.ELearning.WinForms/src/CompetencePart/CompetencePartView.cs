/*
 * Display wrapper for a competence part view record. It exposes the part's name, the name of its
 * parent competence, and two nullable flags as plain booleans. The competence name is looked up in
 * a dictionary shared by all instances, which is filled from the business logic's competence view
 * the first time it is needed.
 */
using Gemini.Core.BL.BO;
using Gemini.Core.WinForms.Interface;
using Gemini.Utility.Collections;
using LORLARIA.ZB.N1200.ELearning.BL;
using LORLARIA.ZB.N1200.ELearning.BL.BO;
using LORLARIA.ZB.N1200.ELearning.BL.BO.View;

namespace LORLARIA.ZB.N1200.ELearning.WinForms.CompetencePart
{
    public class CompetencePartView : BaseView<BL.BO.View.CompetencePart, BL.ZSBELearning>
    {
        /// <summary>
        /// Static, so it is built once per process from whichever ParrentBL first needs it, and
        /// every instance reuses it afterwards.
        /// </summary>
        private static Gemini.Utility.Collections.Dictionary<BL.BO.View.Competence> _CompetenceDictionary;

        #region Public

        public CompetencePartView(BL.BO.View.CompetencePart CompetencePart)
            : base(CompetencePart)
        {
        }

        public string Name
        {
            get
            {
                return Source.Name;
            }
        }
        public string Competence
        {
            get
            {
                return GetCompetence();
            }
        }

        #endregion

        #region Protected

        protected string GetCompetence()
        {
            // A missing source or a null competence ID gives an empty string rather than null.
            if (Source != null && Source.CompetenceID != null)
            {
                if (_CompetenceDictionary == null)
                {
                    // Loaded with all competence views up front, with the same View.Restore method
                    // also passed as the RestoreById delegate.
                    _CompetenceDictionary = new Gemini.Utility.Collections.Dictionary<BL.BO.View.Competence>(ParrentBL.Competence.View.Restore(),
                                    new Gemini.Utility.Collections.Dictionary<BL.BO.View.Competence>.RestoreById(ParrentBL.Competence.View.Restore));
                }

                // A competence ID the dictionary cannot resolve also yields an empty string.
                if (_CompetenceDictionary.Restore(Source.CompetenceID.Value) != null)
                {
                    return _CompetenceDictionary.Restore(Source.CompetenceID.Value).Name;
                }
                else
                {
                    return string.Empty;
                }
            }
            else
            {
                return string.Empty;
            }
        }

        public bool IsActive
        {
            get
            {
                // Null is treated as false, the same way IsValid treats it.
                return Source.IsActive ?? false;
            }
        } 

        public bool IsValid
        {
            get
            {
                return Source.IsValid ?? false; 
            }
        }
        #endregion
    }
}
