/*
 * Declares the enumerations and the one value type shared across the program. They cover sort keys
 * for several table views, faction, race and class, kinds of gain, resistance, dice and PvP
 * events, roles of parsed log fields, view and detail selectors, relic kinds and rates, and
 * languages. Many enums put an Inconnu, Unknown or NA member first, so it gets value 0, which is
 * what default and unassigned fields hold. Every member takes its value from its position, except
 * Classe.PNJ.
 */
using System;
using System.Drawing;

namespace UltraAlraniaMeter
{
    #region Enum

    public enum WaitType
    {
        Parsing,
        Sorting,
    };

    public enum SortTypeJoueur
    {
        Pseudo,
        Dégâts,
        DPS,
        Classe,
    }
    public enum SortTypeJoueursHeal
    {
        Pseudo,
        Heal,
        Mana,
        Total,
        Classe,
    }
    public enum SortTypeMort
    {
        Pseudo,
        Mort,
        Meurtre,

    }
    public enum SortTypeCompétence
    {
        Nom,
        Dégâts,
        Moyenne,
        Critique,
        Classe,

    }
    public enum SortTypeRelique
    {
        Pseudo,
        AP,
    }


    public enum Faction
    {
        Inconnue,
        MaFaction,
        FactionOpposée,
    }

    public enum Race
    {
        Inconnue,
        Elyséen,
        Asmodien,
    }

    public enum Classe
    {
        Inconnue,
        Clerc,
        Aède,
        Rôdeur,
        Assassin,
        Gladiateur,
        Templier,
        Pistolero,
        Ethertech,
        Sorcier,
        Spiritualiste,
        Barde,
        Prêtre,
        Eclaireur,
        Guerrier,
        Ingénieur,
        Mage,
        Artiste,
        /// <summary>
        /// PNJ is fixed at 200 while the other members run from 0 to 17. A member added after
        /// Artiste takes 18 and PNJ keeps 200, and any integer from 18 to 199 cast to Classe names
        /// no member.
        /// </summary>
        PNJ = 200
    }

    /// <summary>
    /// Copying this struct copies the Bitmap reference, not the bitmap, so every copy shares one
    /// image. A default instance has classe Inconnue and image null.
    /// </summary>
    public struct ClasseImage 
    {
        public Classe classe;
        public Bitmap image;
    }

    public enum TypeGain
    {
        Inconnu,
        EXP,
        GP,
        Kinah,
        KinahDépense,
        AP,
        APDépense,
        Item
    }

    public enum Element
    {
        NA,
        Attaquant , 
        Défenseur ,
        Dégâts ,
        DégâtsCritique ,
        Compétence ,
        CompétenceComplément  ,
        Donateur  ,
        Bénéficiaire ,
        Soins  ,
        Mana ,
        ScoreDé ,
        ScoreDéMax ,
        LanceurDé ,
        Invocation ,
        Quantité ,
        QuantitéComplément ,
        ObjetID ,
        Instance ,
        Race ,
        GagnePerdu ,
        Vous ,
        Custom,
        RangAbyssal,
        Région,
        /// <summary>
        /// The NonDéfini_ members start at 25, after Région at 24. Inserting a member anywhere
        /// earlier shifts the numeric value of every member after it.
        /// </summary>
        NonDéfini_DéfenseurDégâts,
        NonDéfini_AttaquantDégâts,
        NonDéfini_AttaquantDéfenseur,
        NonDéfini_DéfenseurAttaquant,
        NonDéfini_AttaquantCompétence,
        NonDéfini_DéfenseurCompétence,
        NonDéfini_Compétence_de_Défenseur,
        NonDéfini_Compétence_de_Attaquant,
    }

    public enum TypeRésistance
    {
        Inconnue,
        Blocage,
        Parade,
        Esquive,
        RésistanceMagique,

    }

    public enum TypeLancéDésLog
    {
        Inconnu,
        Lancé,
        Renonce,
        Résultat,
    }

    public enum TypePvPEvent
    {
        Inconnu,
        DuelStart,
        DuelEnd,
        DuelDraw,
        OffDead,
        OffTransfo,
    }

    public enum VueType
    {
        DPS,
        DégâtsSubis,
        Heal,
        GainsEtDés,
        Morts,
        Reliques,
    };

    public enum RangAbyssal
    {
        Inconnu,
        Officier5,
        General,
        GrandGénéral,
        CommandantEnChef,
        Gouverneur,
        RangIndeterminé ,
    }

    public enum VueDetail
    {
        Compétence,
        Joueur,
        Résistance,
    }

    public enum ReliqueTaux
    {
        Best,
        Normal,
        Tigraki,
        Pandarung
    }

    public enum ReliqueType
    {
        Inconnu,
        Icone,
        Sceau,
        Timbale,
        Couronne,
        Ruhn
    }

    public enum LanguageChatLog
    {
        Français,
        NA,
        UK
    }

    public enum LanguageInterface
    {
        Français,
        Anglais
    }

    public enum InstanceLogType
    {
        Inconnu,
        Ouverture,
        Canal,
        Entrée
    }

    #endregion
}
