/*
 * Supplies the French data behind a Skill subclass: a static table of skill rows, a check that
 * recognises a gold stone from its French effect text, and conversions in both directions between
 * the Classe enum and French class labels. Table rows store class labels without accents, while
 * GetLabelByClasse returns accented labels for four classes. GetClasseByLabel accepts either
 * spelling and matches a label case-insensitively as a leading prefix of each known name. None of
 * the shown overrides reads or writes instance fields, so they can be called in any order on any
 * instance. GetSkills hands every caller the same shared static array.
 */
using System;
using System.Text;

namespace UltraAlraniaMeter
{
    /// <summary>
    /// The class declares no instance fields of its own. Every instance shares arSkills, and the
    /// constructor only forwards values to Skill. The overrides answer Skill's questions with
    /// French text: which skills exist, how class labels are spelled and how a stone's effect line
    /// is recognised.
    /// </summary>
    public class FrenchSkill : Skill
    {
        /// <summary>
        /// Rows of three strings: index 0 is the skill ID as decimal text, index 1 the French skill
        /// name and index 2 the class label. Rows are ordered by French name, not by ID. Neither
        /// column is a unique key. IDs 2902, 2876, 3234 and 2154 each appear twice under different
        /// classes. Names such as "Aggravation" (354 and 355) and "Mantra de renouveau" (1752 and
        /// 1753) recur under different IDs. Class labels are unaccented ("Aede", "Rodeur",
        /// "Pretre", "Ingenieur"), which is why GetClasseByLabel also checks those spellings. The
        /// field is public, static and not readonly, so any code can replace it or edit its rows.
        /// </summary>
        public static string[][] arSkills =
            new string[][] {
	            new string[] {"1393","Absorption de l'âme","Sorcier"},
	            new string[] {"2497","Absorption de mana","Ethertech"},
	            new string[] {"1401","Absorption d'endurance","Sorcier"},
	            new string[] {"3851","Absorption d'envergure","Spiritualiste"},
	            new string[] {"3738","Absorption spirituelle","Spiritualiste"},
	            new string[] {"1758","Accélération magique","Aede"},
	            new string[] {"4220","Acquittement","Clerc"},
	            new string[] {"2762","Activation de la régénération","Ethertech"},
	            new string[] {"4097","Aéro-piège","Clerc"},
	            new string[] {"3588","Affaiblissement d'esprit","Spiritualiste"},
	            new string[] {"354","Aggravation","Gladiateur"},
	            new string[] {"355","Aggravation","Templier"},
	            new string[] {"574","Ailes renforcées","Gladiateur"},
	            new string[] {"1898","Âme écrasée","Aede"},
	            new string[] {"3444","Amélioration d'évasion","Assassin"},
	            new string[] {"3895","Amplification","Clerc"},
	            new string[] {"4614","Amplification des sens","Assassin"},
	            new string[] {"1647","Annihilation","Aede"},
	            new string[] {"2778","Appel de mecha","Ethertech"},
	            new string[] {"3481","Application de poison mortel","Assassin"},
	            new string[] {"3326","Application de poudre explosive","Assassin"},
	            new string[] {"1416","Arbre maudit","Sorcier"},
	            new string[] {"1057","Arc de bénédiction","Rodeur"},
	            new string[] {"2938","Armure éthérée","Templier"},
	            new string[] {"2398","Armure fendue","Ethertech"},
	            new string[] {"3167","Arrestation","Templier"},
	            new string[] {"3477","Assassinat","Assassin"},
	            new string[] {"3271","Assaut en embuscade","Assassin"},
	            new string[] {"1056","Assaut final","Rodeur"},
	            new string[] {"2564","Assaut léger","Ethertech"},
	            new string[] {"2399","Assaut puissant","Ethertech"},
	            new string[] {"1683","Assaut tonitruant","Aede"},
	            new string[] {"1089","Attaque de repli","Rodeur"},
	            new string[] {"3344","Attaque en embuscade","Assassin"},
	            new string[] {"3467","Attaque sournoise","Assassin"},
	            new string[] {"3208","Attaque surprise","Eclaireur"},
	            new string[] {"2848","Avertissement","Ethertech"},
	            new string[] {"2999","Barrage d'acier","Templier"},
	            new string[] {"4402","Barrière","Barde"},
	            new string[] {"1420","Barrière du sanctuaire","Sorcier"},
	            new string[] {"362","Bénédiction ailée","Clerc"},
	            new string[] {"1756","Bénédiction de Pierre","Aede"},
	            new string[] {"583","Bénédiction de Zikel","Gladiateur"},
	            new string[] {"1656","Bénédiction du vent","Aede"},
	            new string[] {"1684","Bénédiction rocheuse","Pretre"},
	            new string[] {"4134","Blessure purulente","Clerc"},
	            new string[] {"553","Blocage aérien","Gladiateur"},
	            new string[] {"2004","Bombardement antiaérien","Pistolero"},
	            new string[] {"2207","Bombardement d'âme","Pistolero"},
	            new string[] {"2090","Bombardement de flammes","Pistolero"},
	            new string[] {"2687","Bombardement d'Idium","Ethertech"},
	            new string[] {"2030","Bombardement magique","Pistolero"},
	            new string[] {"2377","Bombardement répété","Pistolero"},
	            new string[] {"2166","Bombe empêtrante","Ingenieur"},
	            new string[] {"1347","Bond aveugle","Sorcier"},
	            new string[] {"2725","Boucle électrique","Ethertech"},
	            new string[] {"3917","Bouclier béni","Clerc"},
	            new string[] {"3048","Bouclier courageux","Templier"},
	            new string[] {"2529","Bouclier de défense immédiat","Ethertech"},
	            new string[] {"2974","Bouclier de la Foi","Templier"},
	            new string[] {"3168","Bouclier de Nezekan","Templier"},
	            new string[] {"2917","Bouclier de protection","Templier"},
	            new string[] {"4194","Bouclier de vie","Clerc"},
	            new string[] {"2925","Bouclier hurlant","Templier"},
	            new string[] {"2581","Bouclier protecteur d'Id","Ethertech"},
	            new string[] {"1384","Bouclier protecteur répété","Sorcier"},
	            new string[] {"2832","Bouclier réflecteur absorbant","Ethertech"},
	            new string[] {"2966","Bouclier sacré","Templier"},
	            new string[] {"2108","Boule de neige","Pistolero"},
	            new string[] {"1975","Boulet de canon de la fissure","Pistolero"},
	            new string[] {"2114","Boulet de canon enracinant","Pistolero"},
	            new string[] {"1994","Boulet de canon infernal","Pistolero"},
	            new string[] {"4420","Bourdonnement du souffle de vent","Barde"},
	            new string[] {"1386","Braise","Sorcier"},
	            new string[] {"3122","Brise pouvoir","Templier"},
	            new string[] {"4202","Brise salvatrice","Clerc"},
	            new string[] {"3518","Brise-échine","Assassin"},
	            new string[] {"3741","Brise-égide","Spiritualiste"},
	            new string[] {"1178","Brise-étreinte","Sorcier"},
	            new string[] {"3299","Broyage de sceau","Assassin"},
	            new string[] {"1586","Brume de résonance","Aede"},
	            new string[] {"123","Canon à Éther perfectionné","Pistolero"},
	            new string[] {"2201","Canon d'âme","Pistolero"},
	            new string[] {"2253","Canon de choc","Pistolero"},
	            new string[] {"2346","Canon de feu","Pistolero"},
	            new string[] {"2105","Canon de glace","Pistolero"},
	            new string[] {"1939","Canon de siège","Pistolero"},
	            new string[] {"1954","Canon d'enracinement","Pistolero"},
	            new string[] {"2319","Canon du diable de feu","Pistolero"},
	            new string[] {"2535","Canon du dragon divin","Ethertech"},
	            new string[] {"2295","Canon fantasmagorique","Pistolero"},
	            new string[] {"3123","Capture","Templier"},
	            new string[] {"2449","Carapace mystique","Ethertech"},
	            new string[] {"340","Catalyseur ailé","Aede"},
	            new string[] {"2740","Catalyseur de force de frappe","Ethertech"},
	            new string[] {"3903","Célérité","Clerc"},
	            new string[] {"1375","Chaîne de glace","Mage"},
	            new string[] {"3613","Chaine de la Terre","Spiritualiste"},
	            new string[] {"4149","Chaîne de souffrance","Clerc"},
	            new string[] {"2967","Chaînes d'illusion I","Templier"},
	            new string[] {"3065","Changement d'air","Templier"},
	            new string[] {"3124","Charge","Guerrier"},
	            new string[] {"3112","Charge faciale","Templier"},
	            new string[] {"2054","Chargement du projectile magique","Pistolero"},
	            new string[] {"4133","Châtiment","Clerc"},
	            new string[] {"3030","Châtiment sacré","Templier"},
	            new string[] {"2921","Châtiment sanguinaire","Templier"},
	            new string[] {"3084","Choc de bouclier","Templier"},
	            new string[] {"1882","Choc de pentacle","Aede"},
	            new string[] {"3624","Choc de pierre","Spiritualiste"},
	            new string[] {"2735","Choc électrique","Ethertech"},
	            new string[] {"1237","Choc gelé","Mage"},
	            new string[] {"3282","Chuchotement apaisant","Eclaireur"},
	            new string[] {"3305","Chute","Assassin"},
	            new string[] {"1053","Ciblage","Rodeur"},
	            new string[] {"4405","Claquement assourdissant","Barde"},
	            new string[] {"4551","Claquement étourdissant","Barde"},
	            new string[] {"115","Clé éthérée","Ethertech"},
	            new string[] {"726","Clivage parfait","Gladiateur"},
	            new string[] {"4094","Colère de la Terre","Clerc"},
	            new string[] {"1248","Colère de Lumiel","Sorcier"},
	            new string[] {"3047","Colère divine","Templier"},
	            new string[] {"690","Complainte","Gladiateur"},
	            new string[] {"356","Concentration","Mage"},
	            new string[] {"3543","Concentration d'esprits","Spiritualiste"},
	            new string[] {"2457","Concentration magique","Ethertech"},
	            new string[] {"3248","Condamnation rapide","Assassin"},
	            new string[] {"3904","Condition inverse","Clerc"},
	            new string[] {"3571","Contention corporelle","Spiritualiste"},
	            new string[] {"2701","Contondant","Ethertech"},
	            new string[] {"3730","Contrat de résistance","Spiritualiste"},
	            new string[] {"3221","Contre-attaque","Eclaireur"},
	            new string[] {"3105","Contre-attaque au bouclier","Templier"},
	            new string[] {"3115","Contre-attaque au bouclier balancier","Templier"},
	            new string[] {"760","Contre-drain","Gladiateur"},
	            new string[] {"2552","Coup à deux mains","Ethertech"},
	            new string[] {"2408","Coup aérien","Ethertech"},
	            new string[] {"669","Coup amoindrissant","Gladiateur"},
	            new string[] {"731","Coup circulaire de lame","Gladiateur"},
	            new string[] {"2902","Coup corporel","Gladiateur"},
	            new string[] {"2902","Coup corporel","Templier"},
	            new string[] {"2003","Coup d'aile ciblé","Pistolero"},
	            new string[] {"3083","Coup de bouclier","Templier"},
	            new string[] {"3434","Coup de la bête","Assassin"},
	            new string[] {"738","Coup destructeur énergique","Gladiateur"},
	            new string[] {"4608","Coup divin","Templier"},
	            new string[] {"768","Coup drainant","Gladiateur"},
	            new string[] {"2749","Coup éclair","Ethertech"},
	            new string[] {"516","Coup écrasant","Gladiateur"},
	            new string[] {"4606","Coup étourdissant énergique","Templier"},
	            new string[] {"1676","Coup incandescent","Aede"},
	            new string[] {"4629","Coup mortel","Aede"},
	            new string[] {"1713","Coup pourfendeur","Aede"},
	            new string[] {"2889","Coup robuste","Guerrier"},
	            new string[] {"3093","Coup vengeur","Templier"},
	            new string[] {"617","Coupe-tendon","Gladiateur"},
	            new string[] {"597","Coupure bondissante","Gladiateur"},
	            new string[] {"3173","Coupure d'artère","Templier"},
	            new string[] {"3234","Coupure de l'âme","Assassin"},
	            new string[] {"3234","Coupure de l'âme","Rodeur"},
	            new string[] {"3337","Coupure de Raid","Assassin"},
	            new string[] {"3318","Coupure foudroyante","Assassin"},
	            new string[] {"582","Coupure handicapante","Gladiateur"},
	            new string[] {"3269","Couteau runique","Assassin"},
	            new string[] {"1874","Crash de montagne","Aede"},
	            new string[] {"1702","Crash sismique","Aede"},
	            new string[] {"4299","Cri perforant","Barde"},
	            new string[] {"3369","Croc de bête","Assassin"},
	            new string[] {"3847","Cyclone de colère","Spiritualiste"},
	            new string[] {"643","Cyclone écrasant","Gladiateur"},
	            new string[] {"3495","Dague de Triniel","Assassin"},
	            new string[] {"4521","Danse du saltimbanque","Barde"},
	            new string[] {"4407","Danse troublante","Barde"},
	            new string[] {"371","Défense ailée I","Templier"},
	            new string[] {"682","Déferlante d'entailles du Dragon","Gladiateur"},
	            new string[] {"2992","Défi","Guerrier"},
	            new string[] {"1890","Déflagration","Aede"},
	            new string[] {"3338","Déflagration aveuglante","Assassin"},
	            new string[] {"1430","Déflagration retardée","Sorcier"},
	            new string[] {"2824","Dégagement de flammes","Ethertech"},
	            new string[] {"1134","Déluge de flèches","Rodeur"},
	            new string[] {"3781","Désenchantement","Spiritualiste"},
	            new string[] {"3479","Destruction à la chaîne","Assassin"},
	            new string[] {"2944","Destruction mentale","Templier"},
	            new string[] {"1009","Détermination de la Nature","Rodeur"},
	            new string[] {"4187","Détonation affaiblissante","Clerc"},
	            new string[] {"3235","Dévotion","Eclaireur"},
	            new string[] {"375","Dévotion ailée","Spiritualiste"},
	            new string[] {"2932","Dévotion inébranlable","Guerrier"},
	            new string[] {"3570","Dissipation magique","Spiritualiste"},
	            new string[] {"913","Doigts de fée","Rodeur"},
	            new string[] {"1542","Don de flammes","Sorcier"},
	            new string[] {"2046","Don de force magique","Pistolero"},
	            new string[] {"3561","Douleur infernale","Spiritualiste"},
	            new string[] {"4361","Doux écho","Barde"},
	            new string[] {"4489","Dysharmonie","Barde"},
	            new string[] {"1327","Échange de vitalité","Sorcier"},
	            new string[] {"2167","Echappatoire","Pistolero"},
	            new string[] {"4571","Echo de lucidité","Barde"},
	            new string[] {"4371","Echo silencieux","Barde"},
	            new string[] {"4060","Éclair","Clerc"},
	            new string[] {"1294","Éclair de feu","Mage"},
	            new string[] {"4143","Éclair de représailles","Clerc"},
	            new string[] {"4604","Éclair des arcanes","Sorcier"},
	            new string[] {"1326","Éclat de givre","Sorcier"},
	            new string[] {"3331","Éclat de rapidité","Assassin"},
	            new string[] {"3959","Éclat de récupération","Clerc"},
	            new string[] {"1257","Éclat réfringent","Sorcier"},
	            new string[] {"3750","Éclate-sable","Spiritualiste"},
	            new string[] {"2425","Écoutille de secours","Ethertech"},
	            new string[] {"3009","Effet : Esprit têtu","Templier"},
	            new string[] {"1613","Élévation","Aede"},
	            new string[] {"3364","Embuscade","Assassin"},
	            new string[] {"3241","Embuscade foudroyante","Assassin"},
	            new string[] {"2068","En plein dans le mille","Pistolero"},
	            new string[] {"603","Enchaînement corporel","Gladiateur"},
	            new string[] {"3780","Enracinement amollissant","Spiritualistee"},
	            new string[] {"3854","Enracinement des ailes I","Spiritualiste"},
	            new string[] {"3307","Entaille croisée","Assassin"},
	            new string[] {"3130","Entaille d'épée sanguinaire","Templier"},
	            new string[] {"3194","Entaille rapide","Eclaireur"},
	            new string[] {"3291","Entaille runique","Assassin"},
	            new string[] {"2716","Entraves électriques","Ethertech"},
	            new string[] {"1831","Épée de Nemesis","Aede"},
	            new string[] {"783","Épée du vide","Gladiateur"},
	            new string[] {"1447","Erosion","Mage"},
	            new string[] {"3602","Esprit : Armure d'élément","Spiritualiste"},
	            new string[] {"3866","Esprit : Armure sacrée","Spiritualiste"},
	            new string[] {"374","Esprit ailé","Spiritualiste"},
	            new string[] {"571","Esprit audacieux","Gladiateur"},
	            new string[] {"3590","Esprit de guérison","Spiritualiste"},
	            new string[] {"3573","Esprit empathique","Spiritualiste"},
	            new string[] {"3796","Esprit fortifié","Spiritualiste"},
	            new string[] {"3070","Esprit revigoré","Templier"},
	            new string[] {"3272","Esquive de sort","Assassin"},
	            new string[] {"2115","Esquive de tirs rapides","Pistolero"},
	            new string[] {"1923","Esquive sous contrôle","Pistolero"},
	            new string[] {"3601","Étouffement du vide","Spiritualiste"},
	            new string[] {"3195","Evasion concentrée","Eclaireur"},
	            new string[] {"2065","Exécution sommaire","Pistolero"},
	            new string[] {"623","Explosion de colère","Gladiateur"},
	            new string[] {"530","Explosion de fureur","Gladiateur"},
	            new string[] {"4151","Explosion de puissance","Clerc"},
	            new string[] {"2858","Explosion d'Idium","Ethertech"},
	            new string[] {"3327","Faux-fuyant","Assassin"},
	            new string[] {"1258","Feu de force magique","Sorcier"},
	            new string[] {"1415","Flambée","Mage"},
	            new string[] {"2806","Flamme de destruction","Ethertech"},
	            new string[] {"1532","Flamme d'Éther","Sorcier"},
	            new string[] {"3629","Flammes de supplice","Spiritualiste"},
	            new string[] {"1825","Flammes des enfers","Pretre"},
	            new string[] {"848","Flèche affaiblissante","Rodeur"},
	            new string[] {"895","Flèche coupe-chair","Rodeur"},
	            new string[] {"819","Flèche de furie","Rodeur"},
	            new string[] {"1008","Flèche de pénétration","Rodeur"},
	            new string[] {"1110","Flèche de rupture","Rodeur"},
	            new string[] {"905","Flèche de sommeil","Rodeur"},
	            new string[] {"825","Flèche de vent rageur","Rodeur"},
	            new string[] {"1117","Flèche d'explosion","Rodeur"},
	            new string[] {"880","Flèche du glyphe","Rodeur"},
	            new string[] {"837","Flèche en spirale","Rodeur"},
	            new string[] {"1026","Flèche enchaînante","Rodeur"},
	            new string[] {"1125","Flèche éthérée","Rodeur"},
	            new string[] {"1119","Flèche infaillible","Rodeur"},
	            new string[] {"1052","Flèche rafale","Rodeur"},
	            new string[] {"829","Flèche sacrée","Rodeur"},
	            new string[] {"1085","Flèche saisissante","Rodeur"},
	            new string[] {"871","Flèche-éclair","Rodeur"},
	            new string[] {"1126","Flèches aiguisées","Rodeur"},
	            new string[] {"397","Flèches transperçantes","Rodeur"},
	            new string[] {"812","Flèche-tourment","Rodeur"},
	            new string[] {"3469","Focalisation fatale","Assassin"},
	            new string[] {"348","Force ailée I","Gladiateur"},
	            new string[] {"2710","Forme matérialisée du mur","Ingenieur"},
	            new string[] {"1834","Forteresse inexpugnable","Aede"},
	            new string[] {"1726","Foudre","Aede"},
	            new string[] {"3974","Foudre de guérison","Clerc"},
	            new string[] {"4036","Foudréclair","Clerc"},
	            new string[] {"2663","Fouet d'Idium","Ethertech"},
	            new string[] {"2766","Fracas du silence","Ethertech"},
	            new string[] {"3054","Fracas magique","Templier"},
	            new string[] {"1595","Fracas tonitruant","Aede"},
	            new string[] {"604","Frappe au corps","Gladiateur"},
	            new string[] {"1626","Frappe bénie","Pretre"},
	            new string[] {"1431","Frappe brûlante retardée","Sorcier"},
	            new string[] {"681","Frappe brusque","Gladiateur"},
	            new string[] {"634","Frappe coléreuse","Gladiateur"},
	            new string[] {"949","Frappe de flèche","Rodeur"},
	            new string[] {"2787","Frappe de lame","Ethertech"},
	            new string[] {"2960","Frappe de l'Inquisiteur","Templier"},
	            new string[] {"1789","Frappe de météore","Aede"},
	            new string[] {"1777","Frappe de parade","Aede"},
	            new string[] {"3403","Frappe de sceau","Assassin"},
	            new string[] {"1903","Frappe de vent rageur","Aede"},
	            new string[] {"3154","Frappe d'élimination","Templier"},
	            new string[] {"1868","Frappe déstabilisante","Aede"},
	            new string[] {"3530","Frappe divine","Assassin"},
	            new string[] {"3834","Frappe élémentaire","Spiritualiste"},
	            new string[] {"1525","Frappe enflammée","Sorcier"},
	            new string[] {"1837","Frappe engourdissante","Aede"},
	            new string[] {"2876","Frappe féroce","Gladiateur"},
	            new string[] {"2876","Frappe féroce","Templier"},
	            new string[] {"709","Frappe finale","Gladiateur"},
	            new string[] {"611","Frappe imprudente","Gladiateur"},
	            new string[] {"696","Frappe infaillible","Gladiateur"},
	            new string[] {"3384","Frappe runique de souffrance","Assassin"},
	            new string[] {"1493","Frappe tempête","Sorcier"},
	            new string[] {"1573","Frappe tonitruante","Aede"},
	            new string[] {"757","Frappe tourbillonnante","Gladiateur"},
	            new string[] {"1639","Frappe véhémente","Aede"},
	            new string[] {"3261","Frappe venimeuse","Assassin"},
	            new string[] {"3071","Frappe-grappin","Templier"},
	            new string[] {"1757","Fuite spatiotemporelle","Aede"},
	            new string[] {"518","Fureur","Gladiateur"},
	            new string[] {"373","Fureur ailée","Assassin"},
	            new string[] {"889","Fureur de la bête","Rodeur"},
	            new string[] {"3772","Fureur de la nature sauvage","Spiritualiste"},
	            new string[] {"3035","Fureur divine","Templier"},
	            new string[] {"599","Fureur du Daeva","Gladiateur"},
	            new string[] {"780","Furie d'absorption","Gladiateur"},
	            new string[] {"1539","Fusion de flammes","Sorcier"},
	            new string[] {"1203","Gain de mana","Sorcier"},
	            new string[] {"370","Gardien ailé","Templier"},
	            new string[] {"4660","Gel de l'âme","Sorcier"},
	            new string[] {"3905","Générosité","Clerc"},
	            new string[] {"4212","Grâce curative","Clerc"},
	            new string[] {"724","Grand clivage","Gladiateur"},
	            new string[] {"1509","Grande éruption de magma","Sorcier"},
	            new string[] {"3395","Gravure de motifs","Assassin"},
	            new string[] {"3244","Gravure de motifs répétée","Assassin"},
	            new string[] {"3238","Grenade aveuglante","Assassin"},
	            new string[] {"1850","Halo de soins","Pretre"},
	            new string[] {"4245","Harmonie de flamme","Barde"},
	            new string[] {"4284","Harmonie de la destruction","Barde"},
	            new string[] {"4263","Harmonie de la terre","Barde"},
	            new string[] {"4272","Harmonie de l'âme","Barde"},
	            new string[] {"4579","Harmonie des ravages","Barde"},
	            new string[] {"4233","Harmonie du froid","Barde"},
	            new string[] {"4424","Harmonie du silence","Barde"},
	            new string[] {"4252","Harmonie du vent","Barde"},
	            new string[] {"4280","Harmonie funeste","Barde"},
	            new string[] {"1383","Harpon de glace","Sorcier"},
	            new string[] {"1281","Harpon enflammé","Sorcier"},
	            new string[] {"3589","Hurlement de peur","Spiritualiste"},
	            new string[] {"1549","Illusion","Sorcier"},
	            new string[] {"3441","Illusion des ombres","Assassin"},
	            new string[] {"3778","Immobilisation de cauchemars","Spiritualiste"},
	            new string[] {"573","Impact d'énergie","Gladiateur"},
	            new string[] {"1637","Imparable","Aede"},
	            new string[] {"1909","Incantation d'incitation","Aede"},
	            new string[] {"3540","Inflammation d'Éther","Spiritualiste"},
	            new string[] {"2053","Insertion du projectile magique","Pistolero"},
	            new string[] {"2106","Instinct de survie","Pistolero"},
	            new string[] {"4638","Intermédiaire de soins","Aede"},
	            new string[] {"661","Invocation : Drapeau du champ de bataille","Gladiateur"},
	            new string[] {"3831","Invocation : Énergie des vents.","Spiritualiste"},
	            new string[] {"3910","Invocation : Énergie moqueuse","Clerc"},
	            new string[] {"4162","Invocation : Énergie noble","Clerc"},
	            new string[] {"3662","Invocation : Esprit de Terre","Spiritualiste"},
	            new string[] {"3728","Invocation : Esprit du feu","Spiritualiste"},
	            new string[] {"3789","Invocation : Esprit du magma","Spiritualiste"},
	            new string[] {"3704","Invocation : Esprit du Vent","Spiritualiste"},
	            new string[] {"3788","Invocation : Esprit ouragan","Spiritualiste"},
	            new string[] {"3777","Invocation : Membre du groupe","Spiritualiste"},
	            new string[] {"3682","Invocation : Ondine","Spiritualiste"},
	            new string[] {"1356","Invocation : Rocher","Sorcier"},
	            new string[] {"3807","Invocation : Serviteur du cyclone","Spiritualiste"},
	            new string[] {"4125","Invocation : Serviteur sacré","Clerc"},
	            new string[] {"3990","Invocation : Serviteur soigneur","Clerc"},
	            new string[] {"4166","Invocation de foudre","Clerc"},
	            new string[] {"1465","Invocation de tourbillon","Sorcier"},
	            new string[] {"3779","Invocation rapide","Spiritualiste"},
	            new string[] {"3146","Jugement","Templier"},
	            new string[] {"1600","Jugement inéluctable","Aede"},
	            new string[] {"3931","La main du salut","Clerc"},
	            new string[] {"719","Lame ailée","Gladiateur"},
	            new string[] {"3848","Lame de la terre","Spiritualiste"},
	            new string[] {"517","Lame de provocation","Gladiateur"},
	            new string[] {"1269","Lance du vent","Sorcier"},
	            new string[] {"4351","Léger écho","Barde"},
	            new string[] {"1176","Lien hivernal","Sorcier"},
	            new string[] {"4135","Lumière aveuglante","Clerc"},
	            new string[] {"3950","Lumière de rajeunissement","Clerc"},
	            new string[] {"4219","Lumière de récupération","Clerc"},
	            new string[] {"1699","Lumière de résurrection","Aede"},
	            new string[] {"353","Magie ailée","Sorcier"},
	            new string[] {"227","Magie d'affaiblissement renforcée","Spiritualiste"},
	            new string[] {"3161","Main de soin","Templier"},
	            new string[] {"1417","Malédiction : Arbre","Sorcier"},
	            new string[] {"3591","Malédiction : Esprit du feu","Spiritualistee"},
	            new string[] {"3592","Malédiction : Ondine","Spiritualiste"},
	            new string[] {"1336","Malédiction de faiblesse","Sorcier"},
	            new string[] {"3731","Malédiction de force magique","Spiritualiste"},
	            new string[] {"1991","Manipulation des souvenirs","Pistolero"},
	            new string[] {"359","Mantra ailée","Aede"},
	            new string[] {"1666","Mantra de bouclier","Aede"},
	            new string[] {"1809","Mantra de célérité","Aede"},
	            new string[] {"4645","Mantra de coup","Aede"},
	            new string[] {"1753","Mantra de renouveau","Aede"},
	            new string[] {"1752","Mantra de renouveau","Aede"},
	            new string[] {"4642","Mantra d'invincibilité","Aede"},
	            new string[] {"1650","Mantra du vent","Aede"},
	            new string[] {"3329","Marche de l'ombre","Assassin"},
	            new string[] {"4550","Marche des apidés","Barde"},
	            new string[] {"4406","Marche du saltimbanque","Barde"},
	            new string[] {"3491","Marche du vent","Assassin"},
	            new string[] {"3311","Marque de mutisme","Assassin"},
	            new string[] {"4011","Marteau étourdissant","Clerc"},
	            new string[] {"3373","Masquer","Eclaireur"},
	            new string[] {"3416","Massacre","Assassin"},
	            new string[] {"4367","Mélodie de joie","Barde"},
	            new string[] {"4502","Mélodie de la discipline","Barde"},
	            new string[] {"4400","Mélodie de la fleur de neige","Barde"},
	            new string[] {"4395","Mélodie de la reconnaissance","Barde"},
	            new string[] {"4449","Mélodie de la vie","Barde"},
	            new string[] {"4486","Mélodie de l'acquittement","Barde"},
	            new string[] {"4538","Mélodie de l'attaque","Barde"},
	            new string[] {"4470","Mélodie de l'espoir","Barde"},
	            new string[] {"4383","Mélodie de méditation","Barde"},
	            new string[] {"4443","Mélodie de purification","Barde"},
	            new string[] {"4442","Mélodie du bouclier","Barde"},
	            new string[] {"4540","Mélodie du char d'acier","Barde"},
	            new string[] {"4588","Mélodie du ciel bleu","Barde"},
	            new string[] {"4496","Mélodie du courage","Barde"},
	            new string[] {"4537","Mélodie du rajeunissement","Barde"},
	            new string[] {"4401","Mélodie joyeuse","Barde"},
	            new string[] {"3574","Menotte de léthargie","Spiritualiste"},
	            new string[] {"1395","Météorite","Sorcier"},
	            new string[] {"1548","Météorite de feu","Sorcier"},
	            new string[] {"867","Mistral frénétique","Rodeur"},
	            new string[] {"2422","Mobilité accrue","Ethertech"},
	            new string[] {"4589","Mode de guérison","Barde"},
	            new string[] {"4590","Mode de puissance magique","Barde"},
	            new string[] {"3739","Modification d'hostilité","Spiritualiste"},
	            new string[] {"2755","Montée en puissance","Ethertech"},
	            new string[] {"3426","Morsure de croc","Assassin"},
	            new string[] {"372","Mort ailée","Assassin"},
	            new string[] {"1579","Mot d'inspiration","Aede"},
	            new string[] {"706","Mur d'acier","Gladiateur"},
	            new string[] {"908","Narco-piège","Rodeur"},
	            new string[] {"4192","Noble grâce","Clerc"},
	            new string[] {"1338","Nuage tranquillisant","Sorcier"},
	            new string[] {"3468","Œil assassin","Assassin"},
	            new string[] {"3312","Œil de colère","Assassin"},
	            new string[] {"3270","Œil investigateur","Assassin"},
	            new string[] {"4596","Ombrechute","Assassin"},
	            new string[] {"938","Ombrentrave","Rodeur"},
	            new string[] {"3339","Omniscience","Eclaireur"},
	            new string[] {"758","Onde d'absorption","Gladiateur"},
	            new string[] {"3036","Onde de menace","Templier"},
	            new string[] {"754","Onde de renouveau","Gladiateur"},
	            new string[] {"544","Onde d'épuisement","Gladiateur"},
	            new string[] {"3997","Ondulation de purification","Clerc"},
	            new string[] {"562","Ondulation sismique","Gladiateur"},
	            new string[] {"3643","Ordre : Erosion","Spiritualiste"},
	            new string[] {"3837","Ordre : Esprit dérangé","Spiritualiste"},
	            new string[] {"3835","Ordre : Griffe détonante","Spiritualiste"},
	            new string[] {"3531","Ordre : Mur de protection","Spiritualiste"},
	            new string[] {"3548","Ordre : Offensive spirituelle lourde","Spiritualiste"},
	            new string[] {"3852","Ordre : Posture énervée","Spiritualiste"},
	            new string[] {"3833","Ordre : Protection","Spiritualiste"},
	            new string[] {"3853","Ordre : Rancœur","Spiritualiste"},
	            new string[] {"3836","Ordre : Réduire en cendres","Spiritualiste"},
	            new string[] {"3839","Ordre : Sauvegarde spirituelle","Spiritualiste"},
	            new string[] {"3549","Ordre : Substitution fidèle","Spiritualiste"},
	            new string[] {"3838","Ordre : Tempête des éléments","Spiritualiste"},
	            new string[] {"1759","Parade parfaite","Aede"},
	            new string[] {"1754","Parole apaisante","Aede"},
	            new string[] {"4175","Parole de destruction","Clerc"},
	            new string[] {"3544","Parole de dissimulation","Spiritualiste"},
	            new string[] {"1575","Parole de lien","Aede"},
	            new string[] {"1755","Parole de protection","Aede"},
	            new string[] {"1734","Parole de vie","Aede"},
	            new string[] {"1810","Paroles du Vent","Aede"},
	            new string[] {"3127","Peau de fer","Templier"},
	            new string[] {"1166","Peau de pierre","Mage"},
	            new string[] {"1981","Pénétration de l'artère vitale","Pistolero"},
	            new string[] {"3877","Pénitence","Clerc"},
	            new string[] {"2805","Percée","Ethertech"},
	            new string[] {"3795","Peste-nimbus","Spiritualiste"},
	            new string[] {"20","Peur : Ginseng","Spiritualiste"},
	            new string[] {"1058","Piège : Choc","Rodeur"},
	            new string[] {"924","Piège : Dard","Rodeur"},
	            new string[] {"802","Piège : Epieux mordants","Rodeur"},
	            new string[] {"856","Piège : Ralentissement","Rodeur"},
	            new string[] {"1147","Piège : Tempête de sable vivace","Rodeur"},
	            new string[] {"1064","Piège de collision","Rodeur"},
	            new string[] {"1101","Piège de détection","Rodeur"},
	            new string[] {"977","Piège d'entrave aérienne","Rodeur"},
	            new string[] {"985","Piège embrasé","Rodeur"},
	            new string[] {"1036","Piège empoisonnant","Rodeur"},
	            new string[] {"538","Pilonnage","Gladiateur"},
	            new string[] {"2542","Piqûre affaiblissante","Ethertech"},
	            new string[] {"1362","Plainte de Lumiel","Sorcier"},
	            new string[] {"1315","Plaque de glace","Sorcier"},
	            new string[] {"554","Pluie de coups","Gladiateur"},
	            new string[] {"1140","Pluie de flèches","Rodeur"},
	            new string[] {"3499","Poignard de Vaizel","Assassin"},
	            new string[] {"2639","Poing d'Idium","Ethertech"},
	            new string[] {"1209","Poing magique","Sorcier"},
	            new string[] {"1349","Portail illusoire","Sorcier"},
	            new string[] {"351","Portée ailée I","Rodeur"},
	            new string[] {"128","Portée des arcs augmentée","Rodeur"},
	            new string[] {"341","Portée des Mantras augmentée","Aede"},
	            new string[] {"2370","Posture de poursuite","Pistolero"},
	            new string[] {"2494","Poussée de gloire","Ethertech"},
	            new string[] {"2952","Poussée de rage","Templier"},
	            new string[] {"2007","Pouvoir de la magie","Pistolero"},
	            new string[] {"697","Préparation au combat","Gladiateur"},
	            new string[] {"619","Préparation défensive","Gladiateur"},
	            new string[] {"3894","Prière de concentration","Clerc"},
	            new string[] {"3128","Prière de liberté","Templier"},
	            new string[] {"1689","Prière de protection","Aede"},
	            new string[] {"3160","Prière de ténacité","Templier"},
	            new string[] {"2931","Prière victorieuse","Templier"},
	            new string[] {"618","Prise à la cheville","Gladiateur"},
	            new string[] {"1191","Prise d'Éther","Sorcier"},
	            new string[] {"1519","Prison de flammes","Sorcier"},
	            new string[] {"1343","Profond sommeil","Sorcier"},
	            new string[] {"2263","Projectile du silence","Pistolero"},
	            new string[] {"1911","Projectile lourd","Pistolero"},
	            new string[] {"2382","Projectile magique sauvage","Pistolero"},
	            new string[] {"2267","Projectile saisissant","Pistolero"},
	            new string[] {"2045","Promesse de force magique","Pistolero"},
	            new string[] {"1636","Promesse de la terre","Aede"},
	            new string[] {"1851","Promptitude","Aede"},
	            new string[] {"1698","Protection","Aede"},
	            new string[] {"3923","Protection brillante","Clerc"},
	            new string[] {"1638","Protection céleste","Aede"},
	            new string[] {"3569","Protection de la Terre","Spiritualiste"},
	            new string[] {"2980","Protection du camarade de combat","Templier"},
	            new string[] {"1402","Protection élémentaire","Sorcier"},
	            new string[] {"2922","Protection empyréenne","Templier"},
	            new string[] {"3902","Puissance destructrice","Clerc"},
	            new string[] {"1601","Pulsion d'endurance","Aede"},
	            new string[] {"3034","Punition sacrée","Templier"},
	            new string[] {"3937","Purification","Clerc"},
	            new string[] {"2914","Rage","Guerrier"},
	            new string[] {"347","Rage ailée","Gladiateur"},
	            new string[] {"2933","Rage de destruction","Templier"},
	            new string[] {"598","Rage de l'ombre","Gladiateur"},
	            new string[] {"3454","Raid en embuscade","Assassin"},
	            new string[] {"2603","Rayon d'Idium","Ethertech"},
	            new string[] {"2528","Recharge du temps de vol","Ethertech"},
	            new string[] {"2863","Recharge prompte","Ethertech"},
	            new string[] {"2420","Recharge rapide","Ethertech"},
	            new string[] {"363","Récupération ailée","Clerc"},
	            new string[] {"3639","Récupération d'élément","Spiritualiste"},
	            new string[] {"3922","Rédemption","Clerc"},
	            new string[] {"2485","Régénération magique","Ethertech"},
	            new string[] {"2578","Régénération totale","Ethertech"},
	            new string[] {"2390","Renforcement sensoriel","Ethertech"},
	            new string[] {"2052","Renforcer projectile magique","Pistolero"},
	            new string[] {"3555","Renversement magique","Spiritualiste"},
	            new string[] {"4490","Renvoi de la paralysie","Barde"},
	            new string[] {"4296","Renvoi de l'attaque","Barde"},
	            new string[] {"2918","Renvoi du châtiment","Templier"},
	            new string[] {"2423","Réparation d'urgence","Ethertech"},
	            new string[] {"4045","Répercussion","Clerc"},
	            new string[] {"868","Repli stratégique","Rodeur"},
	            new string[] {"4523","Requiem de la bourrasque","Barde"},
	            new string[] {"4542","Requiem de l'oubli","Barde"},
	            new string[] {"4529","Requiem de Mosky","Barde"},
	            new string[] {"4338","Requiem du tsunami","Barde"},
	            new string[] {"888","Résolution de chasseur","Rodeur"},
	            new string[] {"4399","Résonance du choc","Barde"},
	            new string[] {"1606","Restauration d'endurance","Aede"},
	            new string[] {"4004","Résurrection de Loci","Clerc"},
	            new string[] {"648","Retour de bourrasque","Gladiateur"},
	            new string[] {"4665","Retour de flammes","Spiritualiste"},
	            new string[] {"3628","Retour de flammes vengeur","Spiritualiste"},
	            new string[] {"1800","Retour de force","Aede"},
	            new string[] {"112","Revolver à Éther","Pistolero"},
	            new string[] {"120","Revolver à Éther perfectionné","Pistolero"},
	            new string[] {"4456","Rhapsodie des cieux","Barde"},
	            new string[] {"1813","Rideau divin","Aede"},
	            new string[] {"589","Riposte technique","Gladiateur"},
	            new string[] {"4613","Robe de flammes","Sorcier"},
	            new string[] {"1244","Robe du froid","Sorcier"},
	            new string[] {"3466","Ruée","Assassin"},
	            new string[] {"912","Ruée instantanée","Rodeur"},
	            new string[] {"2400","Ruées rapides","Ethertech"},
	            new string[] {"2565","Ruées répétées","Ethertech"},
	            new string[] {"3018","Rugissement de provocation","Templier"},
	            new string[] {"3254","Rune d'agonie","Assassin"},
	            new string[] {"3414","Rune de lien","Assassin"},
	            new string[] {"3354","Rune de sang","Assassin"},
	            new string[] {"748","Rupture","Gladiateur"},
	            new string[] {"647","Rupture perçante","Gladiateur"},
	            new string[] {"352","Sage ailé","Sorcier"},
	            new string[] {"1270","Sagesse de Vaizel","Sorcier"},
	            new string[] {"1440","Sagesse de Zikel","Sorcier"},
	            new string[] {"3888","Sagesse du sage","Clerc"},
	            new string[] {"1857","Salve de guérison","Aede"},
	            new string[] {"1922","Salve inhibitrice","Pistolero"},
	            new string[] {"2123","Salve rapide","Pistolero"},
	            new string[] {"2349","Salve régénérante","Pistolero"},
	            new string[] {"2154","Salve répétée","Ethertech"},
	            new string[] {"2154","Salve répétée","Pistolero"},
	            new string[] {"2194","Salve spirituelle","Pistolero"},
	            new string[] {"3405","Saut de la bête","Assassin"},
	            new string[] {"1346","Saut de l'Espace-temps","Sorcier"},
	            new string[] {"2439","Saut destructeur","Ethertech"},
	            new string[] {"191","Sceau de protection","Templier"},
	            new string[] {"3572","Sceau de silence","Spiritualiste"},
	            new string[] {"4169","Sceau du jugement","Clerc"},
	            new string[] {"2414","Sectionnement de l'artère vitale","Ethertech"},
	            new string[] {"4455","Sérénade de la paix","Barde"},
	            new string[] {"4483","Sérénade de purification","Barde"},
	            new string[] {"656","Siège endigué","Guerrier"},
	            new string[] {"840","Soin aux ailes","Rodeur"},
	            new string[] {"3967","Soin compatissant","Clerc"},
	            new string[] {"4566","Son de l'illusion","Barde"},
	            new string[] {"1556","Sort d'ascension","Aede"},
	            new string[] {"600","Sort de défense","Gladiateur"},
	            new string[] {"1561","Sort de fureur","Aede"},
	            new string[] {"1862","Sort de récupération","Aede"},
	            new string[] {"1906","Sort d'explosion","Aede"},
	            new string[] {"1505","Sort éthéré","Sorcier"},
	            new string[] {"1745","Sortilège de Renaissance","Aede"},
	            new string[] {"2040","Souffle de force magique","Pistolero"},
	            new string[] {"847","Souffle de la Nature","Rodeur"},
	            new string[] {"1476","Souhait de Clairvoyance","Sorcier"},
	            new string[] {"1446","Souhait de fer","Sorcier"},
	            new string[] {"1485","Souhait de paix","Sorcier"},
	            new string[] {"1350","Souhait de vivacité","Sorcier"},
	            new string[] {"3547","Souillure infernale","Spiritualiste"},
	            new string[] {"3505","Spirale tranchante","Assassin"},
	            new string[] {"3938","Splendeur de purification","Clerc"},
	            new string[] {"4181","Splendeur de récupération","Clerc"},
	            new string[] {"4003","Splendeur de renaissance","Clerc"},
	            new string[] {"3977","Splendeur de soin","Clerc"},
	            new string[] {"3934","Splendeur du salut","Clerc"},
	            new string[] {"4010","Splendeur du vol","Clerc"},
	            new string[] {"3372","Sprint","Assassin"},
	            new string[] {"3887","Stabilisation","Clerc"},
	            new string[] {"3921","Suaire immortel","Clerc"},
	            new string[] {"1445","Supplication de concentration","Sorcier"},
	            new string[] {"1249","Support magique","Sorcier"},
	            new string[] {"1797","Swing jaillissant","Aede"},
	            new string[] {"4469","Symphonie de la destruction","Barde"},
	            new string[] {"4468","Symphonie de la fureur","Barde"},
	            new string[] {"346","Techniques de mise au sol","Gladiateur"},
	            new string[] {"2793","Tempête","Ethertech"},
	            new string[] {"4104","Tempête de représailles","Clerc"},
	            new string[] {"3126","Tempête d'épées","Templier"},
	            new string[] {"1339","Tempête endormie","Sorcier"},
	            new string[] {"1555","Tempête illusoire","Sorcier"},
	            new string[] {"3581","Ténèbres cinglantes","Spiritualiste"},
	            new string[] {"4053","Terre vengeresse","Clerc"},
	            new string[] {"3775","Terreur","Spiritualiste"},
	            new string[] {"1983","Tir ciblé sur les points faibles","Pistolero"},
	            new string[] {"2367","Tir d'absorption d'âme","Pistolero"},
	            new string[] {"2818","Tir de canon ardent","Ethertech"},
	            new string[] {"2218","Tir de canon ciblé","Pistolero"},
	            new string[] {"2503","Tir de canon de riposte","Ethertech"},
	            new string[] {"2014","Tir de canon magique","Pistolero"},
	            new string[] {"2567","Tir de canon répété","Ethertech"},
	            new string[] {"887","Tir de misère","Rodeur"},
	            new string[] {"1953","Tir de perturbation","Ingenieur"},
	            new string[] {"1969","Tir de pistolet","Ingenieur"},
	            new string[] {"2359","Tir de retraite","Pistolero"},
	            new string[] {"866","Tir de sangsue à mana","Rodeur"},
	            new string[] {"2097","Tir de scellement","Pistolero"},
	            new string[] {"1005","Tir d'élite","Rodeur"},
	            new string[] {"839","Tir dispersif","Rodeur"},
	            new string[] {"1074","Tir du silence","Rodeur"},
	            new string[] {"961","Tir empêtrant","Rodeur"},
	            new string[] {"795","Tir étourdissant","Rodeur"},
	            new string[] {"1021","Tir mortel","Rodeur"},
	            new string[] {"2231","Tir panoramique","Ingenieur"},
	            new string[] {"2185","Tir rapide d'âme","Pistolero"},
	            new string[] {"2179","Tir spirituel","Pistolero"},
	            new string[] {"2131","Tir sur les points faibles","Pistolero"},
	            new string[] {"813","Tirs concentrés","Rodeur"},
	            new string[] {"796","Tirs puissants","Rodeur"},
	            new string[] {"2141","Tirs rapides répétés","Pistolero"},
	            new string[] {"3776","Torrent des âmes","Spiritualiste"},
	            new string[] {"3328","Torsion éthérée","Assassin"},
	            new string[] {"4005","Toucher de réincarnation","Clerc"},
	            new string[] {"4082","Toucher divin","Clerc"},
	            new string[] {"3490","Tourbillon","Assassin"},
	            new string[] {"3355","Tourbillonnement","Assassin"},
	            new string[] {"4013","Tourment","Pretre"},
	            new string[] {"1768","Tourment répété","Aede"},
	            new string[] {"3181","Tranchage divin","Templier"},
	            new string[] {"3347","Tranche-cyclone","Assassin"},
	            new string[] {"872","Transformation : Mau","Rodeur"},
	            new string[] {"3370","Transformation : Tueur","Assassin"},
	            new string[] {"2571","Uppercut","Ethertech"},
	            new string[] {"2851","Vague aérienne électrique","Ethertech"},
	            new string[] {"640","Vague courroucée","Gladiateur"},
	            new string[] {"2973","Vague de châtiment","Templier"},
	            new string[] {"2436","Vague de froid","Ethertech"},
	            new string[] {"2511","Vague de fureur","Ethertech"},
	            new string[] {"675","Vague de pression","Gladiateur"},
	            new string[] {"705","Vague de tremblement de terre","Gladiateur"},
	            new string[] {"1808","Vague d'encouragement","Aede"},
	            new string[] {"2519","Vague destructrice","Ethertech"},
	            new string[] {"2837","Vague sanguinaire","Ethertech"},
	            new string[] {"4333","Variation de bataille","Barde"},
	            new string[] {"4518","Variation de guérison","Barde"},
	            new string[] {"4428","Variation de la mer","Barde"},
	            new string[] {"4561","Variation de l'ascension de l'âme","Barde"},
	            new string[] {"4471","Variation de l'illusion","Barde"},
	            new string[] {"4391","Variation du silence","Barde"},
	            new string[] {"4480","Variation fantastique","Barde"},
	            new string[] {"1560","Vendetta","Aede"},
	            new string[] {"350","Vengeur ailé","Rodeur"},
	            new string[] {"4602","Vent aiguisé","Sorcier"},
	            new string[] {"4658","Vent de provocation","Ethertech"},
	            new string[] {"1225","Vent glacial","Sorcier"},
	            new string[] {"1342","Vent soporifique","Sorcier"},
	            new string[] {"4072","Vent tranchant","Clerc"},
	            new string[] {"1767","Verrou d'âme","Aede"},
	            new string[] {"507","Verrouillage","Gladiateur"},
	            new string[] {"1910","Vision magique de clairvoyance","Pistolero"},
	            new string[] {"2273","Vision magique d'extrême précision","Pistolero"},
	            new string[] {"3245","Vœu de dague","Assassin"},
	            new string[] {"3480","Vœu de précision","Assassin"},
	            new string[] {"4101","Voile imperméable","Clerc"},
	            new string[] {"2463","Voile magique","Ethertech"},
	            new string[] {"2506","Voile protecteur","Ethertech"},
	            new string[] {"345","Vol : Attaque magique augmentée","Ethertech"},
	            new string[] {"344","Vol : Bénédiction du mecha","Ethertech"},
	            new string[] {"3440","Volée de la bête","Assassin"},
	            new string[] {"1098","Volée de retraite","Rodeur"},
	            new string[] {"3068","Volée sans merci","Templier"},
	            new string[] {"1183","Zéro absolu","Sorcier"}	
};

