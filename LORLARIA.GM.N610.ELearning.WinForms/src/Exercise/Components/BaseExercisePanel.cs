/*
 * Thin panel type over BaseComponetElement: both constructors, the parameterless one and the one
 * taking the exercise business-logic object, pass straight to the base.
 */
using LORLARIA.GM.N610.ELearning.BL;

namespace LORLARIA.GM.N610.ELearning.WinForms.Exercise.Components
{
    internal class BaseExercisePanel : BaseComponetElement
    {
        public BaseExercisePanel()
            :
            base()
        {
        }

        internal BaseExercisePanel(ExerciseWinFormsBL ExerciseWinFormsBL)
            : base(ExerciseWinFormsBL)
        {
        }
    }
}
