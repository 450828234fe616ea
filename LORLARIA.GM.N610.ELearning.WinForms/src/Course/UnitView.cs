using LORLARIA.FM.N000.Base.BL;
using LORLARIA.GM.N610.ELearning.BL;
using Gemini.Core.BL.Base;
using LORLARIA.GM.N610.ELearning.BL.BO;
using Gemini.Core.BL.BO;
using LORLARIA.GM.N610.ELearning.BL.BO.View;
using Unit = LORLARIA.GM.N610.ELearning.BL.BO.View.Unit;
namespace LORLARIA.GM.N610.ELearning.WinForms.Course
{
    /// <summary>
    /// Definicja widoku lekcji.
    /// </summary>
    public class UnitView : BaseView<BL.BO.View.Unit, BL.ELearning>
    {
        BL.BO.Course _Course;
        Course_Unit _Course_Unit;

        #region Property
        /// <summary>
        /// Pobranie lekcji
        /// </summary>
        public GM.N610.ELearning.BL.BO.Unit Unit
        {
            // Loads the lesson business object again by ID on every read; the result is not
            // cached.
            get { return ParrentBL.Unit.Restore(ID); }
        }
        /// <summary>
        /// Tytuł lekcji.
        /// </summary>
        public string Title
        {
            get { return Source.Title; }
        }
        /// <summary>
        /// Data utworzenia.
        /// </summary>
        public string CreateDate
        {
            get { return Source.Extension.CreateDate.ToString(); }
        }
        /// <summary>
        /// Waga lekcji.
        /// </summary>
        public int Weight
        {
            get 
            {
                // The course relation is read once and cached; without a course _Course_Unit stays
                // null and Weight is 0.
                if (_Course != null && _Course_Unit == null)
                    _Course_Unit = ParrentBL.Course.UnitRelation.Restore(_Course, Source);
                // A relation with no weight set counts as 0.
                return _Course_Unit == null ? 0 : (_Course_Unit.Weight ?? 0); 
            }
        }
        
        #endregion
        #region Override Constructor(s)
        /// <summary>
        /// Konstruktor obiektu pozycji listy lekcji do przypisania do kursu.
        /// </summary>
        /// <param name="Course">Kurs lekcji.</param>
        /// <param name="UnitView">Instancja widoku lekcji do przypisania.</param>
        public UnitView(BL.BO.Course Course, BL.BO.View.Unit UnitView)
            : base(UnitView) 
        {
            _Course = Course;
        }
        #endregion
        #region Public Method(s)
        /// <summary>
        /// Odświerzenie wagi lekcji w kursie.
        /// </summary>
        public void RefreshWeight()
        {
            // Rereads the relation so Weight shows the value currently saved for this course.
            if (_Course != null)
                _Course_Unit = ParrentBL.Course.UnitRelation.Restore(_Course, Source);
        }
        #endregion
    }
}
