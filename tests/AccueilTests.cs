/*
 * Each test runs code against the live main window through Programme.Exécuter and gets back the
 * lambda's result. Persistence is checked by reloading into a fresh Cache or TagJoueurCache, which
 * reads back only what was saved.
 */
using System.Collections.Generic;
using Xunit;

namespace UltraAlraniaMeter.Tests
{
    public class AccueilTests
    {
        [Fact]
        public void LaFenêtrePrincipaleOuvreAvecSesCaches()
        {
            Assert.True(Programme.Exécuter(app => Accueil.mainApp == app && app.Visible));
            // The app is expected to start with exactly four entries in TagCache.
            Assert.Equal(4, Programme.Exécuter(app => app.TagCache.Count));
            Assert.Equal(LanguageChatLog.Français, Accueil.g_currentLanguageChatLog);
            Assert.IsType<FrenchSkill>(Skill.SkillStatic);
        }

        [Fact]
        public void LesPseudosMoiSontGardésDansLIni()
        {
            Programme.Exécuter(app =>
            {
                Assert.True(app.Cache.UpdateSelfJoueur("Kaelis"));
                // The same pseudo in another case is refused, so the self-player match ignores
                // case.
                Assert.False(app.Cache.UpdateSelfJoueur("KAELIS"));
                Cache relu = new Cache();
                relu.LoadSelfJoueurList();
                Assert.Contains("Kaelis", relu.SelfJoueurList);
                // Removes the test pseudo and saves again so the ini no longer keeps it.
                app.Cache.SelfJoueurList.Remove("Kaelis");
                app.Cache.SaveSelfJoueur();
                return 0;
            });
        }

        [Fact]
        public void UnProfilDeJoueurLongEstReluEntier()
        {
            // The path is well over 100 characters and has spaces and accents, so a cut-off field
            // when reading back would fail the final assertion.
            string sSon = "C:/Users/Joueur/Documents/Sons/Alertes de mêlée/" + new string('s', 100) + ".wav";
            TagConfigJoueur relu = Programme.Exécuter(app =>
            {
                TagConfigJoueur vorn = app.TagJoueurCache.AddTagJoueur("Vorn");
                vorn.SoundFirstSee = vorn.SoundDie = vorn.SoundKill = sSon;
                app.TagJoueurCache.Save();
                TagJoueurCache cache = new TagJoueurCache();
                cache.Load(app.TagCache);
                // The copy was already loaded before the removal, so it still holds Vorn while the
                // saved file is cleaned.
                app.TagJoueurCache.RemoveTagJoueur(vorn);
                app.TagJoueurCache.Save();
                return cache.GetTagJoueur("Vorn");
            });
            Assert.Equal(sSon, relu.SoundKill);
        }

        [Fact]
        public void LesFichiersRécentsGardentNeufEntréesSansDoublon()
        {
            List<string> arRécents = Programme.Exécuter(app =>
            {
                for (int i = 1; i <= 10; ++i)
                    app.Cache.AddRecentFile("C:/logs/chat" + i + ".log");
                // Ten adds leave chat10 down to chat2, nine entries. Re-adding chat5 in another
                // case and with backslashes moves it to the front with its new spelling and
                // removes the old chat5. The list stays at nine, and the stored paths use
                // backslashes.
                app.Cache.AddRecentFile("c:\\LOGS\\chat5.log");
                Cache relu = new Cache();
                relu.LoadRecentFiles();
                return relu.RecentFiles;
            });
            Assert.Equal(9, arRécents.Count);
            Assert.Equal("c:\\LOGS\\chat5.log", arRécents[0]);
            Assert.Equal("C:\\logs\\chat10.log", arRécents[1]);
            Assert.DoesNotContain("C:\\logs\\chat5.log", arRécents);
        }
    }
}
