/*
 * Checks the in-game chat commands. ConfigCommandIG.GetChatCommand turns a chat line into a
 * command, a parameter and options, and the shared window's RépondreCommande builds the reply from
 * the lines already loaded. The tests also cover the countdown timer commands and following a log
 * file while lines are appended to it.
 */
using System;
using System.IO;
using System.Threading;
using Xunit;

namespace UltraAlraniaMeter.Tests
{
    public class CommandesTests
    {
        /// <summary>
        /// La commande IG d'une ligne de tchat et la réponse que la fenêtre en donne
        /// </summary>
        private static string Répondre(string _sLigne, ChatCommand _attendue)
        {
            // Parsing runs inside Exécuter on the window's thread. The Assert fails if the line
            // maps to a different command; otherwise the expected command is answered with the
            // parsed parameter and options.
            return Programme.Exécuter(app =>
            {
                int iParam = 0;
                int iOptions = 0;
                Assert.Equal(_attendue, ConfigCommandIG.GetChatCommand(_sLigne, ref iParam, ref iOptions));
                return app.RépondreCommande(_attendue, iParam, iOptions);
            });
        }

        [Fact]
        public void UneCommandeDmgRépondAvecLesLignesLuesAvant()
        {
            Programme.Charger(ChargementTests.LogFrançais);
            // With target=Garde, only damage dealt to Garde counts, so Garde itself drops out.
            // That leaves Aldor 2500, Mirelle 800 and Moi 650.
            Assert.Equal("Ukm_v1.27 Dégâts/DPS Moyen [Garde]: 1.Aldor(2,500/357) 2.Mirelle(800/400) 3.Moi(650/325) ",
                Répondre("2015.10.21 20:16:01 : Tarsis: .dmg [target=Garde] ", ChatCommand.GetDPSResult));
            // Une option répétée garde sa dernière valeur
            Assert.Equal("Ukm_v1.27 Dégâts/DPS Moyen [Garde]: 1.Aldor(2,500/357) 2.Mirelle(800/400) 3.Moi(650/325) ",
                Répondre("2015.10.21 20:16:01 : Tarsis: .dmg [target=Mirelle;target=Garde] ", ChatCommand.GetDPSResult));
            // 88.76% is 3950 out of the 4450 taken in all (3950 + 500).
            Assert.Equal("Ukm_v1.27 Dégâts Subis / %Total: 1.Garde(3,950/88.76%) 2.Mirelle(500/11.24%) ",
                Répondre("2015.10.21 20:16:02 : Tarsis: .tank ", ChatCommand.GetTankResult));
        }

        [Fact]
        public void UneCommandeDmgAvecUneClasseNeGardeQueCetteClasse()
        {
            Programme.Charger(
                "2015.10.21 20:15:31 : Aldor a infligé 1 200 points de dégâts à Garde en utilisant Clivage parfait.",
                "2015.10.21 20:15:32 : Aldor a infligé 300 points de dégâts à Garde en utilisant Complainte.",
                "2015.10.21 20:15:33 : Aldor a infligé 500 points de dégâts à Garde en utilisant Coup amoindrissant.",
                "2015.10.21 20:15:34 : Mirelle a infligé 800 points de dégâts à Garde en utilisant Coup de bouclier I.");
            // Aldor's three skills add up to 2000 (1200 + 300 + 500) and mark him as Gladiateur.
            // Mirelle is left out of the gladiator-only reply.
            Assert.Equal("Ukm_v1.27 Dégâts/DPS Moyen [Gladiateur]: 1.Aldor(2,000/666) ",
                Répondre("2015.10.21 20:16:01 : Tarsis: .dmg_gladiateur ", ChatCommand.GetDPSResult));
        }

        [Fact]
        public void UnMotCléInconnuNeDonneAucuneCommande()
        {
            int iParam = 0;
            int iOptions = 0;
            // An unknown keyword yields Unknown rather than throwing.
            Assert.Equal(ChatCommand.Unknown, Programme.Exécuter(app => ConfigCommandIG.GetChatCommand("2015.10.21 20:16:01 : Tarsis: .danse ", ref iParam, ref iOptions)));
        }

        [Fact]
        public void LeParamètreDuCompteAReboursSeDéballe()
        {
            // The three numbers fill the total time, first alert and last alert, in that order.
            // Starting and stopping the timer give no chat reply, only null.
            Assert.Null(Répondre("2015.10.21 20:16:01 : Tarsis: .start_timer 20 15 10", ChatCommand.TimeStart));
            Assert.Equal(20, CompteAReboursParam.Current.TempsTotal);
            Assert.Equal(15, CompteAReboursParam.Current.AlertFirst);
            Assert.Equal(10, CompteAReboursParam.Current.AlertLast);
            Assert.Contains(" sur les 20", Répondre("2015.10.21 20:16:02 : Tarsis: .reste ", ChatCommand.TempsRestant));
            Assert.Null(Répondre("2015.10.21 20:16:03 : Tarsis: .stop_timer ", ChatCommand.TimeStop));
            // After stop_timer, the remaining-time query reports that no countdown is running.
            Assert.Equal("<Pas de compte à rebours en cours>", Répondre("2015.10.21 20:16:04 : Tarsis: .reste ", ChatCommand.TempsRestant));
        }

        [Fact]
        public void LesLignesAjoutéesAuLogSuiviArriventDansLeCache()
        {
            string sFichier = Path.GetTempFileName();
            File.WriteAllLines(sFichier, ChargementTests.LogFrançais);
            // Opening and starting run on the window's thread; the test then appends a line from
            // outside it.
            Programme.Exécuter(app => { app.OuvrirFichier(sFichier); app.Démarrer(); return app.IsSearching(); });
            try
            {
                File.AppendAllText(sFichier, "2015.10.21 20:16:00 : Mirelle a infligé 5 000 points de dégâts à Garde en utilisant Coup de bouclier I.\r\n");
                int iDégâts = 0;
                // Polls up to 50 times at 100 ms intervals, about five seconds, until Mirelle
                // reaches 5800: her 800 from the log plus the appended 5000. Sleeping here, off
                // the window's thread, keeps that thread free between reads.
                for (int i = 0; i < 50 && iDégâts != 5800; ++i)
                {
                    Thread.Sleep(100);
                    iDégâts = Programme.Exécuter(app => app.Cache.GetJoueur("Mirelle").GetTotalDamageInfligés(CacheFilter.NoFilter));
                }
                Assert.Equal(5800, iDégâts);
            }
            finally
            {
                // Stopping in the finally and asserting that it took effect keeps the next tests
                // from running while the log is still being followed.
                Assert.False(Programme.Exécuter(app => { app.Stopper(); return app.IsSearching(); }));
            }
        }
    }
}
