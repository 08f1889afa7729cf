using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace UltraAlraniaMeter.Tests
{
    public class ChargementTests
    {
        public static readonly string[] LogFrançais =
        {
            "2015.10.21 20:15:30 : Aldor a invoqué Esprit du feu en utilisant Invocation : Esprit du feu I.",
            "2015.10.21 20:15:33 : Aldor a infligé 1 200 points de dégâts à Garde en utilisant Frappe puissante I.",
            "2015.10.21 20:15:34 : Mirelle a infligé 800 points de dégâts à Garde en utilisant Coup de bouclier I.",
            "2015.10.21 20:15:35 : Esprit du feu a infligé 300 points de dégâts à Garde en utilisant Attaque Normale.",
            "2015.10.21 20:15:36 : Garde a infligé 500 points de dégâts à Mirelle en utilisant Attaque Normale.",
            "2015.10.21 20:15:37 : Mirelle a récupéré 400 PV car Tarsis a utilisé Soin I.",
            "2015.10.21 20:15:38 : Vous avez infligé 650 points de dégâts à Garde en utilisant Flèche I.",
            "2015.10.21 20:15:39 : Aldor a infligé 1 000 points de dégâts à Garde en utilisant Frappe puissante I.",
            "2015.10.21 20:15:40 : Aldor a battu Garde.",
        };

        public static readonly string[] LogAnglais =
        {
            "2015.10.21 20:15:30 : Aldor requested Holy Servant to be summoned by using Summon Holy Servant I.",
            "2015.10.21 20:15:33 : Aldor inflicted 1,200 damage on Guard by using Ferocious Strike I.",
            "2015.10.21 20:15:34 : Mirelle inflicted 800 damage on Guard by using Shield Bash I.",
            "2015.10.21 20:15:35 : Holy Servant inflicted 300 damage on Guard by using Holy Servant I.",
            "2015.10.21 20:15:36 : Guard inflicted 500 damage on Mirelle.",
            "2015.10.21 20:15:37 : Mirelle recovered 400 HP because Tarsis used Healing Light I.",
            "2015.10.21 20:15:38 : You inflicted 650 damage on Guard by using Arrow Strike I.",
            "2015.10.21 20:15:39 : Aldor inflicted 1,000 damage on Guard by using Ferocious Strike I.",
            "2015.10.21 20:15:40 : Aldor has defeated Guard.",
        };

        /// <summary>
        /// Pseudo, dégâts infligés, subis, soins, morts, meurtres de chaque joueur, dans l'ordre de Joueurs
        /// </summary>
        private static string Résumé(Cache _cache)
        {
            return string.Join(" ", _cache.Joueurs.Select(j => j.Pseudo + ":" + j.GetTotalDamageInfligés(CacheFilter.NoFilter) + "/" + j.GetTotalDamageSubis(CacheFilter.NoFilter)
                + "/" + j.GetTotalHealMana() + "/" + j.MortsVictime.Count + "/" + j.MortsMeurtrier.Count));
        }

        private static string Classement(Cache _cache, VueType _vue)
        {
            return string.Join(" ", _cache.GetJoueursSorted(_vue, new CacheFilter()).Cast<Joueur>().Select(j => j.Pseudo));
        }

        /// <summary>
        /// Charge ces lignes comme un log anglais, puis remet le français
        /// </summary>
        private static Cache ChargerEnAnglais(params string[] _arLignes)
        {
            return Programme.Exécuter(app =>
            {
                app.SetLanguageChatLog(LanguageChatLog.UK);
                try
                {
                    app.ChargerLignes(_arLignes);
                }
                finally
                {
                    app.SetLanguageChatLog(LanguageChatLog.Français);
                }
                return app.Cache;
            });
        }

        [Fact]
        public void UnLogFrançaisDonneLesJoueursEtLeursTotaux()
        {
            Cache cache = Programme.Charger(LogFrançais);
            // L'esprit invoqué par Aldor lui est crédité
            Assert.Equal("Aldor:2500/0/0/0/1 Garde:500/3950/0/1/0 Mirelle:800/500/0/0/0 Moi:650/0/0/0/0 Tarsis:0/0/400/0/0", Résumé(cache));
            Assert.Equal("Aldor Mirelle Moi Garde Tarsis", Classement(cache, VueType.DPS));
            Assert.Equal("Garde Mirelle Aldor Moi Tarsis", Classement(cache, VueType.DégâtsSubis));
            Assert.Equal(LogFrançais.Length, cache.EventList.Count);
            Assert.Single(cache.Invocations);
            Assert.Single(cache.Morts);
        }

        [Fact]
        public void UnLogAnglaisDonneLesMêmesJoueurs()
        {
            Cache cache = ChargerEnAnglais(LogAnglais);
            Assert.Equal("Aldor:2500/0/0/0/1 Guard:500/3950/0/1/0 Mirelle:800/500/0/0/0 Moi:650/0/0/0/0 Tarsis:0/0/400/0/0", Résumé(cache));
            Assert.Equal("Aldor Mirelle Moi Guard Tarsis", Classement(cache, VueType.DPS));
        }

        [Fact]
        public void UnEspritAnglaisEstCréditéASonInvocateur()
        {
            Cache cache = ChargerEnAnglais(
                "2015.10.21 20:15:30 : Aldric summoned Flaming Spirit by using Summon Spirit.",
                "2015.10.21 20:15:33 : Flaming Spirit inflicted 700 damage on Stone Golem by using Flame Strike.",
                "2015.10.21 20:15:34 : Aldric inflicted 1,000 damage on Stone Golem by using Ferocious Strike I.");
            Assert.Equal(1700, cache.GetJoueur("Aldric").GetTotalDamageInfligés(CacheFilter.NoFilter));
            Assert.Null(cache.GetJoueur("Flaming Spirit"));
        }

        [Fact]
        public void UnAttaquantInconnuEstRetrouvéParSonEffet()
        {
            Cache cache = Programme.Charger(
                "2015.10.21 20:15:30 : Garde saigne car Aldor a utilisé Lacération I.",
                "2015.10.21 20:15:33 : Garde a subi 200 points de dégâts à cause de Lacération I.");
            Assert.Equal(200, cache.GetJoueur("Aldor").GetTotalDamageInfligés(CacheFilter.NoFilter));
            Assert.Null(cache.GetJoueur(Constantes.INCONNU));
        }

        [Fact]
        public void LaClasseRéelleLEmporteSurLaClasseDeBaseVueAvant()
        {
            Cache cache = Programme.Charger(
                "2015.10.21 20:15:30 : Brannor a infligé 900 points de dégâts à Garde en utilisant Charge.",
                "2015.10.21 20:15:31 : Brannor a infligé 700 points de dégâts à Garde en utilisant Coup robuste.",
                "2015.10.21 20:15:32 : Brannor a infligé 800 points de dégâts à Garde en utilisant Siège endigué.",
                "2015.10.21 20:15:33 : Garde a subi 200 points de dégâts à cause de Aggravation.",
                "2015.10.21 20:15:34 : Brannor a infligé 1 200 points de dégâts à Garde en utilisant Clivage parfait.",
                "2015.10.21 20:15:35 : Brannor a infligé 300 points de dégâts à Garde en utilisant Complainte.",
                "2015.10.21 20:15:36 : Brannor a infligé 500 points de dégâts à Garde en utilisant Coup amoindrissant.");
            Assert.Equal(Classe.Gladiateur, cache.GetJoueur("Brannor").GetGuessClasse());
        }

        [Fact]
        public void UneCompétenceDEclaireurEstCréditéeAuRôdeur()
        {
            Cache cache = Programme.Charger(
                "2015.10.21 20:15:30 : Sylas a infligé 900 points de dégâts à Garde en utilisant Flèche de furie.",
                "2015.10.21 20:15:31 : Sylas a infligé 700 points de dégâts à Garde en utilisant Flèche sacrée.",
                "2015.10.21 20:15:32 : Sylas a infligé 800 points de dégâts à Garde en utilisant Flèche rafale.",
                "2015.10.21 20:15:33 : Garde a subi 400 points de dégâts à cause de Attaque surprise.");
            Assert.Equal(2800, cache.GetJoueur("Sylas").GetTotalDamageInfligés(CacheFilter.NoFilter));
        }

        [Fact]
        public void UnLogHorsDeLaPlageDeDatesNeDonneAucunJoueur()
        {
            Cache cache = Programme.Exécuter(app =>
            {
                app.ChargerLignes(LogFrançais);
                app.ChargerPlage(new DateTime(2015, 10, 22, 20, 0, 0), new DateTime(2015, 10, 22, 21, 0, 0));
                return app.Cache;
            });
            Assert.Empty(cache.Joueurs);
            Assert.Equal(LogFrançais.Length, cache.Lines.Count);
        }

        [Fact]
        public void LaLigneDeRésultatDeLaVueDPS()
        {
            Cache cache = Programme.Charger(LogFrançais);
            string sRésultat = Programme.Exécuter(app => app.GetCurrentResult());
            Assert.Equal("Ukm_v1.27 Dégâts/DPS Moyen: 1.Aldor(2,500/357) 2.Mirelle(800/400) 3.Moi(650/325) 4.Garde(500/250) ", sRésultat);
        }

        /// <summary>
        /// Choisit l'onglet de cette vue dans la fenêtre, comme un clic de l'utilisateur
        /// </summary>
        private static void ChoisirVue(Accueil _app, VueType _vue)
        {
            TabControl onglets = (TabControl)_app.Controls.Find("tab_vues", true)[0];
            onglets.SelectedTab = onglets.TabPages.Cast<TabPage>().First(onglet => (VueType)onglet.Tag == _vue);
        }

        [Fact]
        public void CopierSurUneVueSansLigneNeCopieRien()
        {
            Programme.Charger(LogFrançais);
            Programme.Exécuter(app =>
            {
                Clipboard.SetText("avant");
                ChoisirVue(app, VueType.Morts);
                ((Button)app.Controls.Find("btn_copier", true)[0]).PerformClick();
                ChoisirVue(app, VueType.DPS);
                return 0;
            });
            Assert.Equal("avant", Programme.Exécuter(app => Clipboard.GetText()));
        }

        [Fact]
        public void LaVueGainsDonneLesTotauxDuLog()
        {
            Programme.Charger(
                "2015.10.21 20:15:30 : Vous avez gagné 5 000 Kinah.",
                "2015.10.21 20:15:31 : Vous avez dépensé 1 200 Kinah.",
                "2015.10.21 20:15:32 : Vous avez reçu 12 000 EP de Golem.",
                "2015.10.21 20:15:33 : Vous avez gagné 300 Points abyssaux.");
            string sGains = Programme.Exécuter(app =>
            {
                ChoisirVue(app, VueType.GainsEtDés);
                ListView liste = (ListView)app.Controls.Find("lst_competences", true)[0];
                string sLignes = string.Join(" ", liste.Items.Cast<ListViewItem>().Select(item => item.Text + ":" + item.SubItems[1].Text + "/" + item.SubItems[2].Text).OrderBy(sLigne => sLigne));
                ChoisirVue(app, VueType.DPS);
                return sLignes;
            });
            Assert.Equal("Expérience (EP):12000/0 Kinah:5000/1200 Points Abyssaux (AP):300/0 Points d'honneur (GP):0/0", sGains);
        }
    }
}
