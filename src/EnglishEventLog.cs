/*
 * Chooses which English event-log subclass handles a raw log line by testing the line for
 * characteristic phrases, and also classifies instance-entry messages and summoned creature names.
 * GetNewEventLog walks an ordered chain of substring tests and returns the class for the first one
 * that matches, falling back to EnglishUnknownEventLog. As a result, a phrase tested early wins
 * over any later phrase in the same line. The line tests use case-sensitive String.IndexOf, while
 * the name checks ignore case.
 */
using System;

namespace UltraAlraniaMeter
{
	/// <summary>
	/// Description résumée de EnglishEventLog
	/// </summary>
    public class EnglishEventLog : EventLog
	{
        #region Constructeur
        public EnglishEventLog(string _sLine)
            : base(_sLine)
        {
        }
        #endregion

        #region Instanciation d'un nouveau EventLog
        /// <summary>
        /// The order of the tests decides the result. A line containing " damage " always goes to
        /// the damage or DOT class, even if it also holds a later phrase. "X recovered HP by using
        /// Y." reaches EnglishDOTEventLog through the effect list before the " recovered " heal
        /// test. "You used 100 Abyss Points." passes every earlier test and becomes
        /// EnglishGainsEventLog through "You" plus " Abyss Points.".
        /// </summary>
        public override EventLog GetNewEventLog(string _sLine)
        {
            if (_sLine == null)
                return null;

            /* DegatEventLog */
            if (_sLine.IndexOf(" damage ") >= 0)
            {
                // Continuous damage and damage-to-healing conversions go to the DOT class; every
                // other damage line is treated as direct damage.
                if (_sLine.IndexOf("continuous damage") >= 0 || _sLine.IndexOf("damage to healing") >= 0)
                    return new EnglishDOTEventLog(_sLine);
                else
                    return new EnglishDegatEventLog(_sLine);
            }
            else if (_sLine.IndexOf("was affected by") >= 0
            || _sLine.IndexOf("delayed chain effect") >= 0
            || (_sLine.IndexOf("received the") >= 0 && _sLine.IndexOf(" used ") >= 0)
            || _sLine.IndexOf(" saigne") >= 0
            || _sLine.IndexOf("over time by using") >= 0
            || _sLine.IndexOf("continuously recovering") >= 0
            || (_sLine.IndexOf(" in the ") >= 0 && _sLine.IndexOf("state because") >= 0)
            || (_sLine.IndexOf("is recovering") >= 0 && _sLine.IndexOf(" used ") >= 0)
            || _sLine.IndexOf("continuously restoring") >= 0
            || _sLine.IndexOf("recovered HP by using") >= 0
            || _sLine.IndexOf("recovered MP by using") >= 0
            || _sLine.IndexOf("to healing by using") >= 0
            || _sLine.IndexOf("started using") >= 0
            || _sLine.IndexOf(" poisoned ") >= 0
            || _sLine.IndexOf("is bleeding") >= 0
            || _sLine.IndexOf("you to bleed") >= 0
            || _sLine.IndexOf("'s casting speed") >= 0
            || _sLine.IndexOf("reflection effect by using") >= 0
            || _sLine.IndexOf(" converted ") >= 0
            || _sLine.IndexOf("You received the effect") >= 0
            || _sLine.IndexOf("restored some of") >= 0
            || _sLine.IndexOf(" has boosted ") >= 0
            || _sLine.IndexOf("boost skill effect") >= 0
            || _sLine.IndexOf("has been activated") >= 0
            || _sLine.IndexOf("You dispelled magical debuffs") >= 0)
                return new EnglishDOTEventLog(_sLine);
            else if (_sLine.IndexOf(" uses ") >= 0)
            {
                // A " uses " line that mentions a transformation is handled as a PvP event; any
                // other " uses " line goes to the DOT class.
                if (_sLine.IndexOf("Transformation:") >= 0)
                    return new EnglishPvPEventLog(_sLine);
                else
                    return new EnglishDOTEventLog(_sLine);
            }
            /* PvPEventLog */
            else if (_sLine.IndexOf(" duel") >= 0 || _sLine.IndexOf(" has died in ") >= 0)
                return new EnglishPvPEventLog(_sLine);

            /* InvocationEventLog */
            else if (_sLine.IndexOf(" summoned ") >= 0)
                return new EnglishInvocationEventLog(_sLine);
            /* HealEventLog */
            else if (_sLine.IndexOf(" recovered ") >= 0 || _sLine.IndexOf(" restored ") >= 0)
                return new EnglishHealEventLog(_sLine);
            /* GainsEventLog */
            else if (_sLine.IndexOf("You") >= 0 && (_sLine.IndexOf(" XP ") >= 0 || _sLine.IndexOf(" Abyss Points.") >= 0 || _sLine.IndexOf("Kinah.") >= 0 || _sLine.IndexOf(" Honour Points.") >= 0))
                return new EnglishGainsEventLog(_sLine);
            /* Acquisition d'un objet */
            else if (_sLine.IndexOf(" acquired [item:") >= 0)
                return new EnglishGainsEventLog(_sLine);
            /* MortEventLog */
            else if (_sLine.IndexOf(" killed by ") >= 0 || _sLine.IndexOf(" defeated ") >= 0 || _sLine.IndexOf(" died.") >= 0)
                return new EnglishMortEventLog(_sLine);
            /* ResistEventLog */
            else if (_sLine.IndexOf(" parried ") >= 0 || _sLine.IndexOf(" evaded ") >= 0 || _sLine.IndexOf(" blocked ") >= 0 || _sLine.IndexOf(" resisted ") >= 0)
                return new EnglishResistEventLog(_sLine);
            /* LanceDeDéEventLog */
            else if (_sLine.IndexOf(" the dice") >= 0 || _sLine.IndexOf("rolled the highest") >= 0)
                return new EnglishLanceDeDéEventLog(_sLine);
            else
                return new EnglishUnknownEventLog(_sLine);
        }
        #endregion

