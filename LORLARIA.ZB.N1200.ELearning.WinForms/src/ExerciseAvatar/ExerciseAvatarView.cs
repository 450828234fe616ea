/*
 * Shows an ExerciseAvatar record for display. Its numeric exercise type and event IDs are cast to
 * the Exercise dictionary enums. The public Exercise and Event properties then turn those enums
 * into text through the dictionary's Text lookups.
 */
using System.Collections.Generic;
//--------------------------------------------------------
using Gemini.Core.BL.BO;
//--------------------------------------------------------
using LORLARIA.ZB.N1200.ELearning.BL;
using LORLARIA.ZB.N1200.ELearning.BL.BO;
using static LORLARIA.GM.N610.ELearning.BL.Dictionary.Exercise;
using DictExercise = LORLARIA.GM.N610.ELearning.BL.Dictionary.Exercise;

namespace LORLARIA.ZB.N1200.ELearning.WinForms.ExerciseAvatar
{
    public class ExerciseAvatarView : BaseView<BL.BO.ExerciseAvatar, BL.ZSBELearning>
    {
        public ExerciseAvatarView(BL.BO.ExerciseAvatar ExerciseAvatar) : base(ExerciseAvatar)
        { }


        private DictExercise.Types ExerciseType
        {
            // The cast does not check that the stored number is a defined Types member.
            get { return (DictExercise.Types)this.Source.ExerciseTypeID.Value; }
        }

        private DictExercise.EventType EventType
        {
            get { return (DictExercise.EventType)this.Source.ExerciseEventID.Value; }
        }
      
        public string Exercise
        {
            // The text is recomputed from the current Source on every read, so it follows later
            // changes to ExerciseTypeID.
            get { return LORLARIA.GM.N610.ELearning.BL.Dictionary.Text.ExerciseType(this.ExerciseType).Value; }
        }
   

        public string Event
        {
            get { return LORLARIA.GM.N610.ELearning.BL.Dictionary.Text.ExerciseEvent(this.EventType).Value; }
        }      
    }
}
