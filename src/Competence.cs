/*
 * Groups the combat events of one skill and derives damage and healing statistics from them.
 * Damage and heal events go through the AddOccurence overloads, which keep running totals. The
 * damage overload also flags an auto-attack as a secondary impact when it lands within one second
 * of the last kept auto-attack with about a tenth of its damage. The statistic methods rescan the
 * event list each time, optionally keeping only PvP defenders, and most of them leave secondary
 * impacts out of counts and averages. CompareTo sorts skills in descending order of heal plus
 * mana, or of damage when neither side heals.
 */
using System;
using System.Collections;

namespace UltraAlraniaMeter
{
	public class Competence : IComparable
	{
		private string					m_sName;
		private ArrayList				m_arEvent;
		/// <summary>
		/// Running damage total with no PvP filter; it includes secondary impacts and is the key
		/// CompareTo uses for damage skills.
		/// </summary>
		private int						m_iTotalDégâts;
		private int						m_iTotalCritique;
		private int						m_iTotalHeal;
		private int						m_iTotalMana;
		private Skill					m_skill;
		private bool					m_bRealSkill;	// Si oui on le met dans la liste des skills totaux
		/// <summary>
		/// Last auto-attack kept as a primary hit, the reference for spotting a secondary impact;
		/// secondary impacts never replace it.
		/// </summary>
		private DegatEventLog			m_lastAutoAttack;


		public Competence(string _sName)
		{
			this.m_sName					= _sName;
			m_iTotalDégâts					= 0;
			m_iTotalCritique				= 0;
			m_iTotalHeal					= 0;
			m_iTotalMana					= 0;
			m_skill							= null;
			m_bRealSkill					= true;
			m_arEvent						= new ArrayList();
			m_lastAutoAttack				= null;
		}

		public void AddOccurence(DegatEventLog _degat)
		{
            m_arEvent.Add(_degat);
            // The event is stored and its damage summed before the secondary-impact check, so
            // flagged hits still count toward the totals.
            m_iTotalDégâts += _degat.Degats;

			// Gestion du double impact quasi simultané... (Gemino, Twin Strike ...)
			if (_degat.Compétence.IndexOf(Constantes.AUTOATTACK) >= 0)
			{
				if (m_lastAutoAttack != null)
					if ((_degat.DateEvent.Value - m_lastAutoAttack.DateEvent.Value).TotalSeconds <= 1)
					{
						int iPrevDmg = m_lastAutoAttack.Degats;
						int iDmg = _degat.Degats;
						// This holds when iPrevDmg/11 < iDmg < iPrevDmg/9; for example, with a
						// previous hit of 100, a 10 passes (90 < 100 < 110) and a 12 fails (108 >
						// 100).
						if (iDmg * 9 < iPrevDmg && iDmg * 11 > iPrevDmg)
						{
							_degat.ImpactSecondaire = true;
							// The early return skips both the reference update and the critical
							// count for the flagged hit.
							return;
						}
					}
		
				m_lastAutoAttack = _degat;
			}

            if (_degat.Critique)
                m_iTotalCritique++;							
		}

        /// <summary>
        /// Heal events leave damage totals and auto-attack tracking untouched.
        /// </summary>
        public void AddOccurence(HealEventLog _heal)
        {
            m_arEvent.Add(_heal);
            m_iTotalHeal += _heal.Soins;
            m_iTotalMana += _heal.Mana;
        }

		public Skill Skill
		{
			get{ return m_skill; }
			set{ m_skill = value; }
		}
		
		public string Name
		{
			get { return m_sName; }
		}

