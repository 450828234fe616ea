/*
 * Defines mobile API constants: a Dictionary subclass that adds the OPEN_GAP marker, and
 * ExerciseType, which gives each exercise kind the string code that represents it.
 */
using System.Collections.Generic;

namespace LORLARIA.ZB.N1200.ELearning.BL.APIMobile.Model
{
	public class Dictionary : LORLARIA.ZB.N1200.ELearning.BL.Dictionary
	{
		public static string OPEN_GAP = "[*]";
	}

	/// <summary>
	/// These fields are static but not readonly, so any code can reassign them at run time and
	/// change the codes seen everywhere.
	/// </summary>
	public static class ExerciseType
	{
		public static string UzupelnianieLukI = "fill_global";
		public static string UzupelnianieLukII = "fill_local";
		public static string UzupelnianieLukIII = "fill_open";
		public static string LaczenieKolumn = "classify_h";
		public static string Klasyfikacja = "classify_v";
		public static string PytaniezObrazkiem = "classify_img";
		public static string OpcjeJednokrotnegoWyboru = "question_single";
		public static string OpcjeWielokrotnegoWyboru = "question_multi";
		public static string Slajd = "text";
		// Dodanie
		public static string Menu = "menu";
		public static string Auxyliary = "auxyliary";
	}
}
