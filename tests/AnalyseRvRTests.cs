/*
 * Each test feeds French chat-log lines to Programme.Charger, which returns the filled Cache, then
 * runs the RvR analysis inside the app. The tests check how transformation ranks are sorted into
 * lists, the shortest and average transformation, the first transformation skill and the exported
 * report line. They also check player ordering and that monster fights give no faction.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace UltraAlraniaMeter.Tests
{
    public class AnalyseRvRTests
    {
        [Fact]
        public void LaLigneRvRDonneTransfosMortsEtTransfoLaPlusCourte()
        {
            // Kaelis transforms at 20:00:00 and dies at 20:01:35, giving one pair of 95 seconds.
            // That pair is both the shortest and the average, "1:35". Morgath never dies, so the
            // Asmodian side shows "-" and x0.
            Programme.Charger(
                "2015.10.21 20:00:00 : Kaelis des Élyséens utilise Transformation : Gardien I à : Katalam.",
                "2015.10.21 20:00:10 : Morgath des Asmodiens utilise Transformation : Gardien III à : Katalam.",
                "2015.10.21 20:00:20 : Kaelis a infligé 2 000 points de dégâts à Morgath en utilisant Orage des Abysses I.",
                "2015.10.21 20:01:35 : Élyséens, Officier cinq étoiles Kaelis a trouvé la mort à : Katalam.");
            RvR rvr = Programme.Exécuter(app => AnalyseRvR.GetRvRAnalysis());
            Assert.Equal("Kaelis", rvr.Elyos.TransfoOfficier[0].Pseudo);
            Assert.Equal("Morgath", rvr.Asmo.TransfoGrandGénéral[0].Pseudo);
            // Kaelis is the only dead Elyos officer, so he is the victim. His one damage line at
            // 20:00:20 is expected to count as a transformation skill.
            Assert.Equal("Orage des Abysses I", rvr.Elyos.VictimeRanked.EtatAbyssal.PremierSkillTransfo.Compétence);
            Assert.Equal("Ukm_v1.27 Stats RvR: [Transfo]: <1 Ely - 1 Asmo> [Off5+ mort le +]: <Ely: Kaelis (x1) - Asmo: - (x0)> "
                + "[Transfo la + courte]: <Ely: Kaelis (1:35) - Asmo: - (-)> [Moy. Transfo]: <Ely: 1:35 - Asmo ->",
                Programme.Exécuter(app => app.Cache.GetCurrentResultRvR()));
        }

        [Fact]
        public void LesOfficiersSeTrientParTransfoParmiLesAutresJoueurs()
        {
            Cache cache = Programme.Charger(
                "2015.10.21 20:00:00 : Kaelis des Élyséens utilise Transformation : Gardien I à : Katalam.",
                "2015.10.21 20:00:10 : Morgath des Asmodiens utilise Transformation : Gardien III à : Katalam.",
                "2015.10.21 20:00:20 : Kaelis a infligé 2 000 points de dégâts à Morgath en utilisant Orage des Abysses I.",
                "2015.10.21 20:00:30 : Morgath a récupéré 500 PV car Tarsis a utilisé Soin I.");
            Programme.Exécuter(app => AnalyseRvR.GetRvRAnalysis());
            List<Joueur> joueurs = new List<Joueur>(cache.Joueurs);
            // Both transformed officers are expected ahead of Tarsis, who appears only in a heal
            // line.
            joueurs.Sort(new ComparerAbyssalJoueur());
            Assert.Equal("Kaelis Morgath Tarsis", string.Join(" ", joueurs.Select(j => j.Pseudo)));
        }

        [Fact]
        public void UnMonstreNeDonnePasDeCampASesVictimes()
        {
            // A monster kills the player and then Tarsis; neither the monster nor its victim may
            // be given a faction.
            Cache cache = Programme.Charger(
                "2015.10.21 20:00:00 : Gardien de la forge vous a infligé 2 500 points de dégâts en utilisant Coup de massue.",
                "2015.10.21 20:00:01 : L'attaque de Gardien de la forge vous a été fatale.",
                "2015.10.21 20:00:05 : Gardien de la forge a infligé 2 000 points de dégâts à Tarsis en utilisant Coup de massue.",
                "2015.10.21 20:00:06 : L'attaque de Gardien de la forge a été fatale à Tarsis.");
            Programme.Exécuter(app => AnalyseRvR.GetRvRAnalysis());
            Assert.Equal(Faction.Inconnue, cache.GetJoueur("Gardien de la forge").GetGuessFaction());
            Assert.Equal(Faction.Inconnue, cache.GetJoueur("Tarsis").GetGuessFaction());
        }

        [Fact]
        public void UneDuréeSEcritEnMinutesEtSecondes()
        {
            // 95 seconds is 1 minute and 35 seconds, and 600 seconds is 10 minutes with the
            // seconds padded to "00".
            Assert.Equal("1:35", AnalyseRvR.ConvertSecondeToLabel(95));
            Assert.Equal("10:00", AnalyseRvR.ConvertSecondeToLabel(600));
        }
    }
}
