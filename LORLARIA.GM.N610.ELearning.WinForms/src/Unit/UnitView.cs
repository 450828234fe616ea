/*
 * Wraps a unit view record for display. Title and creation date come from the source record, and
 * the full unit is loaded from the parent ELearning module by ID each time it is read.
 */
namespace LORLARIA.GM.N610.ELearning.WinForms.Unit
{
    public class UnitView: Gemini.Core.BL.BO.BaseView<LORLARIA.GM.N610.ELearning.BL.BO.View.Unit, LORLARIA.GM.N610.ELearning.BL.ELearning>
    {
        /// <summary>
        /// Konstruktor.
        /// </summary>
        public UnitView(LORLARIA.GM.N610.ELearning.BL.BO.View.Unit UnitView) : base(UnitView) { }

        /// <summary>
        /// Zestaw ćwiczeń
        /// </summary>
        public BL.BO.Unit Unit { get { return ParrentBL.Unit.Restore(ID); } }

        /// <summary>
        /// Tytuł
        /// </summary>
        public string Title { get { return Source.Title; } }

        /// <summary>
        /// Returns zero for every unit.
        /// </summary>
        public int ExerciseCount { get { return 0; } }

        public string CreateDate
        {
            get { return Source.Extension.CreateDate.ToString();}
        }
    }
}