        /// <summary>
        /// Passes the ID, skill name and class label on to Skill's constructor. The class arrives
        /// as the fifth argument but is passed third. Because all five parameters are strings, a
        /// caller that mixes up their order still compiles and hands the wrong text to the base
        /// class. The body sets nothing else.
        /// </summary>
        public FrenchSkill(string _sID, string _sSkillName, string _sLevel, string _sTypeCompétence, string _sClasse)
            : base(_sID, _sSkillName, _sClasse)
        {
	
        }

        /// <summary>
        /// Returns true when the given text contains the phrase "Effet magique de dégâts "
        /// anywhere, trailing space included. A text that ends right after "dégâts" therefore does
        /// not count. String.IndexOf(string) with no comparison argument searches case-sensitively
        /// under the current culture, so a lower-case "effet magique" is not found. An empty
        /// argument returns false, because the phrase cannot occur in it. A null argument throws
        /// NullReferenceException at the IndexOf call.
        /// </summary>
        public override bool IsGoldStone(string _sCompétence)
        {
            // Détection important : on utilise "IndexOf(Compétence)>=0" car la Compétence détectée dans la pierre est incomplète
            return _sCompétence.IndexOf(@"Effet magique de dégâts ") >= 0;
        }

        /// <summary>
        /// Turns a Classe value into its French label. Four labels carry accents ("Aède", "Rôdeur",
        /// "Prêtre", "Ingénieur"), so they are not equal to the unaccented labels stored in
        /// arSkills under an ordinary string comparison. GetClasseByLabel accepts both forms. Each
        /// of the 17 named cases round-trips: passing its label back to GetClasseByLabel yields the
        /// same Classe, as traced on the cases below.
        /// </summary>
        public override string GetLabelByClasse(Classe _classe)
        {
            // Every branch returns, so nothing runs after the switch. Any Classe value without its
            // own case, Inconnue included, falls to default.
            switch (_classe)
            {
                // "Clerc" is also the spelling used in the table, and it is the first candidate in
                // GetClasseByLabel, so this label maps straight back to Classe.Clerc.
                case Classe.Clerc:
                    return "Clerc";
                // Accented form, whereas table rows use "Aede". GetClasseByLabel tests "Aède" and
                // then "Aede", so both spellings come back as Classe.Aède.
                case Classe.Aède:
                    return "Aède";
                // Accented form, whereas table rows use "Rodeur". "Rôdeur" is not found at index 0
                // of "Clerc", "Aède" or "Aede", so the accented Rôdeur check is the first to
                // return 0 and yields Classe.Rôdeur.
                case Classe.Rôdeur:
                    return "Rôdeur";
                // On the way back, "Assassin" is longer than "Aède" and "Aede" and starts
                // differently from both Rôdeur spellings, so all four return -1 and the Assassin
                // check is the first match.
                case Classe.Assassin:
                    return "Assassin";
                // Maps back through its own check, which comes before Guerrier. A full label
                // cannot match a different candidate here, because IndexOf at position 0 needs the
                // whole label to fit at the start of the candidate.
                case Classe.Gladiateur:
                    return "Gladiateur";
                // Same spelling as the table. The label passes every earlier check with -1 and
                // returns Classe.Templier at its own check.
                case Classe.Templier:
                    return "Templier";
                // Pistolero is tested before both Prêtre spellings. So this full label resolves to
                // Classe.Pistolero, and so does the one-letter label "P".
                case Classe.Pistolero:
                    return "Pistolero";
                // Tested before Eclaireur, so both "Ethertech" and the single letter "E" resolve
                // to Classe.Ethertech on the way back.
                case Classe.Ethertech:
                    return "Ethertech";
                // Sorcier is tested before Spiritualiste, so both "Sorcier" and the single letter
                // "S" resolve to Classe.Sorcier.
                case Classe.Sorcier:
                    return "Sorcier";
                // "Spiritualiste" is longer than "Sorcier", so the earlier Sorcier check returns
                // -1 and the Spiritualiste check is the one that matches.
                case Classe.Spiritualiste:
                    return "Spiritualiste";
                // No other candidate begins with B, so "Barde" and any leading part of it resolve
                // to Classe.Barde.
                case Classe.Barde:
                    return "Barde";
                // Accented form, whereas table rows use "Pretre". GetClasseByLabel tests "Prêtre"
                // and then "Pretre". The earlier Pistolero check rejects both because they differ
                // at the second letter.
                case Classe.Prêtre:
                    return "Prêtre";
                // "Eclaireur" is not found at index 0 of "Ethertech", which differs at the second
                // letter. It therefore reaches its own check and resolves to Classe.Eclaireur.
                case Classe.Eclaireur:
                    return "Eclaireur";
                // "Guerrier" gets -1 from the earlier Gladiateur check and resolves to
                // Classe.Guerrier. A label of just "G" would resolve to Gladiateur instead.
                case Classe.Guerrier:
                    return "Guerrier";
                // Accented form, whereas table rows use "Ingenieur". Each spelling has its own
                // check in GetClasseByLabel, and both resolve to Classe.Ingénieur.
                case Classe.Ingénieur:
                    return "Ingénieur";
                // "Mage" and any leading part of it resolve to Classe.Mage, the only candidate
                // starting with M.
                case Classe.Mage:
                    return "Mage";
                // No row in arSkills carries this label. It still round-trips: "Aède", "Aede" and
                // "Assassin" all return -1 for "Artiste", and the final check matches.
                case Classe.Artiste:
                    return "Artiste";
                // The empty string stands for a Classe with no French label. GetClasseByLabel maps
                // it back to Classe.Inconnue through its length check, so these values round-trip
                // as well.
                default:
                    return "";
            }
        }

