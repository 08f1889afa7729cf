/*
 * Base for dice-roll lines, holding the roller, score, maximum and kind a subclass fills in, plus
 * a win flag and result line assigned through properties.
 */
namespace UltraAlraniaMeter
{
	public abstract class LanceDeDéEventLog : EventLog
	{
		protected string m_sLanceur;
		protected double m_dScore;
		protected double m_dScoreMax;
		protected TypeLancéDésLog m_typeLancé;
		protected bool? m_bWin;
		protected LanceDeDéEventLog m_result;

		public LanceDeDéEventLog(string _sLine)
			: base(_sLine)
		{
			m_sLanceur = "";
			m_dScore = 0;
			m_dScoreMax = 0;
			m_bWin = null;
			m_typeLancé = TypeLancéDésLog.Inconnu;
			m_result = null;
		}

		public override bool Parse()
		{
			return base.Parse();
		}

		public string LanceurDé
		{
			get { return m_sLanceur; }
		}

		public double Score
		{
			get { return m_dScore; }
		}

		public double ScoreMax
		{
			get { return m_dScoreMax; }
		}

		public TypeLancéDésLog TypeLancé
		{
			get { return m_typeLancé; }
		}

		public bool RésultatConnu
		{
			// The outcome counts as known only once Win has been assigned.
			get { return m_bWin.HasValue; }
		}

		public bool Win
		{
			// Reads false while no outcome is known, so check RésultatConnu to tell a loss from
			// unknown.
			get { return RésultatConnu && m_bWin.Value; }
			set { m_bWin = value; }
		}

		public LanceDeDéEventLog ResultLog
		{
			get { return m_result; }
			set { m_result = value; }
		}
	}
}
