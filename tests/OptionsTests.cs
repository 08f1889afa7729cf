/*
 * Exercises options of the shared window: tag filtering, the DPS mode menu, sharing relic AP among
 * the richest players, the heal display mode and a pseudo registered as the user's own. Each test
 * changes a setting on the window or a static, reads the result line, then puts the setting back
 * so later tests see the defaults.
 */
using System.Windows.Forms;
using Xunit;

namespace UltraAlraniaMeter.Tests
{
    public class OptionsTests
    {
        [Fact]
        public void LeFiltreParMarqueGardeOuLaisseLeJoueurMarqué()
        {
            Programme.Charger(ChargementTests.LogFrançais);
            string[] arRésultats = Programme.Exécuter(app =>
            {
                // The test uses the first tag in TagCache; the expected reply shows its name as
                // Alliés.
                TagObj alliés = (TagObj)app.TagCache[0];
                app.TagJoueurCache.AddTagJoueur("Mirelle").AddTag(alliés);
                // RelireMarques is called after each change to player tags, so the change takes
                // effect before the result is read.
                app.RelireMarques();
                app.TagFilter.ListToDisplay.Add(alliés);
                string sAvecFiltre = app.GetCurrentResult();
                // Clearing the displayed tags and removing Mirelle's entry restore the unfiltered
                // result checked second.
                app.TagFilter.ListToDisplay.Clear();
                app.TagJoueurCache.RemoveTagJoueur(app.TagJoueurCache.GetTagJoueur("Mirelle"));
                app.RelireMarques();
                return new string[] { sAvecFiltre, app.GetCurrentResult() };
            });
            Assert.Equal("Ukm_v1.27 Dégâts/DPS Moyen [Tag: Alliés]: 1.Mirelle(800/400) ", arRésultats[0]);
            // Without the filter, Aldor leads again, ahead of Mirelle.
            Assert.Contains("1.Aldor(2,500/357) 2.Mirelle", arRésultats[1]);
        }

        [Fact]
        public void LeMenuDuModeDeDPSChoisitLeDPSRéel()
        {
            Programme.Charger(ChargementTests.LogFrançais);
            string sRésultat = Programme.Exécuter(app =>
            {
                // Menu items are looked up by name, from the main menu through the options menu to
                // the DPS mode submenu. A missing name gives null, and the next member access
                // throws.
                MenuStrip menu = (MenuStrip)app.Controls.Find("menu_principal", true)[0];
                ToolStripItemCollection modes = ((ToolStripMenuItem)((ToolStripMenuItem)menu.Items["menu_options"]).DropDownItems["menu_dps_mode"]).DropDownItems;
                ToolStripMenuItem réel = (ToolStripMenuItem)modes["menu_dps_reel"];
                réel.PerformClick();
                string sLigne = réel.Checked + " " + app.GetCurrentResult();
                // Clicking the average mode restores the default for tests that expect "DPS
                // Moyen".
                modes["menu_dps_moyen"].PerformClick();
                return sLigne;
            });
            Assert.StartsWith("True Ukm_v1.27 Dégâts/DPS Réel: 1.Aldor(2,500/", sRésultat);
        }

        [Fact]
        public void LePartageDesReliquesGardeLesNPlusRiches()
        {
            Cache cache = Programme.Charger(
                "2015.10.21 20:15:30 : Aldor a gagné [item:186000051].",
                "2015.10.21 20:15:31 : Mirelle a gagné [item:186000066].",
                "2015.10.21 20:15:32 : Tarsis a gagné [item:186000059].",
                "2015.10.21 20:15:33 : Tarsis a gagné [item:186000062].");
            // The argument 2 keeps only the two players with the most AP. The total in parentheses
            // still counts all three, so Mirelle, the lowest, is included in the sum but not
            // listed.
            string sPartage = Programme.Exécuter(app => app.Cache.GetCurrentResultPartageRelique(2));
            // The AP values come from the cache at the best rate, so the test checks the order and
            // the total without fixing the amounts.
            int iAldor = cache.GetJoueur("Aldor").GetCurrentAP(ReliqueTaux.Best);
            int iTarsis = cache.GetJoueur("Tarsis").GetCurrentAP(ReliqueTaux.Best);
            int iMirelle = cache.GetJoueur("Mirelle").GetCurrentAP(ReliqueTaux.Best);
            Assert.True(iAldor > iTarsis && iTarsis > iMirelle);
            Assert.Equal("Ukm_v1.27 Partage AP (" + (iAldor + iTarsis + iMirelle) + "): Aldor(" + iAldor + ") Tarsis(" + iTarsis + ") ", sPartage);
        }

        [Fact]
        public void LAffichageDesSoinsChangeLaLigneDeSoins()
        {
            Cache cache = Programme.Charger(
                "2015.10.21 20:15:30 : Mirelle a récupéré 400 PV car Tarsis a utilisé Soin I.",
                "2015.10.21 20:15:31 : Aldor a récupéré 300 PM car Tarsis a utilisé Flux de mana I.",
                "2015.10.21 20:15:32 : Tarsis a récupéré 100 PM car Mirelle a utilisé Flux de mana I.");
            try
            {
                // Mana mode counts only mana restored: Tarsis's 300 given to Aldor and Mirelle's
                // 100 given to Tarsis. Heal mode counts only Tarsis's 400 HP given to Mirelle.
                Accueil.HealDisplayType = HealDisplayType.Mana;
                Assert.Equal("Ukm_v1.27 ManaMeter (Mana): 1.Tarsis(300) 2.Mirelle(100) ", Programme.Exécuter(app => app.Cache.GetCurrentResult(VueType.Heal, new CacheFilter())));
                Accueil.HealDisplayType = HealDisplayType.Heal;
                Assert.Equal("Ukm_v1.27 HealMeter (Heal): 1.Tarsis(400) ", Programme.Exécuter(app => app.Cache.GetCurrentResult(VueType.Heal, new CacheFilter())));
            }
            finally
            {
                // HealMana is put back as the static setting that the other tests rely on.
                Accueil.HealDisplayType = HealDisplayType.HealMana;
            }
        }

        [Fact]
        public void UnPseudoMoiRegroupeSesDégâtsEtCeuxDeSonInvocation()
        {
            Cache cache = Programme.Exécuter(app =>
            {
                // Registers Aldor as one of the user's own pseudos, so his lines are merged into
                // YOU.
                app.Cache.UpdateSelfJoueur("Aldor");
                try
                {
                    app.ChargerLignes(ChargementTests.LogFrançais);
                }
                finally
                {
                    // Removing Aldor and saving in the finally keep him out of the list stored in
                    // the window's INI file for later tests.
                    app.Cache.SelfJoueurList.Remove("Aldor");
                    app.Cache.SaveSelfJoueur();
                }
                return app.Cache;
            });
            // 3150 is Aldor's 2500, spirit included, plus the 650 from "Vous". Aldor's own entry
            // still exists but is left at 0.
            Assert.Equal(3150, cache.GetJoueur(Joueur.YOU).GetTotalDamageInfligés(CacheFilter.NoFilter));
            Assert.Equal(0, cache.GetJoueur("Aldor").GetTotalDamageInfligés(CacheFilter.NoFilter));
        }
    }
}
