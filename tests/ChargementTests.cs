/*
 * Loads short French and English chat logs into the shared main window and checks what its Cache
 * builds from them: per-player damage dealt and taken, heals, deaths and kills, rankings, summon
 * and effect attribution, class guessing, gains, date ranges and two of the window's views.
 * Programme.Charger reads the lines as French through the window's ChargerLignes. ChargerEnAnglais
 * does the same after switching the chat-log language to English, and switches it back afterwards.
 * Every test runs on one window, so a test that changes a static option, the language or the
 * selected tab restores it in a finally block or before it returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace UltraAlraniaMeter.Tests
{
    public class ChargementTests
    {
        /// <summary>
        /// A sample French fight, also reused by the other test classes. Aldor summons a spirit,
        /// four attackers hit Garde, Garde hits Mirelle, Tarsis heals Mirelle and Aldor kills
        /// Garde. Amounts use a space as the thousands separator, as in "1 200".
        /// </summary>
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

        /// <summary>
        /// The same fight as the English client writes it. Amounts use a comma as the thousands
        /// separator, and one damage line has no skill; otherwise only the target, summon and skill
        /// names differ.
        /// </summary>
        public static readonly string[] LogAnglais =
        {
            "2015.10.21 20:15:30 : Aldor has requested Holy Servant to be summoned by using Summon Holy Servant I.",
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
            // Each entry reads Pseudo:dealt/taken/heal-and-mana/deaths/kills. For example,
            // Garde:500/3950/0/1/0 means 500 dealt, 3950 taken and one death.
            return string.Join(" ", _cache.Joueurs.Select(j => j.Pseudo + ":" + j.GetTotalDamageInfligés(CacheFilter.NoFilter) + "/" + j.GetTotalDamageSubis(CacheFilter.NoFilter)
                + "/" + j.GetTotalHealMana() + "/" + j.MortsVictime.Count + "/" + j.MortsMeurtrier.Count));
        }

        private static string Classement(Cache _cache, VueType _vue)
        {
            // Players come in the order GetJoueursSorted gives for that view with a fresh filter.
            // Only pseudos are kept, so tied players appear in whatever order the sort returns.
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
                // The finally restores French even when loading throws, because the window is
                // shared and Programme.Charger expects French lines.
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
            // Aldor's 2500 is 1200 + 1000 + the spirit's 300. Garde's 3950 is the sum of the five
            // hits on it (1200 + 800 + 300 + 650 + 1000). The "Vous" lines become the player Moi.
            Cache cache = Programme.Charger(LogFrançais);
            // L'esprit invoqué par Aldor lui est crédité
            Assert.Equal("Aldor:2500/0/0/0/1 Garde:500/3950/0/1/0 Mirelle:800/500/0/0/0 Moi:650/0/0/0/0 Tarsis:0/0/400/0/0", Résumé(cache));
            // The DPS order follows damage dealt: 2500, 800, 650 and 500, then Tarsis with none.
            Assert.Equal("Aldor Mirelle Moi Garde Tarsis", Classement(cache, VueType.DPS));
            // Garde took 3950 and Mirelle 500; the other three took nothing.
            Assert.Equal("Garde Mirelle Aldor Moi Tarsis", Classement(cache, VueType.DégâtsSubis));
            // Each log line gives one event, nine in all.
            Assert.Equal(LogFrançais.Length, cache.EventList.Count);
            Assert.Single(cache.Invocations);
            Assert.Single(cache.Morts);
        }

        [Fact]
        public void UnLogAnglaisDonneLesMêmesJoueurs()
        {
            // The English lines give the same totals and order with Guard in place of Garde. The
            // Holy Servant's 300 is credited to Aldor, and "You" becomes Moi.
            Cache cache = ChargerEnAnglais(LogAnglais);
            Assert.Equal("Aldor:2500/0/0/0/1 Guard:500/3950/0/1/0 Mirelle:800/500/0/0/0 Moi:650/0/0/0/0 Tarsis:0/0/400/0/0", Résumé(cache));
            Assert.Equal("Aldor Mirelle Moi Guard Tarsis", Classement(cache, VueType.DPS));
        }

        [Fact]
        public void UnEspritAnglaisEstCréditéASonInvocateur()
        {
            // 1700 is the spirit's 700 plus Aldric's own 1000. The summoned spirit gets no player
            // entry of its own.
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
            // Brannor first uses three skills, then, after a line with no attacker, three that
            // CommandesTests also counts under Gladiateur. The guess must end as Gladiateur, not
            // stay with what the earlier skills pointed to.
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
            // The last line has no attacker. The total 2800 is Sylas's 900 + 700 + 800 plus that
            // 400, so the surprise attack is credited to him.
            Cache cache = Programme.Charger(
                "2015.10.21 20:15:30 : Sylas a infligé 900 points de dégâts à Garde en utilisant Flèche de furie.",
                "2015.10.21 20:15:31 : Sylas a infligé 700 points de dégâts à Garde en utilisant Flèche sacrée.",
                "2015.10.21 20:15:32 : Sylas a infligé 800 points de dégâts à Garde en utilisant Flèche rafale.",
                "2015.10.21 20:15:33 : Garde a subi 400 points de dégâts à cause de Attaque surprise.");
            Assert.Equal(2800, cache.GetJoueur("Sylas").GetTotalDamageInfligés(CacheFilter.NoFilter));
        }

        [Fact]
        public void UnLogAnglaisDonneSonRôleAuLanceurDuSort()
        {
            // The first line records an effect on Mirelle whose caster is Tarsis, and the second
            // credits 900 healing to Moi. Aldor, the player healed, does not appear in the
            // summary.
            Cache cache = ChargerEnAnglais(
                "2015.10.21 20:15:30 : Tarsis converted Mirelle's damage to healing by using Blessing of Life I.",
                "2015.10.21 20:15:31 : You restored 900 of Aldor's HP by using Restore Life I.");
            Assert.Equal("Tarsis", string.Join(" ", cache.GetJoueur("Mirelle").ListeEventsVictime.Cast<JoueurEvent>().Select(effet => effet.Attaquant.Pseudo)));
            Assert.Equal("Mirelle:0/0/0/0/0 Moi:0/0/900/0/0 Tarsis:0/0/0/0/0", Résumé(cache));
        }

        [Fact]
        public void UnServiteurEstCréditéAuBonInvocateur()
        {
            // In English, the servant's 300 goes to Aldor and Guard takes it; summoning alone adds
            // no other player. In French, Tarsis summons the same servant at :32 and Aldor at :35,
            // with a single hit at :41.
            Cache cache = ChargerEnAnglais(
                "2015.10.21 20:15:30 : Aldor has requested Holy Servant to be summoned by using Summon Holy Servant I.",
                "2015.10.21 20:15:33 : Holy Servant inflicted 300 damage on Guard by using Holy Servant I.");
            Assert.Equal("Aldor:300/0/0/0/0 Guard:0/300/0/0/0", Résumé(cache));
            // Le coup 6 s après l'invocation d'Aldor tombe mieux dans le cycle de 5 s que 9 s après celle de Tarsis
            cache = Programme.Charger(
                "2015.10.21 20:15:32 : Tarsis a invoqué Serviteur sacré en utilisant Invocation : Serviteur sacré I.",
                "2015.10.21 20:15:35 : Aldor a invoqué Serviteur sacré en utilisant Invocation : Serviteur sacré I.",
                "2015.10.21 20:15:41 : Serviteur sacré a infligé 250 points de dégâts à Garde en utilisant Serviteur sacré I.");
            Assert.Equal("Aldor:250/0/0/0/0 Garde:0/250/0/0/0", Résumé(cache));
        }

        [Fact]
        public void LesKinahEtLesPointsDHonneurSontTousComptés()
        {
            // An amount with several space-separated groups is read whole, so "1 635 395" gives
            // 1635395. Kinah and honor points become two separate gains.
            Cache cache = Programme.Charger(
                "2015.10.21 20:15:30 : Vous avez gagné 1 635 395 Kinah grâce à vos prouesses en instance.",
                "2015.10.21 20:15:31 : Vous avez gagné 4 354 points d'honneur grâce à vos prouesses en instance.");
            Assert.Equal("Kinah:1635395 GP:4354", string.Join(" ", cache.Gains.Select(gain => gain.Gain + ":" + gain.Quantité)));
            // A new load starts with a fresh Cache, so only this spending remains, recorded as
            // KinahDépense with the comma removed.
            cache = ChargerEnAnglais("2015.10.21 20:15:32 : You spent 1,200 Kinah.");
            Assert.Equal("KinahDépense:1200", string.Join(" ", cache.Gains.Select(gain => gain.Gain + ":" + gain.Quantité)));
        }

        [Fact]
        public void UnSoinGardeSonNomDeCompétenceEtUnePotionExclueNeComptePas()
        {
            // The heal is filed under "Serviteur soigneur I", the skill name without the "Effet
            // d'invocation de" wording around it.
            Cache cache = Programme.Charger("2015.10.21 20:15:30 : Mirelle a récupéré 300 PV car Tarsis a utilisé Effet d'invocation de Serviteur soigneur I.");
            Assert.NotNull(cache.GetJoueur("Tarsis").GetCompétenceHeal("Serviteur soigneur I"));
            // HealExcludeItem is static, so the finally resets it even if loading throws. While it
            // is set, the two potion heals add no YOU player.
            Accueil.HealExcludeItem = true;
            try
            {
                cache = ChargerEnAnglais("2015.10.21 20:15:31 : You recovered 1,500 HP by using Greater Life Potion.",
                    "2015.10.21 20:15:32 : You recovered 800 HP by using Premium Restoration Serum.");
            }
            finally
            {
                Accueil.HealExcludeItem = false;
            }
            Assert.Null(cache.GetJoueur(Joueur.YOU));
        }

        [Fact]
        public void UnLogHorsDeLaPlageDeDatesNeDonneAucunJoueur()
        {
            // The date range falls on the day after the log, so no event falls inside it. No
            // player is built, yet all nine raw lines stay in Lines.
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
            // The window's current view is DPS, because tests switch back to that tab. The result
            // line ranks players who dealt damage as damage/DPS; Tarsis, with no damage, is left
            // out.
            Cache cache = Programme.Charger(LogFrançais);
            string sRésultat = Programme.Exécuter(app => app.GetCurrentResult());
            Assert.Equal("Ukm_v1.27 Dégâts/DPS Moyen: 1.Aldor(2,500/357) 2.Mirelle(800/400) 3.Moi(650/325) 4.Garde(500/250) ", sRésultat);
        }

        /// <summary>
        /// Choisit l'onglet de cette vue dans la fenêtre, comme un clic de l'utilisateur
        /// </summary>
        private static void ChoisirVue(Accueil _app, VueType _vue)
        {
            // Find searches all child controls, and [0] throws if no "tab_vues" control exists.
            // Each tab's Tag must hold a VueType for the cast to work, and First throws when no
            // tab matches.
            TabControl onglets = (TabControl)_app.Controls.Find("tab_vues", true)[0];
            onglets.SelectedTab = onglets.TabPages.Cast<TabPage>().First(onglet => (VueType)onglet.Tag == _vue);
        }

        [Fact]
        public void CopierSurUneVueSansLigneNeCopieRien()
        {
            Programme.Charger(LogFrançais);
            // Clipboard calls need the window's STA thread, so both setting and reading go through
            // Exécuter. Copying from the Morts view must leave "avant" in place. Switching back to
            // DPS keeps the view that later tests expect when they read the current result.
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
            // The log holds a Kinah gain, a Kinah spending, an experience gain and an abyss points
            // gain, all in French.
            Programme.Charger(
                "2015.10.21 20:15:30 : Vous avez gagné 5 000 Kinah.",
                "2015.10.21 20:15:31 : Vous avez dépensé 1 200 Kinah.",
                "2015.10.21 20:15:32 : Vous avez reçu 12 000 EP de Golem.",
                "2015.10.21 20:15:33 : Vous avez gagné 300 Points abyssaux.");
            // The rows are read while the gains tab is selected and are sorted, so their display
            // order does not matter. The DPS tab is restored before returning.
            string sGains = Programme.Exécuter(app =>
            {
                ChoisirVue(app, VueType.GainsEtDés);
                ListView liste = (ListView)app.Controls.Find("lst_competences", true)[0];
                string sLignes = string.Join(" ", liste.Items.Cast<ListViewItem>().Select(item => item.Text + ":" + item.SubItems[1].Text + "/" + item.SubItems[2].Text).OrderBy(sLigne => sLigne));
                ChoisirVue(app, VueType.DPS);
                return sLignes;
            });
            // Each row reads name:gained/spent. Kinah shows 5000 gained and 1200 spent, and the
            // honor points row appears at 0/0 although the log has no honor points.
            Assert.Equal("Expérience (EP):12000/0 Kinah:5000/1200 Points Abyssaux (AP):300/0 Points d'honneur (GP):0/0", sGains);
        }
    }
}
