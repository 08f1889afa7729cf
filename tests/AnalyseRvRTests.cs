using Xunit;

namespace UltraAlraniaMeter.Tests
{
    public class AnalyseRvRTests
    {
        [Fact]
        public void LaLigneRvRDonneTransfosMortsEtTransfoLaPlusCourte()
        {
            Programme.Charger(
                "2015.10.21 20:00:00 : Kaelis des Élyséens utilise Transformation : Gardien I à : Katalam.",
                "2015.10.21 20:00:10 : Morgath des Asmodiens utilise Transformation : Gardien III à : Katalam.",
                "2015.10.21 20:00:20 : Kaelis a infligé 2 000 points de dégâts à Morgath en utilisant Orage des Abysses I.",
                "2015.10.21 20:01:35 : Élyséens, Officier cinq étoiles Kaelis a trouvé la mort à : Katalam.");
            RvR rvr = Programme.Exécuter(app => AnalyseRvR.GetRvRAnalysis());
            Assert.Equal("Kaelis", rvr.Elyos.TransfoOfficier[0].Pseudo);
            Assert.Equal("Morgath", rvr.Asmo.TransfoGrandGénéral[0].Pseudo);
            Assert.Equal("Orage des Abysses I", rvr.Elyos.VictimeRanked.EtatAbyssal.PremierSkillTransfo.Compétence);
            Assert.Equal("Ukm_v1.27 Stats RvR: [Transfo]: <1 Ely - 1 Asmo> [Off5+ mort le +]: <Ely: Kaelis (x1) - Asmo: - (x0)> "
                + "[Transfo la + courte]: <Ely: Kaelis (1:35) - Asmo: - (-)> [Moy. Transfo]: <Ely: 1:35 - Asmo ->",
                Programme.Exécuter(app => app.Cache.GetCurrentResultRvR()));
        }

        [Fact]
        public void UneDuréeSEcritEnMinutesEtSecondes()
        {
            Assert.Equal("1:35", AnalyseRvR.ConvertSecondeToLabel(95));
            Assert.Equal("10:00", AnalyseRvR.ConvertSecondeToLabel(600));
        }
    }
}