        /// <summary>
        /// Resolves a French label, accented or plain and in any letter case, by testing it against
        /// a fixed list of names in order. IndexOf(..., CurrentCultureIgnoreCase) == 0 means the
        /// label occurs at the very start of the candidate. So "Temp" gives Templier, while "lier"
        /// (found at index 4) and "Templiers" (longer than the candidate, so -1) do not. Case is
        /// ignored but accents are not, which is why both spellings are listed. The first matching
        /// check wins, so the order decides what short labels resolve to. Case folding follows the
        /// current culture's rules.
        /// </summary>
        public override Classe GetClasseByLabel(string _sLabel)
        {
            // This guard must come before the checks. "Clerc".IndexOf("") returns 0, so without it
            // an empty label would come back as Classe.Clerc. A null label throws
            // NullReferenceException here, at the Length access.
            if (_sLabel.Length == 0)
                return Classe.Inconnue;

            // First candidate, so no other class can claim its prefixes. "C", "cl" and "CLERC" all
            // give Classe.Clerc.
            if ("Clerc".IndexOf(_sLabel, StringComparison.CurrentCultureIgnoreCase) == 0)
                return Classe.Clerc;
            // Catches the one-letter label "A" before Assassin and Artiste are tested, so "A"
            // resolves to Aède. Those two classes need at least "As" or "Ar".
            if ("Aède".IndexOf(_sLabel, StringComparison.CurrentCultureIgnoreCase) == 0)
                return Classe.Aède;
            // The unaccented spelling used in arSkills rows. "Ae", "Aed" and "Aede" land here
            // because the accented check above differs at the second character.
            if ("Aede".IndexOf(_sLabel, StringComparison.CurrentCultureIgnoreCase) == 0)
                return Classe.Aède;
            // Catches "R" and accented prefixes such as "Rô". "Rodeur" fails here because ô and o
            // are different characters under this comparison.
            if ("Rôdeur".IndexOf(_sLabel, StringComparison.CurrentCultureIgnoreCase) == 0)
                return Classe.Rôdeur;
            // The unaccented spelling used by arSkills. "Ro", "Rod" and "Rodeur" land here.
            if ("Rodeur".IndexOf(_sLabel, StringComparison.CurrentCultureIgnoreCase) == 0)
                return Classe.Rôdeur;
            // Only labels starting "As" reach a match here, since a bare "A" was already taken by
            // the Aède check.
            if ("Assassin".IndexOf(_sLabel, StringComparison.CurrentCultureIgnoreCase) == 0)
                return Classe.Assassin;
            // Catches "G", so Guerrier can only be reached with labels starting "Gu".
            if ("Gladiateur".IndexOf(_sLabel, StringComparison.CurrentCultureIgnoreCase) == 0)
                return Classe.Gladiateur;
            // The only candidate starting with T, so "T" and every longer leading part of
            // "Templier" resolve here.
            if ("Templier".IndexOf(_sLabel, StringComparison.CurrentCultureIgnoreCase) == 0)
                return Classe.Templier;
            // Catches "P", so both Prêtre spellings need labels starting "Pr".
            if ("Pistolero".IndexOf(_sLabel, StringComparison.CurrentCultureIgnoreCase) == 0)
                return Classe.Pistolero;
            // Catches "E", so Eclaireur needs labels starting "Ec".
            if ("Ethertech".IndexOf(_sLabel, StringComparison.CurrentCultureIgnoreCase) == 0)
                return Classe.Ethertech;
            // Catches "S", so Spiritualiste needs labels starting "Sp".
            if ("Sorcier".IndexOf(_sLabel, StringComparison.CurrentCultureIgnoreCase) == 0)
                return Classe.Sorcier;
            // Only labels starting "Sp" reach a match here; the full table spelling
            // "Spiritualiste" matches at this check.
            if ("Spiritualiste".IndexOf(_sLabel, StringComparison.CurrentCultureIgnoreCase) == 0)
                return Classe.Spiritualiste;
            // The only candidate starting with B, so "B" alone is enough.
            if ("Barde".IndexOf(_sLabel, StringComparison.CurrentCultureIgnoreCase) == 0)
                return Classe.Barde;
            // Catches "Pr" and accented prefixes such as "Prê". "Pre" fails here, because ê and e
            // differ, and falls through to the next check.
            if ("Prêtre".IndexOf(_sLabel, StringComparison.CurrentCultureIgnoreCase) == 0)
                return Classe.Prêtre;
            // The unaccented spelling from arSkills rows. Both Prêtre checks return the same
            // Classe, so the order of these two does not change any result.
            if ("Pretre".IndexOf(_sLabel, StringComparison.CurrentCultureIgnoreCase) == 0)
                return Classe.Prêtre;
            // Reached by labels starting "Ec", up to the full "Eclaireur". The table spells it the
            // same way, so one check covers both sources.
            if ("Eclaireur".IndexOf(_sLabel, StringComparison.CurrentCultureIgnoreCase) == 0)
                return Classe.Eclaireur;
            // Only labels starting "Gu" match here, because "G" alone already resolved to
            // Gladiateur.
            if ("Guerrier".IndexOf(_sLabel, StringComparison.CurrentCultureIgnoreCase) == 0)
                return Classe.Guerrier;
            // Catches "I", "In" and "Ing", which are leading parts of both spellings. "Inge" and
            // longer plain forms fail here, because é and e differ.
            if ("Ingénieur".IndexOf(_sLabel, StringComparison.CurrentCultureIgnoreCase) == 0)
                return Classe.Ingénieur;
            // The unaccented spelling from arSkills rows. "Inge", "Ingen" and "Ingenieur" land
            // here.
            if ("Ingenieur".IndexOf(_sLabel, StringComparison.CurrentCultureIgnoreCase) == 0)
                return Classe.Ingénieur;
            // The only candidate starting with M, so "M" alone resolves here.
            if ("Mage".IndexOf(_sLabel, StringComparison.CurrentCultureIgnoreCase) == 0)
                return Classe.Mage;
            // Last candidate. Only labels starting "Ar" match, since a bare "A" resolved to Aède.
            if ("Artiste".IndexOf(_sLabel, StringComparison.CurrentCultureIgnoreCase) == 0)
                return Classe.Artiste;

            // Any non-empty label that is not a leading part of a listed name ends here. Examples
            // are "Clercs" (longer than "Clerc"), "lerc" (found at index 1, not 0) and an unlisted
            // name such as "Moine".
            return Classe.Inconnue;
        }

        /// <summary>
        /// Gives Skill's callers the French skill table. The returned array is the static arSkills
        /// itself, so every FrenchSkill instance and every call yields the same object.
        /// </summary>
        public override string[][] GetSkills()
        {
            // Returns the reference, not a copy. A caller that changes a row or an element changes
            // it for every later caller, and sorting the returned array in place reorders arSkills
            // itself.
            return FrenchSkill.arSkills;
        }

    }

}
