/*
 * Root business-logic plug-in for the ranking. It lazily creates helper classes that take this
 * instance as their parent and reach data through the DAL property. It also exposes vote settings
 * read from the variable repository through RBL. Each setting is cached in a nullable field on
 * first read, so later reads within one instance return the same value.
 */
using System;
using System.Collections.Generic;
using Gemini.Core.BL.Base;
using Gemini.Core.BL.Interface;
using LORLARIA.RG.N1504.BL.DAL;
using System.Net.Mail;
using Gemini.Core.BL.BO;
using Gemini.Core.BL.Interface.DBD;

namespace LORLARIA.RG.N1504.BL
{
    public partial class RankingGmin : BusinessLogicPlugIn
    {
        public ViewGminaBL ViewGmina
        {
            get 
            {
                if (_viewgmina == null)
                {
                    _viewgmina = new ViewGminaBL(this);
                }
                return _viewgmina; 
            }
        }

        /// <summary>
        /// Helpers, settings and repositories are not built here. Each is created on its first
        /// property access.
        /// </summary>
        public RankingGmin(IEnvironment Environment) : base(Environment) { }

        /// <summary>
        /// Nazwa BL.
        /// </summary>
        public override string Name
        {
            get { return "PI.RG.1504.BL"; }
        }

        /// <summary>
        /// Identyfikator pluginu (Odpowiada odpwiednemu klientowi).
        /// </summary>
        public override long ClientID
        {
            get { return Dictionary.Clients.PlugIn; }
        }

		public WojewodztwoBL Wojewodztwo
		{
			get
			{
				if (_wojewodztwo == null)
				{
					_wojewodztwo = new WojewodztwoBL(this);
				}
				return _wojewodztwo;
			}
		}

		public PowiatBL Powiat
		{
			get
			{
				if (_powiat == null)
				{
					_powiat = new PowiatBL(this);
				}
				return _powiat;
			}
		}

		public RodzajGminyBL RodzajGminy
		{
			get
			{
				if (_rodzajGminy == null)
				{
					_rodzajGminy = new RodzajGminyBL(this);
				}
				return _rodzajGminy;
			}
		}

		public CategorizatoinBL Categorizatoin
		{
			get
			{
				if (_categorizatoinBL == null)
				{
					_categorizatoinBL = new CategorizatoinBL(this);
				}
				return _categorizatoinBL;
			}
		}

		/// <summary>
		/// Czy można oddawać głos?
		/// </summary>
		public bool IsVoteEnabled
		{
			get
			{
				// Both ends are inclusive, and DateTime.Now is read separately for each
				// comparison. For example, with a start of 10:00 and an end of 12:00, a call at
				// exactly 12:00 returns true and a call at 12:01 returns false.
				if (DateTime.Now >= this.VoteStartDate && DateTime.Now <= this.VoteEndDate)
				{
					return true;
				}
				return false;
			}
		}

		/// <summary>
		/// Data rozpoczęcia głosowania.
		/// </summary>
		public DateTime VoteStartDate
		{
			get
			{
				if (_voteStart == null)
				{
					// Read once and cached, so a change to the stored option is not seen by this
					// instance. The third argument is evaluated at the moment of this first read.
					_voteStart = this.RBL.VariableRepository.GetDateTime(Dictionary.Options.Vote.DateStart, Dictionary.Clients.PlugIn, DateTime.Now);
				}
				return _voteStart.Value;
			}
		}

		/// <summary>
		/// Data zakończenia głosowania.
		/// </summary>
		public DateTime VoteEndDate
		{
			get
			{
				if (_voteEnd == null)
				{
					// The third argument is one day after the moment of first read. Like the start
					// date, the value is fixed for the life of this instance once it has been
					// read.
					_voteEnd = this.RBL.VariableRepository.GetDateTime(Dictionary.Options.Vote.DateEnd, Dictionary.Clients.PlugIn, DateTime.Now.AddDays(1));
				}
				return _voteEnd.Value;
			}
		}

		/// <summary>
		/// Interwał statystyki (w godzinach)
		/// </summary>
		public int StatisticInterval
		{
			get
			{
				if (_statisticInterval == null)
				{
					// Cached after the first read, like the vote dates. The third argument passed
					// is 1.
					_statisticInterval = this.RBL.VariableRepository.GetInt(Dictionary.Options.Vote.StatisticInterval, Dictionary.Clients.PlugIn, 1);
				}
				return _statisticInterval.Value;
			}
		}

		/// <summary>
		/// Repozytorium DAL
		/// </summary>
        protected DALRepository DAL
        {
            get
            {
                if (_dal == null)
                {
                    _dal = new DALRepository(this);
                }
                return _dal;
            }
        }

		public GminaBL Gmina
		{
			get
			{
				if (_gmina == null)
				{
					_gmina = new GminaBL(this);
				}
				return _gmina;
			}
		}


		/// <summary>
		/// Gives access to the variable repository that backs the vote settings above.
		/// </summary>
		internal RBLRepository RBL
		{
			get
			{
				if (_rbl == null)
				{
					_rbl = new RBLRepository(this);
				}
				return _rbl;
			}
		}

		private ViewGminaBL _viewgmina;
		private WojewodztwoBL _wojewodztwo;
		private PowiatBL _powiat;
		private RodzajGminyBL _rodzajGminy;
		private CategorizatoinBL _categorizatoinBL;
		private DALRepository _dal;
		private GminaBL _gmina;
		private DateTime? _voteStart = null;
		private DateTime? _voteEnd = null;
		private int? _statisticInterval = null;
		private RBLRepository _rbl;
	}
}