        #region Instanciation d'un nouveau InstanceEventLog
        /// <summary>
        /// Returns an EnglishInstanceEventLog only for the listed entry or opening messages and
        /// null for anything else, so callers must check for null.
        /// </summary>
        public override InstanceEventLog GetNewInstanceEventLog(string _sLine)
        {
            if (_sLine.IndexOf("You have joined the ") >= 0 || _sLine.IndexOf("Entry was successful.") >= 0 || _sLine.IndexOf(" has opened.") >= 0 || _sLine.IndexOf("You have entered ") >= 0 || _sLine.IndexOf("is currently open") >= 0)
                return new EnglishInstanceEventLog(_sLine);
            else
                return null;
        }
        #endregion

        #region IsInvocation()
        /// <summary>
        /// Indique si l'invocation est une invocation
        /// </summary>
        /// <param name="_sInvocation">Nom de l'invocation</param>
        /// <returns>vrai si l'invocation est une invocation</returns>
        public override bool IsInvocation(string _sInvocation)
        {
            // Healing Servant, Holy Servant and Noble Energy must start the name, while Trap,
            // Cyclone Servant and " Spirit" (a spirit is named "<Kind> Spirit") may appear anywhere
            // in it. Case is ignored using the current culture.
            return (_sInvocation.IndexOf("Healing Servant", StringComparison.CurrentCultureIgnoreCase) == 0
            || _sInvocation.IndexOf("Holy Servant", StringComparison.CurrentCultureIgnoreCase) == 0
            || _sInvocation.IndexOf("Noble Energy", StringComparison.CurrentCultureIgnoreCase) == 0
            || _sInvocation.IndexOf("Trap", StringComparison.CurrentCultureIgnoreCase) >= 0
            || _sInvocation.IndexOf("Cyclone Servant", StringComparison.CurrentCultureIgnoreCase) >= 0
            || _sInvocation.IndexOf(" Spirit", StringComparison.CurrentCultureIgnoreCase) >= 0);
        }
        #endregion

        #region IsInvocationPet()
        /// <summary>
        /// Every name accepted here also passes IsInvocation, which contains the same
        /// case-insensitive " Spirit" test, so pets are a subset of invocations.
        /// </summary>
        public override bool IsInvocationPet(string _sInvocation)
        {
            return _sInvocation.IndexOf(" Spirit", StringComparison.CurrentCultureIgnoreCase) >= 0;
        }
        #endregion
    }
}
