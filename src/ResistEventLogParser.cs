namespace UltraAlraniaMeter
{
	public class ResistEventLogParser : EventLogParser
	{
		public ResistEventLogParser()
		{
		}
	}

	/// <summary>
	/// The Custom letter gives the avoidance kind read by ResistEventLog: P for parry, B for block,
	/// E for evade, R for magic resist. Lines starting with "You" fix Défenseur to YOU. Lines that
	/// name no attacker fix Attaquant to YOU.
	/// </summary>
	public class EnglishResistEventLogParser : ResistEventLogParser
	{
		/// <summary>
		/// Some templates overlap. "X evaded Y's attack." also fits "{1} evaded {2}." with the
		/// skill "Y's attack", and "X resisted your attack." fits "{1} resisted {2}." with the
		/// skill "your attack".
		/// </summary>
		public EnglishResistEventLogParser()
		{
			//{1}輸你解除  = Vous avez parré les attaques de {1}.
			Add( "You parried {1}'s attack.", new Element[]{Element.Attaquant}, new EventLogParsedElement( Element.Défenseur, Joueur.YOU ), new EventLogParsedElement( Element.Custom, "P" ) );

			//{1}輸解除{2}攻擊。 = {1} a parré les attaques de {2}.
			Add( "{1} parried {2}'s attack.", new Element[]{Element.Défenseur, Element.Attaquant}, new EventLogParsedElement( Element.Custom, "P" ) );

			//{1}解除○○的攻擊。 = {1} a bloqué les attaques de YOU.
			Add( "{1} parried the attack.", new Element[]{Element.Défenseur}, new EventLogParsedElement( Element.Attaquant, Joueur.YOU ), new EventLogParsedElement( Element.Custom, "P" ) );
			
			//功擋  = Blocage
			Add( "You blocked {1}'s attack.", new Element[]{Element.Attaquant}, new EventLogParsedElement( Element.Défenseur, Joueur.YOU ), new EventLogParsedElement( Element.Custom, "B" ) );
			Add( "{1} blocked {2}'s attack.", new Element[]{Element.Défenseur, Element.Attaquant}, new EventLogParsedElement( Element.Custom, "B" ) );
			// The attacker is missing from the text, so it is fixed to YOU.
			Add( "{1} blocked the attack.", new Element[]{Element.Défenseur}, new EventLogParsedElement( Element.Attaquant, Joueur.YOU ), new EventLogParsedElement( Element.Custom, "B" ) );
			
			//{1}輸迴避{2}的攻擊 = Vous avez évité les attaques de {1}.
			Add( "You evaded {1}'s attack.", new Element[]{Element.Attaquant}, new EventLogParsedElement( Element.Défenseur, Joueur.YOU ), new EventLogParsedElement( Element.Custom, "E" ) );
			
			//{1}輸解除{2}的{2} = Vous avez évité l'{2} de {1}.
			Add( "You evaded {1}'s {2}.", new Element[]{Element.Attaquant, Element.Compétence}, new EventLogParsedElement( Element.Défenseur, Joueur.YOU ), new EventLogParsedElement( Element.Custom, "E" ) );
			
			//{1}迴避◎◎的攻擊。 = {1} a évité les attaques de {2}.
			Add( "{1} evaded {2}'s attack.", new Element[]{Element.Défenseur, Element.Attaquant}, new EventLogParsedElement( Element.Custom, "E" ) );
			
			//{1}迴避了攻撃。 = {1} a évité l'attaque.
			Add( "{1} evaded the attack.", new Element[]{Element.Défenseur}, new EventLogParsedElement( Element.Attaquant, Joueur.YOU ), new EventLogParsedElement( Element.Custom, "E" ) );
			
			//{1}迴避{2}的{3}。 = {1} a évité l'{3} de {2}.
			Add( "{1} evaded {2}'s {3}.", new Element[]{Element.Défenseur, Element.Attaquant, Element.Compétence}, new EventLogParsedElement( Element.Custom, "E" ) );
			
			//{1}迴避了號技能。 = {1} a évité {2}.
			Add( "{1} evaded {2}.", new Element[]{Element.Défenseur, Element.Compétence}, new EventLogParsedElement( Element.Attaquant, Joueur.YOU ), new EventLogParsedElement( Element.Custom, "E" ) );

			
			//{1}輸成功%0的抵抗。 = Vous avez résisté à {2} de {1}.
			Add( "You resisted {1}'s {2}.", new Element[]{Element.Attaquant, Element.Compétence}, new EventLogParsedElement( Element.Défenseur, Joueur.YOU ), new EventLogParsedElement( Element.Custom, "R" ) );
			
			//{1}輸抵抗了◎◎的攻撃。 = Vous avez résisté à l'attaque de {1}.
			Add( "You resisted {1}'s attack.", new Element[]{Element.Attaquant}, new EventLogParsedElement( Element.Défenseur, Joueur.YOU ), new EventLogParsedElement( Element.Custom, "R" ) );
			
			//◎◎的攻撃に抵抗した。 = {1} a résisté à votre attaque.
			Add( "{1} resisted your attack.", new Element[]{Element.Défenseur}, new EventLogParsedElement( Element.Attaquant, Joueur.YOU ), new EventLogParsedElement( Element.Custom, "R" ) );
			
			//{1}抵抗了%0%4的%0％きらない。 = {1} a résisté à {2} de {3}.
			Add( "{1} resisted {2}'s {3}.", new Element[]{Element.Défenseur, Element.Attaquant, Element.Compétence}, new EventLogParsedElement( Element.Custom, "R" ) );

			//{1}抵抗了{2}的攻撃。 = {1} a résisté à l'attaque de {2}.
			Add( "{1} resisted {2}'s attack.", new Element[]{Element.Défenseur, Element.Attaquant}, new EventLogParsedElement( Element.Custom, "R" ) );

			//{1}抵抗了號技能。 = {1} a résisté à {2}.
			Add( "{1} resisted {2}.", new Element[]{Element.Défenseur, Element.Compétence}, new EventLogParsedElement( Element.Attaquant, Joueur.YOU ), new EventLogParsedElement( Element.Custom, "R" ) );
		}
	}
}