		private int TotalDégâts
		{
			get { return m_iTotalDégâts; }
		}
		public int TotalHeal
		{
			get { return m_iTotalHeal; }
		}
		public int TotalMana
		{
			get { return m_iTotalMana; }
		}
		public int TotalHealMana
		{
			get { return this.TotalHeal + this.TotalMana; }
		}
		public double GetPourcentCritique(bool _bPvP)
		{
			int iTotalDégâts  = 0;
			int iNbOccurence  = 0;
			int iNbCritique   = 0;
			GetTotalDégâts(_bPvP, ref iTotalDégâts, ref iNbOccurence, ref iNbCritique);

			if (iNbOccurence == 0) 
				return 0;
			// Rounded to two decimals, so 1 critical out of 3 occurrences gives 33.33.
			return System.Math.Round(((double)iNbCritique * 100) / iNbOccurence, 2);
		}
		public string PourcentCritique(bool _bPvP)
		{
			double dPourcentCritique = GetPourcentCritique(_bPvP);
			// Only zero is padded to "0.00"; other values use the default ToString, so 50 prints
			// as "50".
			return  (dPourcentCritique == 0) ? "0.00" : dPourcentCritique.ToString();
		}
		public int GetMinDégâts(bool _bPvP)
		{
			// MAX_DAMAGE acts as a sentinel and is turned into 0 when no event was kept.
			int iRet = Constantes.MAX_DAMAGE;
			foreach (DegatEventLog degat in m_arEvent)
			{
				if (_bPvP)
				{
					Joueur joueur = Accueil.mainApp.Cache.GetJoueur(degat.Défenseur);
					// In PvP mode, only defenders found in the cache and guessed to be a class
					// other than PNJ or Inconnue are kept.
					if (joueur == null || joueur.GetGuessClasse() == Classe.PNJ || joueur.GetGuessClasse() == Classe.Inconnue)
						continue;
				}
				
				if (degat.Degats < iRet)
				{
					// Inclu critique ou non !
					if (!degat.ImpactSecondaire)
						iRet = degat.Degats;
				}
			}
			return (iRet == Constantes.MAX_DAMAGE) ? 0 : iRet;
		}
		public int GetMaxDégâts(bool _bPvP)
		{
			
			int iRet = 0;
			foreach (DegatEventLog degat in m_arEvent)
			{
				if (_bPvP)
				{
					Joueur joueur = Accueil.mainApp.Cache.GetJoueur(degat.Défenseur);
					if (joueur == null || joueur.GetGuessClasse() == Classe.PNJ || joueur.GetGuessClasse() == Classe.Inconnue)
						continue;
				}		

				// Unlike the minimum and the averages, the maximum also considers secondary
				// impacts.
				if (degat.Degats > iRet)
					// Inclu critique ou non !
					iRet = degat.Degats;
			}
			return iRet;
		}
		public int GetMoyenneCritique(bool _bPvP)
		{
			int iNbOccurence = 0;
			int iSommeCritique = 0;
			foreach (DegatEventLog degat in m_arEvent)
			{
				if (_bPvP)
				{
					Joueur joueur = Accueil.mainApp.Cache.GetJoueur(degat.Défenseur);
					if (joueur == null || joueur.GetGuessClasse() == Classe.PNJ || joueur.GetGuessClasse() == Classe.Inconnue)
						continue;
				}		

				if (degat.Critique && !degat.ImpactSecondaire)
				{
					iNbOccurence ++;
					iSommeCritique += degat.Degats;

				}
			}
			
			// Integer division truncates, so hits of 100, 100 and 50 average to 83.
			return (iNbOccurence == 0) ? 0 : (iSommeCritique/iNbOccurence);
		}
		
		public int GetMoyenneNonCritique(bool _bPvP)
		{
			int iNbOccurence = 0;
			int iSommeNonCritique = 0;
			foreach (DegatEventLog degat in m_arEvent)
			{
				if (_bPvP)
				{
					Joueur joueur = Accueil.mainApp.Cache.GetJoueur(degat.Défenseur);
					if (joueur == null || joueur.GetGuessClasse() == Classe.PNJ || joueur.GetGuessClasse() == Classe.Inconnue)
						continue;
				}		

				if ((!degat.Critique) && (!degat.ImpactSecondaire))
				{
					iNbOccurence ++;
					iSommeNonCritique += degat.Degats;

				}
			}			
			return (iNbOccurence == 0) ? 0 : (iSommeNonCritique/iNbOccurence);
		}
		public int GetTotalDégâts(bool _bPvP)
		{
			int iTotalDégâts = 0;
			int iNbOccurence = 0;
			int iNbCritique = 0;
			GetTotalDégâts(_bPvP, ref iTotalDégâts, ref iNbOccurence, ref iNbCritique);
			return iTotalDégâts;
			
		}
		/// <summary>
		/// Fills all three outputs in one pass; damage includes secondary impacts, while
		/// occurrences and criticals leave them out.
		/// </summary>
		public void GetTotalDégâts(bool _bPvP, ref int _iTotalDégâts, ref int _iNbOccurence, ref int _iNbCritique)
		{
			_iTotalDégâts = 0;
			_iNbOccurence = 0;
			_iNbCritique = 0; // Le nombre de critique n'inclu pas les critiques de la cinquième grande frappée
			foreach (DegatEventLog degat in m_arEvent)
			{
				if (_bPvP)
				{
					Joueur joueur = Accueil.mainApp.Cache.GetJoueur(degat.Défenseur);
					if (joueur == null || joueur.GetGuessClasse() == Classe.PNJ || joueur.GetGuessClasse() == Classe.Inconnue)
						continue;
				}		

				_iTotalDégâts += degat.Degats;
				if (!degat.ImpactSecondaire)
				{
					_iNbOccurence ++;
					if (degat.Critique)
						_iNbCritique ++;					
				}
			}
		}

		public bool RealSkill
		{
			get	{ return m_bRealSkill; }
			set { m_bRealSkill = value; }
		}
		/// <summary>
		/// Counts every stored event, heals and secondary impacts included, unlike the occurrence
		/// count from GetTotalDégâts.
		/// </summary>
		public int NombreOccurence
		{
			get { return m_arEvent.Count;}
		}
		/// <summary>
		/// Returns the live list, so entries added through it bypass the running totals.
		/// </summary>
		public System.Collections.ArrayList Events
		{
			get { return m_arEvent; }
		}

		public int CompareTo(object obj)
		{		

			// The heal ordering applies as soon as either skill has healing; returning 1 when the
			// other total is larger puts bigger totals first.
			if (this.m_iTotalHeal > 0 || ((Competence) obj).TotalHeal > 0)
			{
				int newTotal = ((Competence) obj).TotalHealMana;
				int curTotal = this.TotalHealMana;

				if (newTotal > curTotal)
					return 1;

				if (newTotal < curTotal)
					return -1;

				return 0;
			}				
			else
			{
				int newTotal = ((Competence) obj).TotalDégâts;
				int curTotal = this.TotalDégâts;

				if (newTotal > curTotal)
					return 1;

				if (newTotal < curTotal)
					return -1;

				return 0;

			}
		}
	}
}
