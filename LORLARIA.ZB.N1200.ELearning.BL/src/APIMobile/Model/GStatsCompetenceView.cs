/*
 * Shapes a competence statistics table for the mobile API: a named view with column headers and
 * rows, and each row holds cell values and a detail link. Both constructors start their lists
 * empty, so they are not null unless reassigned.
 */
using System;
using System.Collections.Generic;

namespace LORLARIA.ZB.N1200.ELearning.BL.APIMobile.Model
{
	public class GStatsCompetenceView
	{
		public GStatsCompetenceView()
		{
			Headers = new List<String>();
			Rows = new List<GStatsCompetenceViewRow>();
		}
		public string Name { get; set; }
		public List<string> Headers { get; set; }
		public List<GStatsCompetenceViewRow> Rows { get; set; }
	}

	public class GStatsCompetenceViewRow
	{
		public GStatsCompetenceViewRow()
		{
			Values = new List<String>();
		}
		public List<string> Values { get; set; }
		public string DetailURI { get; set; }
	}
}
