/*
 * Builds the mobile API data for a slide exercise. Load reads the exercise held in the context
 * parameters. Only for the Slide type does it copy the exercise's text node from the XML into one
 * stub with id 1. Callers read the result from the ExerciseData list after Load.
 */
using System;
using System.Collections.Generic;

namespace LORLARIA.ZB.N1200.ELearning.BL.APIMobile.Model
{
    public class GExerciseData_Slajd : GExerciseData
    {
        public GExerciseData_Slajd(ZSBELearning BLP, ZSBELearning.ContextParam ContextParam) : base(BLP, ContextParam) { }
        
        public void Load()
        {
            // Without an exercise in the context, nothing is loaded and ExerciseData stays empty.
            if(ContextParam.ExerciseOut != null)
            {
                switch (ContextParam.ExerciseOut.Type)
                {
                    // Any other type falls to default and leaves the list unchanged. Each call
                    // with a slide appends one more stub.
                    case LORLARIA.GM.N610.ELearning.BL.Dictionary.Exercise.Types.Slide: Text(ContextParam.ExerciseOut);break;
                    default: break;
                }
            }
        }

        public class ExerciseDataStub : IExerciseDataStub
        {
            public int id { get; set; }
            public string text { get; set; }
        }

        private List<ExerciseDataStub> _listStub;
        
        public List<ExerciseDataStub> ExerciseData
        {
            get
            {
                // The list is created on first access, so the getter never returns null.
                if (_listStub == null)
                {
                    _listStub = new List<ExerciseDataStub>();
                }
                return _listStub;
            }
        }

        private void Text(LORLARIA.GM.N610.ELearning.BL.BO.Exercise Exercise)
        {
             int id = 1;
             System.Xml.XmlNode node = Exercise.XML.DocumentElement.SelectSingleNode(LORLARIA.GM.N610.ELearning.BL.Dictionary.Exercise.XMLNodes.Exercise_Text);
             
             ExerciseDataStub Stub = new ExerciseDataStub();
             Stub.id = id;
             // The text comes from the node's CDATA content through the Gemini XML helper.
             Stub.text =  Gemini.Utility.XML.Node.Get.CDATA(node, string.Empty);
             
             ExerciseData.Add(Stub);
        }

        public void Check(List<GExerciseDataCheckOne> ListExerciseDataSave)
        {
            return;
        }
    }
}
