/*
 * Defines the contracts for the exercise editor controls. Components save and load a whole
 * exercise document, and elements save and load under a given node. A panel keeps its elements in
 * order and decides whether their up and down buttons show. Movable elements take the index and
 * button visibility from that panel, and questions are set up with the business layer and the
 * value notation flag.
 */
using System;
using System.Xml;

namespace LORLARIA.GM.N610.ELearning.WinForms.Exercise.Components
{
	interface IExerciseComponent
	{
		bool SaveContent(XmlDocument XmlExercise);
		bool LoadContent(XmlDocument XmlExercise);
		void Clear();
	}

	interface IExerciseElement
	{
		bool SaveContent(XmlDocument XmlExercise, XmlNode XmlNode);
		bool LoadContent(XmlDocument XmlExercise, XmlNode XmlNode);
	}

	interface IExercisePanel
	{
		void RemoveElement(BaseExerciseElement Control);
		void AddElement(BaseExerciseElement Control);
		void MoveElementUp(BaseExerciseElement Control);
		void MoveElementDown(BaseExerciseElement Control);
		int GetElementIndex(BaseExerciseElement Control);
		Boolean IsButtonDownVisible(BaseExerciseElement Control);
		Boolean IsButtonUpVisible(BaseExerciseElement Control);
	}

	interface IMovableElement 
	{
		void Update(int Index, Boolean IsButtonUpVisible, Boolean IsButtonDownVisible);
	}

	interface IQuestion
	{
		void Initialize(ExerciseWinFormsBL ExerciseWinFormsBL, Boolean IsValueNotationUse);
	}

}
