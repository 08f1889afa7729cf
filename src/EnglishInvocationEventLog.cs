using System;
using System.Collections;

namespace UltraAlraniaMeter
{
	/// <summary>
	/// English summon lines, and the rules that decide which summon owns a servant, trap or spirit
	/// hit.
	/// </summary>
	public class EnglishInvocationEventLog : InvocationEventLog
	{
		public EnglishInvocationEventLog(string _sLine)
			: base(_sLine)
		{
		}

		public override bool Parse()
		{
			base.Parse();

			// Infos de base
			ParseResult result = EventLogParser.invocationParser.Parse(m_sFullLine);
			if (result != null)
			{
				m_sPropriétaire = result.GetElement(Element.Attaquant);
				m_sCompétence = result.GetElement(Element.Compétence);
				m_sInvocationName = result.GetElement(Element.Invocation);

				// Strips the prefix so Compétence compares with the damage skill name, e.g.
				// "Spirit: Fire" becomes "Fire".
				if (m_sCompétence.IndexOf("Spirit: ") >= 0)
				{
					m_sCompétence = m_sCompétence.Substring("Spirit: ".Length);
				}

				return true;
			}

			return false;
		}

		/// <summary>
		/// Returns the summoner's name, the attacker's own name, or Constantes.INCONNU. It may also
		/// add the event to the chosen summon and rewrite degatLog.Compétence.
		/// </summary>
		public override string GetBestInvocation(EventLog _log, ArrayList _arInvocation)
		{
			// L'algo utilisé :
			// on récupère toutes les conditions (cibles unique, même servant etc...) dans l'ordre croissant.
			// Si on en trouve une, on renvoi cette condition.
			// Dans le cas contraire, on recommence en abaissant le Mod 5 requis.

			// Algo pour les dégâts
			if (_log is DegatEventLog)
			{
				DegatEventLog degatLog = (DegatEventLog)_log;
				if (degatLog.Attaquant == "Holy Servant" || degatLog.Attaquant == "Noble Energy")
				{
					#region 

					// on récupère TOUS les services de soigneur
					ArrayList arCandidates = new ArrayList();

					foreach (InvocationEventLog invocationLog in _arInvocation)
					{
						// Même compétence OU soi-même
						int iSecondDiff = (int)(degatLog.DateEvent.Value - invocationLog.DateEvent.Value).TotalSeconds;
						// The hit must land 1 to 25 s after the summon, and the damage skill name
						// must contain the summon skill name.
						if (iSecondDiff >= 1 && iSecondDiff <= 25 && degatLog.Compétence.IndexOf(invocationLog.Compétence) >= 0)
						{
							// On met à jour la compétence pour la couleur
							if (degatLog.Compétence != invocationLog.Compétence)
							{
								// This runs before the target and window checks, so even a summon
								// rejected below rewrites the skill.
								degatLog.Compétence = invocationLog.Compétence;
							}

							// On récupère la dernière instance qu'a eu le service, si possible
							string sDefenseurStr = "";
							if (invocationLog.InvocationCount > 0)
							{
								// In this branch victims are damage logs. A summon with no victims
								// accepts any target.
								sDefenseurStr = ((DegatEventLog)invocationLog.m_arVictimes[0]).Défenseur;
							}

							// on check la cible
							if (sDefenseurStr.Length == 0
								|| sDefenseurStr == degatLog.Défenseur)
							{
								// on check le window
								if (invocationLog.InvocationCount > 0)
								{
									// Each recorded hit pushes the earliest next hit 5 s later.
									// With 3 hits, events under 16 s after the summon are skipped.
									int iMaxWindow = invocationLog.InvocationCount * 5 + 1;
									if (iSecondDiff < iMaxWindow)
									{
										continue;
									}
								}

								arCandidates.Add(invocationLog);
							}
						}
					}


					InvocationEventLog bestInvocation = null;
					// on verifie par moyenne
					if (arCandidates.Count > 1)
					{
						bool bMoyenneOk = true;
						// -1 means no candidate has been scored yet.
						int iBestMoyenneDiff = -1;
						foreach (InvocationEventLog candidat in arCandidates)
						{
							// On check la moyenne de degats
							int iMoyenne = Accueil.mainApp.Cache.GetMoyenneDégatsInvocationJoueur(candidat.Propriétaire, candidat.Invocation, _log.DateEvent.Value);
							// A candidate with no cached average cancels the average test for all
							// candidates.
							if( iMoyenne > 0 )
							{
								int iMoyenneDiff = Math.Abs(degatLog.Degats - iMoyenne);
								if (iBestMoyenneDiff == -1
									|| iMoyenneDiff < iBestMoyenneDiff)
								{
									iBestMoyenneDiff = iMoyenneDiff;
									bestInvocation = candidat;
								}
							}
							else
							{
								bMoyenneOk = false;
								bestInvocation = null;
								break;
							}

						}
						// Si pas de Degats sur un candidat OU en a un tres eloigne
						if (degatLog.Degats == 0 || ((iBestMoyenneDiff * 100 / degatLog.Degats) > 10))
						{
							// This is reached when damage is 0 or the best average is more than
							// 10% away. With 1,000 damage, an average of 1,150 gives 15 and falls
							// back, while 1,105 gives 10 and is kept.
							bMoyenneOk = false;
							bestInvocation = null;
						}

						// Sinon on prend le Mod 5
						iBestMoyenneDiff = -1;
						if (!bMoyenneOk)
						{
							foreach (InvocationEventLog candidat in arCandidates)
							{
								int iDiff = (int)(degatLog.DateEvent.Value - candidat.DateEvent.Value).TotalSeconds;
								// The result runs from -2 to 2, and the smallest wins. A hit 13 s
								// after the summon gives 1. Ties go to the later candidate in the
								// list.
								int iMod5 = iDiff % 5 - 2;	// le -2, c'est psk 2s de délai MAX
								if (bestInvocation == null
									|| iMod5 <= iBestMoyenneDiff)
								{
									iBestMoyenneDiff = iMod5;
									bestInvocation = candidat;
								}

							}
						}
					}
					else if (arCandidates.Count == 1)
					{
						// A single candidate is taken without the average or mod 5 tests.
						bestInvocation = (InvocationEventLog)arCandidates[0];
					}

					// On renvoi le candidat trouvé
					if (bestInvocation != null)
					{
						// On incremente les compteurs du joueur
						Joueur aJoueur = Accueil.mainApp.Cache.GetJoueur(bestInvocation.Propriétaire);
						// Owner stats are credited only if the cache knows the player, but
						// AddVictime runs either way.
						if (aJoueur != null)
						{
							aJoueur.AddDégâtsInvocationEvent(degatLog, bestInvocation.Invocation);
						}

						bestInvocation.AddVictime(_log);
						return bestInvocation.Propriétaire;
					}
					#endregion
				}
				// Algo pour les traps
				else if (degatLog.Compétence.IndexOf("Trap") >= 0)
				{
					// on garde une trace de tous les proprios actuels (ca peut changer a cause des service de sacrifice)
					bool bSeulProprio = true;
					// This is the owner of the first summon within 62 s. bSeulProprio stays true while
					// every such summon has that same owner.
					string sFirstProprio = "";

					InvocationEventLog bestInvocation = null;

					foreach (InvocationEventLog invocationLog in _arInvocation)
					{
						// il faut absolument etre dans les 60s
						if ((int)(degatLog.DateEvent.Value - invocationLog.DateEvent.Value).TotalSeconds <= 62)
						{
							if (sFirstProprio.Length == 0)
							{
								sFirstProprio = invocationLog.Propriétaire;
							}
							else if (bSeulProprio && string.Compare(sFirstProprio, invocationLog.Propriétaire) != 0)
							{
								bSeulProprio = false;
							}

							// si pas de degats, on prend direct, sinon on teste le window.
							if (invocationLog.InvocationCount == 0
								|| degatLog.Compétence.IndexOf("Sandstorm Trap") >= 0)
							{
								bestInvocation = invocationLog;
							}
							else
							{
								EventLog lastLog = invocationLog.GetLastVictime(degatLog.Défenseur);
								if (lastLog != null)
								{
									// si le window est deja fait, on passe
									if ((int)(degatLog.DateEvent.Value - lastLog.DateEvent.Value).TotalSeconds <= 4)
									{
										continue;
									}
								}

								// Later qualifying entries overwrite earlier ones, so the last one
								// in the list wins.
								bestInvocation = invocationLog;
							}
						}
					}

					// si pas trouvé, mais qu'on est le seul joueur en piege, on prend le premier joueur
					if (bestInvocation == null)
					{
						// This fallback returns the owner without recording the hit on any summon.
						if (bSeulProprio && sFirstProprio.Length > 0 && _arInvocation.Count > 0)
						{
							return sFirstProprio;
						}
					}

					// on a trouve le plus proche (on break pas car la date du trap est un peu plus grande que les degats)
					if (bestInvocation != null)
					{
						bestInvocation.AddVictime(_log);

						return bestInvocation.Propriétaire;
					}


				}
				else if (degatLog.Attaquant.IndexOf("Cyclone Servant") >= 0)
				{
					InvocationEventLog bestInvocation = null;

					foreach (InvocationEventLog invocationLog in _arInvocation)
					{
						// Within 5 s (no lower bound) and fewer than 4 recorded hits. The last
						// qualifying entry wins.
						int iSecondDiff = (int)(degatLog.DateEvent.Value - invocationLog.DateEvent.Value).TotalSeconds;
						// Gestion du bug des servants double
						if (iSecondDiff <= 5 && invocationLog.InvocationCount < 4)
						{
							bestInvocation = invocationLog;
						}
					}

					// on a trouve le plus proche (on break pas car la date du servant est un peu plus grande que les degats)
					if (bestInvocation != null)
					{
						// The summon's skill fills in only when the damage line gave none.
						if (degatLog.Compétence.Length == 0)
						{
							degatLog.Compétence = bestInvocation.Compétence;
						}

						bestInvocation.AddVictime(_log);

						return bestInvocation.Propriétaire;
					}
				}
				else if (degatLog.Attaquant.IndexOf(" Spirit") >= 0 || degatLog.Attaquant.IndexOf(" Energy") >= 0)
				{
					InvocationEventLog bestInvocation = null;
					if (_arInvocation.Count > 0)
					{
						// The first summon stands for all entries. This holds only if every entry
						// in the list has the same owner, regardless of time.
						bestInvocation = (InvocationEventLog)_arInvocation[0];
						foreach (InvocationEventLog log in _arInvocation)
						{
							// Pas le même propriétaire! -> on renvoie l'attaquant
							if (log.Propriétaire != bestInvocation.Propriétaire)
							{
								return degatLog.Attaquant;
							}
						}

						// Compétence = Auto attack
						if (degatLog.Compétence == Constantes.AUTOATTACK)
						{
							// The auto attack is relabelled as the summon name followed by
							// AUTOATTACK in parentheses.
							degatLog.Compétence = bestInvocation.Invocation + " (" + Constantes.AUTOATTACK + ")";
						}

						bestInvocation.AddVictime(_log);
						return bestInvocation.Propriétaire;
					}
					else
					{
						// on met le "propriétaire" comme attaquant
						return degatLog.Attaquant;
					}
				}
			}
			// Algo pour les soins
			else if (_log is HealEventLog)
			{
				HealEventLog healLog = (HealEventLog)_log;
				// Healing Servant: candidates are summons up to 80 s before the heal.
				if (healLog.Donateur == "Healing Servant")
				{
					#region 

					// on récupère TOUS les services de soigneur dans la fenetre de 80s
					ArrayList arCandidates = new ArrayList();

					foreach (InvocationEventLog invocationLog in _arInvocation)
					{
						int iSecondDiff = (int)(healLog.DateEvent.Value - invocationLog.DateEvent.Value).TotalSeconds;
						if (iSecondDiff <= 80)
						{
							// On récupère la dernière victime de l'invocation, si possible
							HealEventLog lastVictime = (HealEventLog)invocationLog.GetLastVictime(((HealEventLog)_log).Bénéficiaire);
							if (lastVictime == null)
							{
								// seulement si le Mod 3 est le bon
								if (iSecondDiff % 3 <= 1)
								{
									arCandidates.Add(invocationLog);
								}
							}
							else
							{
								// Verif que c'est bon modulo 3
								int iSecond = (int)(_log.DateEvent.Value - lastVictime.DateEvent.Value).TotalSeconds;
								// Accepted only when this summon's previous heal on the same
								// target is at least 2 s old.
								bool bModulo3 = iSecond >= 2 && ((iSecond % 3 == 0) || (iSecondDiff % 3 == 0) || ((iSecondDiff + 1) % 3 == 0) || ((iSecondDiff - 1) % 3 == 0));

								if (bModulo3)
								{
									arCandidates.Add(invocationLog);
								}
							}
						}
					}

					InvocationEventLog bestInvocation = null;
					// avec Mod 3
					if (arCandidates.Count > 1)
					{
						int iBestMod3 = -1;
						foreach (InvocationEventLog invocationLog in arCandidates)
						{
							int iDiff = (int)(healLog.DateEvent.Value - invocationLog.DateEvent.Value).TotalSeconds;
							// The smallest mod 3 wins, and ties go to the later candidate in the
							// list.
							int iMod3 = iDiff % 3;
							if (iBestMod3 == -1
								|| iMod3 <= iBestMod3)
							{
								iBestMod3 = iMod3;
								bestInvocation = invocationLog;
							}
						}
					}
					else if (arCandidates.Count == 1)
					{
						bestInvocation = (InvocationEventLog)arCandidates[0];
					}

					// on a trouve le plus proche (on break pas car la date du serviteur est un peu plus grande que les soins)
					if (bestInvocation != null)
					{
						// On incremente les compteurs du joueur
						Joueur aJoueur = Accueil.mainApp.Cache.GetJoueur(bestInvocation.Propriétaire);
						if (aJoueur != null)
						{
							aJoueur.AddHealInvocationEvent(healLog, bestInvocation.Invocation);
						}

						bestInvocation.AddVictime(_log);

						return bestInvocation.Propriétaire;
					}

					#endregion
				}
			}

			// Reached when no branch settled on an owner.
			return Constantes.INCONNU;
		}
	}
}
