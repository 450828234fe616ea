/*
 * Serves a picture-question exercise to the mobile client and scores the answers sent back. Load
 * turns the exercise XML into a flat list: the image URL first, then one entry per box on the
 * picture keyed by its coordinates, then the boxes under Extra_Box, which have no coordinates.
 * Check rebuilds a coordinate-to-answer map from the same XML and compares each submitted pair
 * against it. It records one result per submission, counts correct ones in the exercise's
 * TmpPoints and then calls SetExerciseOwlSave. Load and the scoring act only for the
 * PytaniezObrazkiem type.
 */
using System;
using System.Collections.Generic;

namespace LORLARIA.ZB.N1200.ELearning.BL.APIMobile.Model
{
    public class GExerciseData_PytaniezObrazkiem : GExerciseData
    {
        /// <summary>
        /// Created on the first read of ExerciseData, so that property never returns null.
        /// </summary>
        private List<ExerciseDataStub> _listStub = null;
        public List<ExerciseDataStub> ExerciseData
        {
            get
            {
                if (_listStub == null) _listStub = new List<ExerciseDataStub>();
                return _listStub;
            }
        }
        public GExerciseData_PytaniezObrazkiem(ZSBELearning BLP, ZSBELearning.ContextParam ContextParam)
            : base(BLP, ContextParam) { }
        /// <summary>
        /// Does nothing when the context holds no exercise or the exercise is not of the
        /// PytaniezObrazkiem type.
        /// </summary>
        public void Load()
        {
            if(ContextParam.ExerciseOut != null)
                switch (ContextParam.ExerciseOut.Type)
                {
                    case LORLARIA.GM.N610.ELearning.BL.Dictionary.Exercise.Types.PytaniezObrazkiem:
                        MovingBox_PointsLoad(ContextParam.ExerciseOut);
                        break;
                }
        }
        public void Check(List<GExerciseDataCheckOne> ListExerciseDataSave)
        {
            if (ContextParam.ExerciseOut != null)
            {
                switch (ContextParam.ExerciseOut.Type)
                {
                    case LORLARIA.GM.N610.ELearning.BL.Dictionary.Exercise.Types.PytaniezObrazkiem:
                        MovingBox_PointsCheck(ContextParam.ExerciseOut, ListExerciseDataSave);
                        break;
                }
                // Runs after the type switch whenever an exercise exists, even for types that were
                // not scored here.
                this.SetExerciseOwlSave();
            }
        }
        /// <summary>
        /// Example: an image URL plus area boxes at 10,20 ("cat") and 30,40 ("dog"), and one extra
        /// box ("bird"), give entries 0 (text = URL), 1 ("10x20", cat), 2 ("30x40", dog) and 3 ("",
        /// bird).
        /// </summary>
        private void MovingBox_PointsLoad(GM.N610.ELearning.BL.BO.Exercise Exercise)
        {
            int answerID = 0;
            System.Xml.XmlNode nodeExerciseArea = Exercise.XML.DocumentElement.SelectSingleNode(GM.N610.ELearning.BL.Dictionary.Exercise.XMLNodes.Area);
            string imageUrl = Gemini.Utility.XML.Attribute.Get.String(nodeExerciseArea, GM.N610.ELearning.BL.Dictionary.Exercise.XMLAttributes.ImageURL);
            string id;
            System.Xml.XmlNodeList listNodeExercise = nodeExerciseArea.SelectNodes(GM.N610.ELearning.BL.Dictionary.Exercise.XMLNodes.Box);
            int x, y;
            string correct;
            ExerciseDataStub o;
            // Entry 0 carries the picture URL in text and has no correct value.
            ExerciseDataStub o_image = new ExerciseDataStub();
            o_image.id = answerID;
            o_image.text = imageUrl;
            this.ExerciseData.Add(o_image);
            foreach (System.Xml.XmlNode nodeQeExrcise in listNodeExercise)
            {
                answerID++;
                correct = Gemini.Utility.XML.Node.Get.CDATA(nodeQeExrcise, string.Empty);
                x = Gemini.Utility.XML.Attribute.Get.Int(nodeQeExrcise, GM.N610.ELearning.BL.Dictionary.Exercise.XMLAttributes.X);
                y = Gemini.Utility.XML.Attribute.Get.Int(nodeQeExrcise, GM.N610.ELearning.BL.Dictionary.Exercise.XMLAttributes.Y);
                // The box position becomes its key, so X=120 and Y=45 give "120x45". Check builds
                // its keys in the same format and matches answers against them.
                id = string.Format("{0}x{1}", x, y);
                o = new ExerciseDataStub();
                o.id = answerID;
                o.text = id;
                o.correct = correct;
                this.ExerciseData.Add(o);
            }
            // Extra boxes continue the id sequence but get empty text because they have no
            // position. This step expects the Extra_Box node to be present in the exercise XML.
            System.Xml.XmlNode nodeExtraBoxCollection =
                Exercise.XML.DocumentElement.SelectSingleNode(GM.N610.ELearning.BL.Dictionary.Exercise.XMLNodes.Extra_Box);

            foreach (System.Xml.XmlNode nodeQeExrcise in nodeExtraBoxCollection.SelectNodes(GM.N610.ELearning.BL.Dictionary.Exercise.XMLNodes.Box))
            {
                answerID++;
                correct = Gemini.Utility.XML.Node.Get.CDATA(nodeQeExrcise, string.Empty);
                id = string.Empty;
                o = new ExerciseDataStub();
                o.id = answerID;
                o.text = id;
                o.correct = correct;
                this.ExerciseData.Add(o);
            }
        }
        private void MovingBox_PointsCheck(
            GM.N610.ELearning.BL.BO.Exercise Exercise, List<GExerciseDataCheckOne> ListExerciseDataSave)
        {
            string len;
            int x, y;
            int questionID = 0;
            // Reset here so each check counts its points afresh instead of adding to an earlier
            // result.
            Exercise.TmpPoints = 0;
            System.Collections.Generic.Dictionary<string, string> mdc = new System.Collections.Generic.Dictionary<string, string>();
            System.Xml.XmlNode nodeExerciseArea = Exercise.XML.DocumentElement.SelectSingleNode(GM.N610.ELearning.BL.Dictionary.Exercise.XMLNodes.Area);
            System.Xml.XmlNodeList nodeCorrectList = nodeExerciseArea.SelectNodes(GM.N610.ELearning.BL.Dictionary.Exercise.XMLNodes.Box);
            foreach (System.Xml.XmlNode nodeCorrect in nodeCorrectList)
            {
                x = Gemini.Utility.XML.Attribute.Get.Int(nodeCorrect, GM.N610.ELearning.BL.Dictionary.Exercise.XMLAttributes.X);
                y = Gemini.Utility.XML.Attribute.Get.Int(nodeCorrect, GM.N610.ELearning.BL.Dictionary.Exercise.XMLAttributes.Y);
                len = string.Format("{0}x{1}", x, y);
                // When two boxes share a position, the first box's answer is kept and later ones
                // are ignored.
                if (!mdc.ContainsKey(len))
                {
                    mdc.Add(len, Gemini.Utility.XML.Node.Get.CDATA(nodeCorrect, string.Empty));
                }
            }
            GExerciseCheck checkFin;
            string expAnswer = string.Empty;
            string ansAnswer = string.Empty;
            bool isRight = false;
            foreach (GExerciseDataCheckOne one in ListExerciseDataSave)
            {
                isRight = false;
                // Each submission is expected as [coordinate key, chosen answer]; a list with
                // fewer than two items is recorded as wrong.
                if (one.answers.Count > 1)
                {
                    expAnswer = one.answers[0];
                    ansAnswer = one.answers[1];
                    // The match is exact string equality, so differences in case or spacing count
                    // as wrong. For a box "120x45" holding "cat", ["120x45","cat"] scores a point,
                    // while ["120x45","Cat"] or an unknown key does not.
                    if (mdc.ContainsKey(expAnswer) && mdc[expAnswer] == ansAnswer)
                    {
                        Exercise.TmpPoints = Exercise.TmpPoints + 1;
                        isRight = true;
                    }
                }
                // Adds one result per submission, numbered from 1 in submission order, whichever
                // box that submission names.
                checkFin = new GExerciseCheck();
                checkFin.id = questionID + 1;
                checkFin.success_arr.Add(isRight);
                this.ExerciseCheck.Add(checkFin);
                questionID = questionID + 1;
            }
        }
        /// <summary>
        /// One entry of the list sent to the client: id is its position in the list, text is the
        /// image URL or a box key, and correct is the expected answer.
        /// </summary>
        public class ExerciseDataStub : IExerciseDataStub
        {
            public ExerciseDataStub() { }
            public int id { get; set; }
            public string text { get; set; }
            public string correct { get; set; }
            public string answers { get; set; }
        }
    }
}
