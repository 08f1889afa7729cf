/*
 * Turns a raw French combat-log line into a typed entry by testing the line for fixed substrings
 * in a fixed order. The first hit picks the class, and the returned object parses the details
 * itself. Many phrases overlap, so order matters: damage lines are split between periodic and
 * direct damage first, and broad periodic markers run before the " utilise " check. Heal, gains,
 * death, resist and dice tests come after those. Companion methods recognize instance-entry lines
 * and classify summoned-creature names by prefix.
 */
using System;

namespace UltraAlraniaMeter
{
    public class FrenchEventLog : EventLog
    {
        public FrenchEventLog( string _sLine )
            : base(_sLine )
        {
        }


        /// <summary>
        /// Returns null only for a null line; any other input yields an entry, falling back to
        /// FrenchUnknownEventLog when no marker matches.
        /// </summary>
        public override EventLog GetNewEventLog( string _sLine )
        {
            if( _sLine == null )
                return null;

            //Vous avez infligé 1252 points de dégâts en utilisant Arc de rage.

            #region Degat
            if( _sLine.IndexOf( " points de dégâts" ) >= 0 )
            {
                // A damage line is periodic only when it also contains "dégâts répétés" and
                // "Vous"; the sample line above lacks "dégâts répétés" and so becomes a
                // FrenchDegatEventLog.
                if( _sLine.IndexOf( "dégâts répétés" ) >= 0 && _sLine.IndexOf( "Vous" ) >= 0 )
                    return new FrenchDOTEventLog( _sLine );

                return new FrenchDegatEventLog( _sLine );
            }
            #endregion

            #region DOT
            // Any one of these effect phrases sends the line to the periodic-effect entry,
            // whatever else it contains.
            if( _sLine.IndexOf( " a subi les effets " ) >= 0 || _sLine.IndexOf( " est empoisonné" ) >= 0
                    || _sLine.IndexOf( "vous a empoisonné" ) >= 0 || _sLine.IndexOf( " saigne" ) >= 0
                    || _sLine.IndexOf( " a modifié la vitesse " ) >= 0 || _sLine.IndexOf( " obtenez l'effet " ) >= 0
                    || _sLine.IndexOf( "avez obtenu cet effet" ) >= 0 || _sLine.IndexOf( "dispose d" ) >= 0
                    || _sLine.IndexOf( " été activé." ) >= 0 || _sLine.IndexOf( "reçu un effet" ) >= 0 || _sLine.IndexOf( "Vous avez dissipé" ) >= 0
                    || _sLine.IndexOf( "Vous obtenez l'effet" ) >= 0 || _sLine.IndexOf( "vous a fait saigner" ) >= 0 )
            {
                return new FrenchDOTEventLog( _sLine );
            }
            #endregion

            // " utilise " with a plain e and a trailing space does not match "utilisé", so only
            // present-tense lines such as "X utilise Y." land here; a "Transformation : " skill
            // goes to the PvP entry instead.
            if( _sLine.IndexOf( " utilise " ) >= 0 )
            {

                if( _sLine.IndexOf( " utilise Transformation : " ) >= 0 )
                    return new FrenchPvPEventLog( _sLine );

                return new FrenchDOTEventLog( _sLine );
            }

            #region PvP Log
            // Either " duel " or " a trouvé la mort à " marks a PvP line.
            if( _sLine.IndexOf( " duel " ) >= 0 || _sLine.IndexOf( " a trouvé la mort à " ) >= 0 )
                return new FrenchPvPEventLog( _sLine );
            #endregion

            #region Invoke
            //13580 Vous avez invoqué Cercle de conflagration.
            //13580 Vous avez invoqué Serviteur braise.
            //13824 Vous avez invoqué Serviteur épée de troll.
            if( _sLine.IndexOf( " a invoqué " ) >= 0 || _sLine.IndexOf( "avez invoqué" ) >= 0 || _sLine.IndexOf( " fait invoquer " ) >= 0 )
                return new FrenchInvocationEventLog( _sLine );
            #endregion

            #region DOT
            // Continuous recovery must be caught here, ahead of the heal test: "Vous récupérez des
            // PV en continu grâce à …" contains " des PV " and becomes periodic rather than a
            // heal.
            if( _sLine.IndexOf( " PV en continu " ) >= 0 || _sLine.IndexOf( " PM en continu " ) >= 0
                    || _sLine.IndexOf( "récupération continue " ) >= 0 || _sLine.IndexOf( "récupération partielle " ) >= 0
                    || _sLine.IndexOf( "reçoit des soins de mana" ) >= 0 || _sLine.IndexOf( " a commencé à utiliser " ) >= 0
                    || _sLine.IndexOf( " récupère partiellement " ) >= 0 || _sLine.IndexOf( " en train de récupérer " ) >= 0
                    || _sLine.IndexOf( " des PM " ) >= 0 || _sLine.IndexOf( " des PV " ) >= 0 )
            {
                return new FrenchDOTEventLog( _sLine );
            }
            #endregion

            #region Heal
            //11599 Vous avez récupéré 171 ou tout votre PM en utilisant Avalanche.
            if( _sLine.IndexOf( " redonné " ) >= 0 || _sLine.IndexOf( " récupéré " ) >= 0
                    || _sLine.IndexOf( " récupérez " ) >= 0 && _sLine.IndexOf( " utilisé " ) >= 0 )
                return new FrenchHealEventLog( _sLine );
            #endregion


            #region Gains
            //12882 Vous avez gagné 572 Points abyssaux.
            //Vous avez gagné [item:125001414].
            //Vous avez gagné 1635395 Kinah grâce à vos prouesses en instance.
            //13135 Vous avez gagné 4354 points d'honneur grâce à vos prouesses en instance.
            //Vous avez reçu 85087420 EP (énergie de repos 49317152).
            if( _sLine.IndexOf( "Vous" ) >= 0 )
            {
                // A reward line needs "Vous" plus a currency or experience word; for example,
                // "Vous avez reçu 85087420 EP (…)" matches " EP ".
                if( _sLine.IndexOf( " EP " ) >= 0 || _sLine.IndexOf( "Points abyssaux." ) >= 0 || _sLine.IndexOf( "Kinah" ) >= 0
                    || _sLine.IndexOf( "points d'honneur" ) >= 0 || _sLine.IndexOf( " XP " ) >= 0 )
                    return new FrenchGainsEventLog( _sLine );
            }

            // Item gains are accepted without "Vous", so another player's "… a gagné [item:…]"
            // also counts as a gain.
            if( _sLine.IndexOf( "gagné [item:" ) >= 0 )
                return new FrenchGainsEventLog( _sLine );
            #endregion

            #region Mort
            //12159 Vous êtes mort.
            if( _sLine.IndexOf( " êtes mort" ) >= 0 || _sLine.IndexOf( " battu " ) >= 0
                    || _sLine.IndexOf( " est mort" ) >= 0 || _sLine.IndexOf( " a été fatale" ) >= 0 )
                return new FrenchMortEventLog( _sLine );
            #endregion

            #region Resist
            if( _sLine.IndexOf( " paré " ) >= 0 || _sLine.IndexOf( " esquivé " ) >= 0
                    || _sLine.IndexOf( " bloqué " ) >= 0 || _sLine.IndexOf( " résisté " ) >= 0 )
                return new FrenchResistEventLog( _sLine );
            #endregion

            #region Lance de dé
            if( _sLine.IndexOf( "les dés" ) >= 0 || _sLine.IndexOf( "obtenu le meilleur score" ) >= 0 )
                return new FrenchLanceDeDéEventLog( _sLine );

            #endregion

            #region DOT Chain
            // The last periodic check catches repeated-damage and chain lines that lack every
            // earlier marker, such as "{1} a utilisé {2} pour donner à {3} un effet de chaîne
            // retardé."
            if( _sLine.IndexOf( "dégâts répétés" ) >= 0 || _sLine.IndexOf( "effet de chaîne retardé" ) >= 0 )
                return new FrenchDOTEventLog( _sLine );
            #endregion

            return new FrenchUnknownEventLog( _sLine );
        }

