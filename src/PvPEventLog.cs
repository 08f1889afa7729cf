/*
 * Abstract base for PvP events. It holds who acted, the victim, race, event type, duel outcome,
 * abyssal rank and region, and subclasses fill these in Parse. The defaults mark everything
 * unknown and a duel as won until a parser says otherwise.
 */
using System;

namespace UltraAlraniaMeter
{
	public abstract class PvPEventLog : EventLog
	{
		protected string m_sPseudo;
		protected string m_sPseudoVictime;
		protected Race m_race;
		protected TypePvPEvent m_type;
		protected bool m_bGagné; // applicable seulement pour DuelEnd
		protected RangAbyssal m_rang; // applicable seulement pour OffDead
		protected string m_région;

		public PvPEventLog( string _sLine )
			: base( _sLine )
		{
			m_sPseudo = "";
			m_sPseudoVictime = "";
			m_race = Race.Inconnue;
			m_type = TypePvPEvent.Inconnu;
			m_bGagné = true;
			m_rang = RangAbyssal.Inconnu;
			m_région = "";
		}

		public override bool Parse()
		{
			return base.Parse();
		}

		public static Race GetOppositeRace( Race _race )
		{
			// Any race other than the two factions, including Inconnue, maps to Inconnue.
			if ( _race == Race.Elyséen )
				return Race.Asmodien;
			else if ( _race == Race.Asmodien )
				return Race.Elyséen;
			return Race.Inconnue;
		}

		/// <summary>
		/// Orders by DateEvent, earlier first. obj must be an EventLog, or the cast throws.
		/// </summary>
		public override int CompareTo( object obj )
		{
			if ( ((EventLog)obj).DateEvent > DateEvent )
				return -1;
			if ( DateEvent > ((EventLog)obj).DateEvent )
				return 1;
			return 0;
		}

		public string Pseudo { get { return m_sPseudo; } }
		public string PseudoVictime { get { return m_sPseudoVictime; } }
		public Race Race { get { return m_race; } }
		public TypePvPEvent Type { get { return m_type; } }
		public bool DuelGagné { get { return m_bGagné; } }
		public RangAbyssal RangAbyssal
		{
			get{ return m_rang; }
			set { m_rang = value; }
		}
		public string Région
		{
			get{ return m_région; }
			set{ m_région = value; }
		}
	}
}
