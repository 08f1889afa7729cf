using System;
using System.Collections;

namespace UltraAlraniaMeter
{
    /// <summary>
    /// Parses summon lines into owner, summon and skill. GetBestInvocation then decides which
    /// recorded summon, and so which player, a summoned creature's damage or heal belongs to.
    /// </summary>
    public class FrenchInvocationEventLog : InvocationEventLog
    {
        public FrenchInvocationEventLog(string _sLine)
            : base(_sLine)
        {

        }

        public override bool Parse()
        {
            base.Parse();

            ParseResult result = EventLogParser.invocationParser.Parse(m_sFullLine);

            if (result != null)
            {
                m_sPropriétaire = result.GetElement(Element.Attaquant);
                m_sCompétence = result.GetElement(Element.Compétence);
                m_sInvocationName = result.GetElement(Element.Invocation);

                // The game writes a non-breaking space before the colon. Stripping "Esprit : "
                // lets the skill match the one in damage lines. Substring assumes the prefix
                // starts the string.
                if (m_sCompétence.IndexOf("Esprit\u00A0: ") >= 0)
                    m_sCompétence = m_sCompétence.Substring("Esprit\u00A0: ".Length);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns the owner's name, the attacker's own name when spirit owners are ambiguous, or
        /// Constantes.INCONNU. A chosen summon gets the log added as a victim, and this changes
        /// later choices.
        /// </summary>
        public override string GetBestInvocation(EventLog _log, ArrayList _arInvocation)
        {
            if (_log is DegatEventLog)
            {
                DegatEventLog degatLog = (DegatEventLog)_log;

                if (degatLog.Attaquant == "Serviteur sacré" || degatLog.Attaquant == "Énergie noble")
                {
                    // On va tester les 4 mob de chaque nécro pour avoir une estimation du degat
                    ArrayList arInvocationFound = new ArrayList();

                    // En premier lieu, o dégrossit le travail avec le timing, etc...
                    foreach (InvocationEventLog invocLog in _arInvocation)
                    {
                        // Normalement, c'est dans les 25 s
                        int iSecondDiff = (int)(degatLog.DateEvent.Value - invocLog.DateEvent.Value).TotalSeconds;
                        
                        // Only summons cast 1 to 25 seconds before the hit are kept, and the hit's
                        // skill must contain the summon's skill. The hit's skill is then rewritten
                        // to the summon's exact skill.
                        if (iSecondDiff >= 1 && iSecondDiff <= 25 && degatLog.Compétence.IndexOf(invocLog.Compétence) >= 0)
                        {
                            if (degatLog.Compétence != invocLog.Compétence)
                                degatLog.Compétence = invocLog.Compétence;

                            // On vérifie que la cible du login correspond au défenseur de l'invocation

                            string sPremierDéfenseur = "";

                            // If the summon already has a victim, entry 0 of m_arVictimes must
                            // be the same defender as this hit.
                            if (invocLog.InvocationCount > 0)
                            {
                                sPremierDéfenseur = ((DegatEventLog)invocLog.m_arVictimes[0]).Défenseur;
                            }

                            if (sPremierDéfenseur.Length <= 0 || sPremierDéfenseur == degatLog.Défenseur)
                            {
                                // Attention à TelKann ! Il invoque avec 5 secondes d'intervalle !
                                if (invocLog.InvocationCount > 0)
                                {
                                    // Each earlier victim pushes the earliest next hit back 5
                                    // seconds. With 2 victims, the hit must come at least 11
                                    // seconds after the summon.
                                    int iTimeMinumToActAgain = invocLog.InvocationCount * 5 + 1;
                                    if (iSecondDiff < iTimeMinumToActAgain)
                                        continue;
                                }

                                arInvocationFound.Add(invocLog);
                            }
                        }
                    }

                    InvocationEventLog bestInvocation = null;

                    if (arInvocationFound.Count > 1)
                    {
                        // On a plusieurs invoc disponible
                        bool bOk = true;
                        int iMinGap = -1;


                        // On regarde d'abord si on peut trouver une par les dégats reçus
                        foreach (InvocationEventLog invoc in arInvocationFound)
                        {
                            // On récupère la moyenne des dégats qu'aurait pu infliger le mann.
                            int iMoyenneDegats = Accueil.mainApp.Cache.GetMoyenneDégatsInvocationJoueur(invoc.Propriétaire, invoc.Invocation, _log.DateEvent.Value);

                            // A summon without a positive average damage for its owner drops the
                            // whole damage comparison and forces the timing fallback.
                            if (iMoyenneDegats > 0)
                            {
                                int iGap = Math.Abs(degatLog.Degats - iMoyenneDegats);

                                if (iMinGap == -1 || iGap < iMinGap)
                                {
                                    iMinGap = iGap;
                                    bestInvocation = invoc;
                                }

                            }
                            else
                            {
                                bOk = false;
                                bestInvocation = null;
                                break;
                            }
                        }

                        // The closest average must be within 10% of the hit. For 1000 damage, a
                        // gap of 80 gives 8 and is kept, while a gap of 150 gives 15 and is
                        // rejected. Zero damage always rejects.
                        if (degatLog.Degats == 0 || iMinGap*100 / degatLog.Degats > 10)
                        {
                            bOk = false;
                            bestInvocation = null;
                        }

                        // Sinon on va à l'ancienne
                        iMinGap = -1;

                        if (!bOk)
                        {
                            foreach (InvocationEventLog invoc in arInvocationFound)
                            {
                                // For non-negative delays, seconds modulo 5 minus 2 gives -2 to
                                // +2. The lowest value wins, and because of <= ties go to the
                                // later summon in the list.
                                int iGap = ((int)(degatLog.DateEvent.Value - invoc.DateEvent.Value).TotalSeconds) % 5 - 2; // Il peut y avoir 2 secondes d'intervalle sur un cycle de 5 secondes, soit -2 a +2

                                if (bestInvocation == null || iGap <= iMinGap)
                                {
                                    iMinGap = iGap;
                                    bestInvocation = invoc;
                                }
                            }
                        }
                    }
                    else if (arInvocationFound.Count == 1)
                    {
                        bestInvocation = (InvocationEventLog)arInvocationFound[0];
                    }

                    if (bestInvocation != null)
                    {
                        // The owner's stats are updated only if the cache knows the player, but
                        // the victim is recorded and the owner returned either way.
                        Joueur joueurTrouvé = Accueil.mainApp.Cache.GetJoueur(bestInvocation.Propriétaire);

                        if (joueurTrouvé != null)
                        {
                            joueurTrouvé.AddDégâtsInvocationEvent(degatLog, bestInvocation.Invocation);
                        }

                        bestInvocation.AddVictime(_log);
                        return bestInvocation.Propriétaire;
                    }
                }
                else if (degatLog.Compétence.IndexOf("Piège") >= 0)
                {
                    // On a posé un piège infernal.
                    
                    bool bOk = true;
                    string sProprietaire = "";

                    // On loop dans les invoc trouvés. On choisit celui qui n'a le moins de victime
                    InvocationEventLog bestInvoc = null;
                    // Among traps within 62 seconds, the last one in the list wins if it has no
                    // victim or has not hit this defender in the last 4 seconds. The loop also
                    // tracks whether all these traps share one owner.
                    foreach (InvocationEventLog invocLog in _arInvocation)
                    {
                        if ((int)(degatLog.DateEvent.Value - invocLog.DateEvent.Value).TotalSeconds <= 62)
                        {
                            // Est-ce le seul nécro sur la zone, dans ce cas, on ne peut pas s'y tromper !
                            if (sProprietaire.Length == 0)
                                sProprietaire = invocLog.Propriétaire;
                            else if (bOk && String.Compare(sProprietaire, invocLog.Propriétaire) != 0)
                                bOk = false;

                            // Est-ce le piège qui n'a pas de victime
                            if (invocLog.InvocationCount == 0)
                                bestInvoc = invocLog;
                            else
                            {
                                // QD on attaque pas, ce n'est pas logger, donc on ne peut pas savoir si on atatque where
                                EventLog lastVictime = invocLog.GetLastVictime(degatLog.Défenseur);

                                if (lastVictime != null && (int)(degatLog.DateEvent.Value - lastVictime.DateEvent.Value).TotalSeconds <= 4)
                                    continue;

                                bestInvoc = invocLog;
                            }
                        }
                    }

                    if (bestInvoc == null)
                    {
                        // With no usable trap but a single owner in the window, the hit still goes
                        // to that owner, without being recorded as a victim.
                        if (bOk && sProprietaire.Length > 0 && _arInvocation.Count > 0)
                            return sProprietaire;
                    }

                    if (bestInvoc != null)
                    {
                        bestInvoc.AddVictime(_log);
                        return bestInvoc.Propriétaire;
                    }
                }
                else if (degatLog.Attaquant.IndexOf("Énergie cyclonique") >= 0)
                {
                    InvocationEventLog invoc = null;

                    foreach (InvocationEventLog invocLog in _arInvocation)
                    {
                        int iSecondDiff = (int)(degatLog.DateEvent.Value - invocLog.DateEvent.Value).TotalSeconds;

                        // Candidates are summons at most 5 seconds old with fewer than 4 victims,
                        // and the last one in the list wins.
                        if (iSecondDiff <= 5 && invocLog.InvocationCount < 4)
                        {
                            invoc = invocLog;
                        }
                    }

                    if (invoc != null)
                    {
                        if (degatLog.Compétence.Length == 0)
                            degatLog.Compétence = invoc.Compétence;

                        invoc.AddVictime(_log);
                        return invoc.Propriétaire;
                    }

                }
                else if (
                    (degatLog.Attaquant.IndexOf("Esprit ") >= 0) ||
                    (degatLog.Attaquant.IndexOf("Énergie du ") >= 0) ||
                    (degatLog.Attaquant.IndexOf("Énergie des ") >= 0) ||
                    (degatLog.Attaquant.IndexOf("Énergie de ") >= 0) ||
                    (degatLog.Attaquant == "Ondine"))
                {
                    InvocationEventLog invocationEventLog = null;

                    // Spirits and energies are attributed only when every recorded summon has the
                    // same owner. Otherwise the attacker's own name is returned.
                    if (_arInvocation.Count > 0)
                    {
                        invocationEventLog = (InvocationEventLog)_arInvocation[0];
                        foreach (InvocationEventLog invocLog in _arInvocation)
                        {
                            if (invocLog.Propriétaire != invocationEventLog.Propriétaire)
                                return degatLog.Attaquant;
                        }

                        // Auto-attacks are relabeled as the summon name followed by the
                        // auto-attack label in parentheses.
                        if (degatLog.Compétence == Constantes.AUTOATTACK)
                            degatLog.Compétence = invocationEventLog.Invocation + " (" + Constantes.AUTOATTACK + ")";

                        invocationEventLog.AddVictime(_log);
                        return invocationEventLog.Propriétaire;
                    }
                    else
                    {
                        return degatLog.Attaquant;
                    }

                }
            }
            else if (_log is HealEventLog)
            {
                HealEventLog healLog = (HealEventLog)_log;
                if (healLog.Donateur == "Serviteur soigneur")
                {
                    // Ces sts sont fainéant et ne loggue que 1 fois toutes les trois secondes.
                    // ON VA EN TENIR COMPTE !!
                    // Genre, s'il y a deux invocations, on calcule le delay modulo 3, on prend le plus proche de 0 comme invocateur

                    ArrayList arInvocationFound = new ArrayList();

                    // En premier lieu, o dégrossit le travail avec le timing, etc...
                    foreach (InvocationEventLog invocLog in _arInvocation)
                    {
                        // Normalement, c'est dans les 80 s
                        int iSecondDiff = (int)(healLog.DateEvent.Value - invocLog.DateEvent.Value).TotalSeconds;

                        // Heal summons stay candidates for 80 seconds.
                        if (iSecondDiff <= 80)
                        {
                            HealEventLog healEventLog = (HealEventLog)invocLog.GetLastVictime(((HealEventLog)_log).Bénéficiaire);
                            // With no earlier heal on this beneficiary, summons whose delay modulo
                            // 3 is 2 are skipped, e.g. 8 seconds.
                            if (healEventLog == null)
                            {
                                // Pas de victime, on a peut-être oublié de mettre le stuff en écoute. On verra
                                if ((iSecondDiff % 3) > 1)
                                    continue;
                            }
                            else
                            {
                                // With an earlier heal, that heal must be at least 2 seconds old,
                                // and the modulo tests accept one second of drift around the
                                // 3-second cycle.
                                int iSecond = (int)(_log.DateEvent.Value - healEventLog.DateEvent.Value).TotalSeconds;
                                bool bModulo3 = false;
                                if (iSecond >= 2)
                                    if (iSecond % 3 == 0 || iSecondDiff % 3 == 0 ||
                                        (iSecondDiff + 1) % 3 == 0 || (iSecondDiff - 1) % 3 == 0)      // Idem que pour les degats, il peut y avoir 1 seconde de décalage
                                        bModulo3 = true;
                                
                                if (!bModulo3)
                                    continue;
                            }

                            arInvocationFound.Add(invocLog);
                        }
                    }

                    InvocationEventLog bestInvocation = null;

                    if (arInvocationFound.Count > 1)
                    {
                        // On a plusieurs invoc disponible, on va choisir celle dont la modulo est la plus basse

                        int iMinGap = -1;

                        foreach (InvocationEventLog invoc in arInvocationFound)
                        {
                            // The lowest delay modulo 3 wins, and ties go to the later summon.
                            int iGap = ((int)(_log.DateEvent.Value - invoc.DateEvent.Value).TotalSeconds) % 3; // Il peut y avoir 1 secondes d'intervalle sur un cycle de 3 secondes, soit -1 a +1

                            if (iMinGap == -1 || iGap <= iMinGap)
                            {
                                iMinGap = iGap;
                                bestInvocation = invoc;
                            }
                        }
                    }
                    else if (arInvocationFound.Count == 1)
                    {
                        bestInvocation = (InvocationEventLog)arInvocationFound[0];
                    }

                    if (bestInvocation != null)
                    {
                        Joueur joueurTrouvé = Accueil.mainApp.Cache.GetJoueur(bestInvocation.Propriétaire);

                        if (joueurTrouvé != null)
                        {
                            joueurTrouvé.AddHealInvocationEvent(healLog, bestInvocation.Invocation);
                        }

                        bestInvocation.AddVictime(_log);
                        return bestInvocation.Propriétaire;
                    }
                }
            }

            return Constantes.INCONNU;
        }
    }
}