        /// <summary>
        /// Returns a FrenchInstanceEventLog for channel-join, entry-success, instance-open or
        /// instance-entry lines and null for anything else.
        /// </summary>
        public override InstanceEventLog GetNewInstanceEventLog( string _sLine )
        {
            //Vous avez rejoint le canal local du donjon alpha sombre.
            if( _sLine.IndexOf( "Vous avez rejoint le canal local" ) >= 0 )
                return new FrenchInstanceEventLog( _sLine );

            //Vous entrez dans l'instance de la tour alpha sombre.
            if( _sLine.IndexOf( "Entrée réussie" ) >= 0 || _sLine.IndexOf( "est ouverte." ) >= 0 || _sLine.IndexOf( "Vous entrez dans l'instance" ) >= 0 )
                return new FrenchInstanceEventLog( _sLine );

            return null;
        }

        public override bool IsInvocation( string _sInvocation )
        {
            // Prefix tests use IndexOf(...) == 0 with a case-insensitive current-culture
            // comparison; "Piège " matches anywhere in the name, and "Ondine" must equal the whole
            // name, case included. For example, "Serviteur braise" and "Esprit du vent" both
            // return true.
            return ( _sInvocation.IndexOf( "Serviteur ", StringComparison.CurrentCultureIgnoreCase ) == 0 // Serviteur's
                || _sInvocation.IndexOf( "Énergie ", StringComparison.CurrentCultureIgnoreCase ) == 0 // Énergie du feu
                || _sInvocation.IndexOf( "Piège ", StringComparison.CurrentCultureIgnoreCase ) >= 0
                || _sInvocation.IndexOf( "Esprit ", StringComparison.CurrentCultureIgnoreCase ) == 0
                || string.Compare( _sInvocation, "Ondine" ) == 0 );
        }

        public override bool IsInvocationPet( string _sInvocation )
        {
            // Accepts only names starting with "Esprit " or exactly "Ondine", and IsInvocation
            // accepts both of those too, so every pet also counts as an invocation.
            return ( _sInvocation.IndexOf( "Esprit ", StringComparison.CurrentCultureIgnoreCase ) == 0 // Esprit du vent
                || string.Compare( _sInvocation, "Ondine" ) == 0 );
        }

    }
}
