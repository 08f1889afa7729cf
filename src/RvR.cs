/*
 * Holds tallies for a realm-versus-realm session: the RvR container keeps one RvRData per side
 * plus a list of named regions, each with separate PvPEventLog lists for the two sides. RvRData
 * sorts names into Présence lists and players into Transfo lists by abyssal rank, and its two
 * lookup methods route a rank to the matching list. Constructors allocate every list up front so
 * callers can append at once, while single records start as null or zero.
 */
using System;
using System.Collections.Generic;

namespace UltraAlraniaMeter
{
	public class RvRData
	{
		public List<string>				PrésenceGouverneur { get; set; }
		public List<string>				PrésenceCommandant { get; set; }
		public List<string>				PrésenceGrandGénéral { get; set; }
		public List<string>				PrésenceGénéral { get; set; }
		public List<string>				PrésenceOfficier { get; set; }
		public List<string>				PrésenceAutre { get; set; }

		public List<Joueur>				TransfoGouverneur { get; set; }
		public List<Joueur>				TransfoCommandant { get; set; }
		public List<Joueur>				TransfoGrandGénéral { get; set; }
		public List<Joueur>				TransfoGénéral { get; set; }
		public List<Joueur>				TransfoOfficier { get; set; }
		public List<string>				TransfoDouble { get; set; }
		/// <summary>
		/// The constructor fills each of the 60 slots, so any index from 0 to 59 yields an empty
		/// list rather than null; an index of 60 or more throws.
		/// </summary>
		public List<Joueur>[]			TransfoMinute { get; set; }	//[60]minutes

		public PvPEventLog				PremièreTransfo { get; set; }
		public PvPEventLog				DernièreTransfo { get; set; }

		public Joueur					Meurtrier { get; set; }
		public Joueur					TransfoLaPlusCourte { get; set; }
		/// <summary>
		/// Starts at 600 rather than 0, while TransfoLaPlusCourte starts as null.
		/// </summary>
		public int						TransfoLaPlusCourteDuréeSec { get; set; }
		public List<PvPEventLog>		AllTransfoAndMort { get; set; }

		public int						MoyenneTransfo { get; set; }
		public Joueur					VictimeRanked { get; set; }
		public Joueur Victime { get; set; }
		public int						NombreMorts { get; set; }

		public RvRData()
		{
			this.PrésenceGouverneur					= new List<string>();
			this.PrésenceCommandant					= new List<string>();
			this.PrésenceGrandGénéral				= new List<string>();
			this.PrésenceGénéral					= new List<string>();
			this.PrésenceOfficier					= new List<string>();
			this.PrésenceAutre						= new List<string>();

			this.TransfoGouverneur					= new List<Joueur>();
			this.TransfoCommandant					= new List<Joueur>();
			this.TransfoGrandGénéral				= new List<Joueur>();
			this.TransfoGénéral						= new List<Joueur>();
			this.TransfoOfficier					= new List<Joueur>();
			this.TransfoDouble						= new List<string>();
			this.TransfoMinute						= new List<Joueur>[60];
			for (int i = 0; i < 60; i++)
				this.TransfoMinute[i] = new List<Joueur>();

			this.PremièreTransfo					= null;
			this.DernièreTransfo					= null;

			this.Meurtrier							= null;
			this.TransfoLaPlusCourte				= null;
			this.TransfoLaPlusCourteDuréeSec		= 600;
			this.AllTransfoAndMort					= new List<PvPEventLog>();
			
			this.MoyenneTransfo						= 0;
			this.VictimeRanked						= null;
			this.Victime							= null;
			this.NombreMorts						= 0;
		}

		/// <summary>
		/// Sums only the five ranked Transfo lists, so entries in TransfoDouble and TransfoMinute
		/// add nothing: 2 Gouverneur plus 3 Officier entries returns 5.
		/// </summary>
		public int GetNombreTransfo()
		{
			return (	this.TransfoGouverneur.Count		+
						this.TransfoCommandant.Count		+ 
						this.TransfoGrandGénéral.Count		+
						this.TransfoGénéral.Count			+ 
						this.TransfoOfficier.Count	);
		}

		/// <summary>
		/// Returns the stored list itself, so adding to the result changes this object; any rank
		/// other than the five named ones falls back to PrésenceAutre, so the result is never null.
		/// </summary>
		public List<string> GetPrésenceRvRCache(RangAbyssal _rang)
		{
			switch (_rang)
			{
				case RangAbyssal.Gouverneur:
				{
					return this.PrésenceGouverneur;
				}
				case RangAbyssal.CommandantEnChef:
				{
					return this.PrésenceCommandant;
				}
				case RangAbyssal.GrandGénéral:
				{
					return this.PrésenceGrandGénéral;
				}
				case RangAbyssal.General:
				{
					return this.PrésenceGénéral;
				}
				case RangAbyssal.Officier5:
				{
					return this.PrésenceOfficier;
				}
				default:
				{
					return this.PrésenceAutre;
				}
			}
		}

		/// <summary>
		/// Same rank mapping as GetPrésenceRvRCache, but there is no catch-all Transfo list, so
		/// every other rank returns null and a caller must check before adding.
		/// </summary>
		public List<Joueur> GetTransfoRvRCache(RangAbyssal _rang)
		{
			switch (_rang)
			{
				case RangAbyssal.Gouverneur:
				{
					return this.TransfoGouverneur;
				}
				case RangAbyssal.CommandantEnChef:
				{
					return this.TransfoCommandant;
				}
				case RangAbyssal.GrandGénéral:
				{
					return this.TransfoGrandGénéral;
				}
				case RangAbyssal.General:
				{
					return this.TransfoGénéral;
				}
				case RangAbyssal.Officier5:
				{
					return this.TransfoOfficier;
				}
				default:
				{
					return null;
				}
			}
		}
	}

	/// <summary>
	/// A named region whose Elyos and Asmos event lists start empty.
	/// </summary>
	public class Région
	{
		public string				Name { get; set; }
		public List<PvPEventLog>	TransfoElyos { get; set; }
		public List<PvPEventLog>	TransfoAsmos { get; set; }

		public Région(string _name)
		{
			this.Name			= _name;
			this.TransfoElyos	= new List<PvPEventLog>();
			this.TransfoAsmos	= new List<PvPEventLog>();
		}
	}

	/// <summary>
	/// Top-level session state, in which MyRace starts as Inconnue and StartTime as null until a
	/// caller sets them.
	/// </summary>
	public class RvR
	{
		public RvRData			Elyos { get; set; }
		public RvRData			Asmo { get; set; }
		public Race				MyRace { get; set; }
		public DateTime?		StartTime { get; set; }

		public List<Région>		RégionRvR { get; set; }

		public RvR()
		{
			this.Elyos				= new RvRData();
			this.Asmo				= new RvRData();
			this.MyRace				= Race.Inconnue;
			this.StartTime			= null;
			this.RégionRvR			= new List<Région>();
		}
	}
}
