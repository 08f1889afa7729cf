using System;
using System.Collections.Generic;
namespace UltraAlraniaMeter
{
	/// <summary>
	/// One line template: literal text with placeholders {1}, {2} and so on, the element each
	/// placeholder fills, and fixed values copied into every result.
	/// </summary>
	public class EventLogParserObj
	{
		protected Element[] m_elements;
		protected List<EventLogParsedElement> m_arPredefinedValues;

		string m_sLine;
		public EventLogParserObj( string _sLine, Element[] _parsedElement )
		{
			m_sLine = _sLine;
			m_elements = _parsedElement;
			m_arPredefinedValues = new List<EventLogParsedElement>();
		}

		public List<EventLogParsedElement> PredefinedValues
		{
			get { return m_arPredefinedValues; }
		}

		public Element[] Elements
		{
			get { return m_elements; }
		}

		public string GetLine()
		{
			return m_sLine;
		}

		/// <summary>
		/// An existing fixed value for the element is updated in place rather than added twice,
		/// since only the first match is ever read.
		/// </summary>
		public void SetElement( Element _element, string _sValue )
		{
			foreach ( EventLogParsedElement elpe in m_arPredefinedValues )
			{
				if ( elpe.Element == _element )
				{
					elpe.Value = _sValue;
					return;
				}
			}
			m_arPredefinedValues.Add( new EventLogParsedElement( _element, _sValue ) );
		}

		/// <summary>
		/// The literal text before {1} must start the line. Each placeholder captures up to the
		/// first occurrence of the literal that follows it. For example, "{1} a battu {2}." against
		/// "X a battu Y." gives {1}="X" and {2}="Y". Returns null on any mismatch.
		/// </summary>
		public ParseResult Parse( string _sLine )
		{
			ParseResult prResult = null;
			string sMainEventLog = GetLine();
			string sMonEventLog = _sLine;

			// Parse le texte fixe au début.
			int iIndexParse = 1; // indexe du prochain parse à faire
			// The post-increment leaves iIndexParse one ahead of the placeholder just built, hence
			// iIndexParse-2 below.
			string sParse = "{"+iIndexParse+++"}"; // contient l'expression à parser ex : {1}
			int index = sMainEventLog.IndexOf( sParse ); // position de cette expression dans le texte source (index)
			if ( index >= 0 ) // Si elle existe
			{
				if ( index > 0 ) // elle existe, il existe du texte avant cette expression
				{
					string sTexteLie = sMainEventLog.Substring( 0, index ); // on recupere le texte lie
					if ( sMonEventLog.IndexOf( sTexteLie ) != 0 ) // il n'est pas égal au texte source au même endroit (index == 0)
						return null; // on fini le parse car la ligne ne peut pas être conforme
				}
				// Cutting at the template index is valid because the prefix matched at the start
				// with the same length.
				sMonEventLog = sMonEventLog.Substring( index ); // on enleve le texte traité de la ligne à parser
			}
			else // il n'y a plus d'expression à parser
			{
				// A template without placeholders matches only when the culture-sensitive
				// comparison returns 0.
				if ( sMonEventLog.CompareTo( sMainEventLog ) == 0 ) // la ligne est identique au texte type, on a fini
					return new ParseResult( this );

				return null; // la ligne ne correspond pas au texte type
			}

			while ( index >= 0 ) // tant qu'il reste des expressions du text type a traiter
			{
				string sValeur = ""; // le texte qui nous intéresse...
				string sTexteLieSuivant = ""; // le texte qui est lié
				// The next '{' marks the next placeholder, so templates cannot contain a literal
				// brace. Placeholders must be numbered consecutively, because the next one is
				// looked up by number.
				int indexSuivant = sMainEventLog.IndexOf( "{", index+1 ); // reste-t-il des expressions du texte type a parser ? = index de la prochaine
				if ( indexSuivant == -1 ) // si non,
					sTexteLieSuivant = sMainEventLog.Substring( index+sParse.Length ); // il ne nous reste que le texte lie à parser
				else // sinon
					sTexteLieSuivant = sMainEventLog.Substring( index+sParse.Length, indexSuivant-index-sParse.Length ); // on recup le texte lié qui se trouve entre l'expression actuelle et la prochaine

				// Pas de texte lié = le texte que l'on cherche est jusqu'à la fin
				if ( sMonEventLog.IndexOf(sTexteLieSuivant) == -1 ) // on test si le text lié est présent ....
					return null; // on retourne aucun parse
					
				// IndexOf("") is 0, so the check above always passes when no literal follows.
				if ( sTexteLieSuivant.Length == 0 ) // pas de texte lié, on recup le reste de la ligne source
					sValeur = sMonEventLog.Substring( 0 );
				else // on recup le texte intéressant ! entre la position 0 et le texte lié
					sValeur = sMonEventLog.Substring( 0, sMonEventLog.IndexOf( sTexteLieSuivant ) );

				try
				{
					if ( prResult == null ) // on doit conserver le parse pour le renvoyer
						prResult = new ParseResult( this ); // reprend les éléments pré-définis
					// on rajoute l'élément à conserver, le texte intéressant, le type d'élément dans ce type de text est l'élément du numéro de l'expression -1 (ex : {1} donne m_element[0].
					prResult.AddResult( new EventLogParsedElement( m_elements[iIndexParse-2], sValeur ) );
				}
				catch // si ça plante !!!
				{
					System.Windows.Forms.MessageBox.Show(Language.GetTrad(Language.IDS_ParseError)+" ("+_sLine+")");
					return null;
				}

				// si on doit parser le reste du texte ....
				sMonEventLog = sMonEventLog.Substring( sMonEventLog.IndexOf( sTexteLieSuivant )+sTexteLieSuivant.Length ); // on enlève le texte traité dans la ligne source
				sParse = "{"+iIndexParse+++"}"; // l'expression suivante...
				index = sMainEventLog.IndexOf( sParse ); // l'index de cette expression
			}
			return prResult; // on renvoi le résultat
		}
	}
}
