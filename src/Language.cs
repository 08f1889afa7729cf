/*
 * Maps numeric text keys to translated strings. Each key is a short constant, and the text comes
 * from an abstract GetTraduction that a concrete language subclass supplies. The static GetTrad
 * overloads route a key one of two ways. By default it goes to the instance held in
 * LanguageStatic. When the caller asks for chat-log text, it goes instead to the English or French
 * language chosen by Accueil.g_currentLanguageChatLog. LanguageStatic must be assigned before the
 * one-argument GetTrad runs, since that overload dereferences it with no check.
 */
namespace UltraAlraniaMeter
{
    /// <summary>
    /// Abstract, so it is never instantiated itself. Every subclass shares this one numbering of
    /// keys and the static lookup helpers, and supplies only the key-to-text mapping.
    /// </summary>
    public abstract class Language
    {
        /// <summary>
        /// Keys run from 0 to 389 with no gap and no repeat, so a new key takes the next free
        /// number, 390. Changing an existing value changes the text shown wherever that key is
        /// used. Being const, these values are copied into calling code when it compiles: a
        /// renumbered key reaches other assemblies only after they are rebuilt.
        /// </summary>
        public const short IDS_Invocation_Prefix = 0;
        /// <summary>
        /// Keys are typed short, so values up to 32767 fit. An int variable must be cast to short
        /// before it can be passed to GetTrad, though an int literal within range converts
        /// implicitly.
        /// </summary>
        public const short IDS_Unknown = 1;
        public const short IDS_GoldStones = 2;
        /// <summary>
        /// As public const fields, keys are read as Language.IDS_AutoAttack with no instance. Being
        /// constants, they can also serve as case labels in a switch statement.
        /// </summary>
        public const short IDS_AutoAttack = 3;
        public const short IDS_RenvoiAttaque = 4;
        /// <summary>
        /// Accented letters are legal in C# identifiers, and a reference must spell them exactly:
        /// IDS_Piege_prefixe without accents would be a different, undeclared name.
        /// </summary>
        public const short IDS_Piège_préfixe = 5;
        public const short IDS_RenvoiAttaqueSkill = 6;
        /// <summary>
        /// IDS_Invocation (7) and IDS_Invocation_Prefix (0) are distinct keys, so using one in
        /// place of the other returns a different text.
        /// </summary>
        public const short IDS_Invocation = 7;
        public const short IDS_Protection = 8;
        public const short IDS_CriticalHit = 9;
        public const short IDS_MantraClémenceDOT = 10;
        public const short IDS_MantraClémenceDam = 11;
        public const short IDS_File = 12;
        public const short IDS_OpenLogFile = 13;
        public const short IDS_SaveAs = 14;
        public const short IDS_LocalizeFile = 15;
        public const short IDS_RecentFiles = 16;
        public const short IDS_RAZRecentFiles = 17;
        public const short IDS_Quit = 18;
        public const short IDS_Search = 19;
        /// <summary>
        /// IDS_StartAlrania (20) and IDS_StopAlrania (21) are separate from IDS_Démarrer (130) and
        /// IDS_Stopper (131), so each language can word them differently. Editing the text of one
        /// pair leaves the other untouched.
        /// </summary>
        public const short IDS_StartAlrania = 20;
        public const short IDS_StopAlrania = 21;
        /// <summary>
        /// IDS_Reset (22) and IDS_ButtonReset (132) are independent keys; changing the value or
        /// text of one does not affect the other.
        /// </summary>
        public const short IDS_Reset = 22;
        /// <summary>
        /// IDS_CopyInClipboard (23) and IDS_CopyInTheClipboard (143) differ only by one word in
        /// their names but are separate numbers, so check which one a caller uses before changing
        /// either.
        /// </summary>
        public const short IDS_CopyInClipboard = 23;
        /// <summary>
        /// IDS_DateSearch (24) is not IDS_DateRangeSearch (115); the two names are close, but the
        /// numbers and therefore the texts are separate.
        /// </summary>
        public const short IDS_DateSearch = 24;
        public const short IDS_InstanceList = 25;
        public const short IDS_ModifyMaxInstance = 26;
        public const short IDS_RefreshLastInstance = 27;
        public const short IDS_ReinitializeInstance = 28;
        public const short IDS_View = 29;
        public const short IDS_ViewComplete = 30;
        public const short IDS_MinimalView = 31;
        public const short IDS_Foreground = 32;
        public const short IDS_Options = 33;
        public const short IDS_CommandSetup = 34;
        public const short IDS_ReplaceMe = 35;
        public const short IDS_ListPNJToExclude = 36;
        public const short IDS_ListNickForMe = 37;
        public const short IDS_HealDisplay = 38;
        public const short IDS_HealMana = 39;
        public const short IDS_Heal = 40;
        public const short IDS_Mana = 41;
        /// <summary>
        /// The DPS keys 42 to 44 sit apart from IDS_DégâtsDPSMoyen (264) and IDS_DégâtsDPSRéel
        /// (265). Related-looking keys are spread over the range in the order they were numbered,
        /// not grouped by topic.
        /// </summary>
        public const short IDS_DPSMode = 42;
        public const short IDS_DPSMean = 43;
        public const short IDS_DPSReal = 44;
        public const short IDS_ResultFormat = 45;
        public const short IDS_IgnorePNJTemp = 46;
        public const short IDS_IgnoreAllPNJTemp = 47;
        public const short IDS_ReintegrerAllPNJ = 48;
        public const short IDS_AlwaysIgnoreDPS = 49;
        public const short IDS_AlwaysIgnoreTank = 50;
        public const short IDS_SaveNickForMe = 51;
        public const short IDS_LogList = 52;
        public const short IDS_GSProc = 53;
        public const short IDS_NoProc = 54;
        public const short IDS_ComparePlayer = 55;
        public const short IDS_SelectAllPlayers = 56;
        public const short IDS_DisplayShare = 57;
        public const short IDS_About = 58;
        public const short IDS_NothingToSave = 59;
        public const short IDS_SearchAlready = 60;
        public const short IDS_Information = 61;
        public const short IDS_Searching = 62;
        public const short IDS_SearchDone = 63;
        public const short IDS_NoSearching = 64;
        public const short IDS_DamageInflicted = 65;
        /// <summary>
        /// IDS_DamageTaken (66), IDS_DégâtsPercentTaken (247) and IDS_PercentDamageTaken (266) are
        /// three different keys, so a search by name finds every use more reliably than looking
        /// near one number.
        /// </summary>
        public const short IDS_DamageTaken = 66;
        public const short IDS_HealGiven = 67;
        public const short IDS_DeathAnalyze = 68;
        public const short IDS_GainsKinahXP = 69;
        public const short IDS_Reliques = 70;
        public const short IDS_FilterVictime = 71;
        public const short IDS_FilterAgresseur = 72;
        public const short IDS_FilterCible = 73;
        public const short IDS_FilterClasse = 74;
        public const short IDS_Display = 75;
        public const short IDS_Compétence = 76;
        public const short IDS_Agresseur = 77;
        public const short IDS_Victime = 78;
        public const short IDS_Cible = 79;
        public const short IDS_PositionAbbr = 80;
        public const short IDS_Joueur = 81;
        /// <summary>
        /// Keys whose names begin with Percent are scattered: 82 here, then 87, 90, 229 to 232 and
        /// 266. No numeric range covers all of them.
        /// </summary>
        public const short IDS_PercentTotal = 82;
        public const short IDS_TotalDamage = 83;
        public const short IDS_PrcentDamage = 84;
        public const short IDS_Nombre = 85;
        public const short IDS_Moyenne = 86;
        public const short IDS_PercentCritique = 87;
        public const short IDS_PlayerHealed = 88;
        public const short IDS_Soins = 89;
        public const short IDS_PercentSoin = 90;
        public const short IDS_ListPlayerKilled = 91;
        public const short IDS_NbMeurtres = 92;
        public const short IDS_NbMorts = 93;
        public const short IDS_ListeEvents = 94;
        public const short IDS_Events = 95;
        public const short IDS_DeathOf = 96;
        public const short IDS_ActionsAvantMort = 97;
        public const short IDS_Sens = 98;
        public const short IDS_Log = 99;
        public const short IDS_Gain = 100;
        public const short IDS_Dépense = 101;
        public const short IDS_AP = 102;
        public const short IDS_GP = 103;
        public const short IDS_EXP = 104;
        public const short IDS_Détails = 105;
        public const short IDS_LancéDés = 106;
        public const short IDS_Tirages = 107;
        public const short IDS_Renoncé = 108;
        public const short IDS_Gagné = 109;
        public const short IDS_Perdu = 110;
        public const short IDS_MoyenneScore = 111;
        public const short IDS_MoyenneGagné = 112;
        public const short IDS_MoyennePerdu = 113;
        public const short IDS_DétailsCalcul = 114;
        public const short IDS_DateRangeSearch = 115;
        public const short IDS_SearchInFile = 116;
        public const short IDS_LastHour = 117;
        public const short IDS_LastXMinutes = 118;
        public const short IDS_LastXHours = 119;
        public const short IDS_ParPlageHoraire = 120;
        public const short IDS_Au = 121;
        public const short IDS_Annuler = 122;
        public const short IDS_Chercher = 123;
        public const short IDS_Instances = 124;
        public const short IDS_PleaseEnterMax = 125;
        public const short IDS_Valider = 126;
        public const short IDS_SearchingPleaseWait = 127;
        public const short IDS_Minutes = 128;
        public const short IDS_UKMCommandList = 129;
        public const short IDS_Démarrer = 130;
        public const short IDS_Stopper = 131;
        public const short IDS_ButtonReset = 132;
        public const short IDS_TabDégâtsDPS = 133;
        public const short IDS_TabDégâtsSubis = 134;
        public const short IDS_HealAndMana = 135;
        public const short IDS_TabReliques = 136;
        public const short IDS_HelpClassCommand = 137;
        public const short IDS_HelpReliqueCommand = 138;
        public const short IDS_OtherCommands = 139;
        public const short IDS_ExcludePNJFromResult = 140;
        public const short IDS_SetUKMForeground = 141;
        public const short IDS_Close = 142;
        public const short IDS_CopyInTheClipboard = 143;
        public const short IDS_SaisiePseudo = 144;
        public const short IDS_LabelSaisiePseudo = 145;
        public const short IDS_ListExcludeFromStats = 146;
        public const short IDS_PeseudoNom = 147;
        public const short IDS_ExcludeFromDPS = 148;
        public const short IDS_ExcludeFromTank = 149;
        public const short IDS_New = 150;
        public const short IDS_Ajouter = 151;
        public const short IDS_Supprimer = 152;
        public const short IDS_ListeConsidérérMoi = 153;
        public const short IDS_Aperçu = 154;
        public const short IDS_Général = 155;
        public const short IDS_AffichierNomVersion = 156;
        public const short IDS_AfficherPosition = 157;
        public const short IDS_SéparateurMillier = 158;
        public const short IDS_Aucun = 159;
        public const short IDS_Espace = 160;
        public const short IDS_Point = 161;
        public const short IDS_Virgule = 162;
        public const short IDS_SéparateurJoueur = 163;
        public const short IDS_Autre = 164;
        public const short IDS_DPSMeter = 165;
        public const short IDS_TankMeter = 166;
        public const short IDS_FormatResult = 167;
        public const short IDS_MoyenneNonCrit = 168;
        public const short IDS_MoyenneCrit = 169;
        public const short IDS_Min = 170;
        public const short IDS_Max = 171;
        public const short IDS_ComparaisonJoueurs = 172;
        public const short IDS_AboutUKM = 173;
        public const short IDS_UKMDesc1 = 174;
        public const short IDS_UKMDesc2 = 175;
        public const short IDS_UKMDesc3 = 176;
        public const short IDS_ErrorLoadingFile = 177;
        public const short IDS_ErrorInstance = 178;
        public const short IDS_Toutes = 179;
        public const short IDS_FileSaved = 180;
        public const short IDS_ErrorSaving = 181;
        public const short IDS_ErrorWaitUntilChangeRef = 182;
        public const short IDS_ErrorWaitUntilModif = 183;
        public const short IDS_NoValidNombre = 184;
        public const short IDS_ShareReliques = 185;
        public const short IDS_NombreInvalide = 186;
        public const short IDS_ErrorOuvrirRecherche = 187;
        public const short IDS_SureToClean = 188;
        public const short IDS_NickNotValid = 189;
        public const short IDS_FirstUseLocalize = 190;
        public const short IDS_NotLocalized = 191;
        public const short IDS_Error = 192;
        public const short IDS_Date = 193;
        /// <summary>
        /// IDS_VERSION is an ordinary key like the others; its upper-case name gives it no special
        /// handling in GetTrad.
        /// </summary>
        public const short IDS_VERSION = 194;
        public const short IDS_AboutThe = 195;
        public const short IDS_ShareAP = 196;
        public const short IDS_FiltreAucun = 197;
        public const short IDS_Personne = 198;
        public const short IDS_EffetMagiqueDeDégâts = 199;
        public const short IDS_SoundNotValid = 200;
        public const short IDS_ParseError = 201;
        public const short IDS_Me = 202;
        public const short IDS_SelectDateRange = 203;
        public const short IDS_DatesNonValides = 204;
        /// <summary>
        /// The five relic keys run 205 to 209 in this order. The three keys that follow, 210 to
        /// 212, are likewise consecutive.
        /// </summary>
        public const short IDS_IconeAntique = 205;
        public const short IDS_SceauAntique = 206;
        public const short IDS_TimbaleAntique = 207;
        public const short IDS_CouronneAntique = 208;
        public const short IDS_ReliqueRuhnAntique = 209;
        public const short IDS_Inférieur = 210;
        public const short IDS_Supérieur = 211;
        public const short IDS_Majeur = 212;
        public const short IDS_Parsing = 213;
        public const short IDS_Analyzeing = 214;
        public const short IDS_PleaseWait = 215;
        public const short IDS_MenuPvP = 216;
        public const short IDS_LoadingPleaseWait = 217;
        public const short IDS_DefineCurrentSizeCustom = 218;
        public const short IDS_SelectFaction = 219;
        /// <summary>
        /// IDS_Inconnue, IDS_Elyos and IDS_Asmodian are 220, 221 and 222.
        /// </summary>
        public const short IDS_Inconnue = 220;
        public const short IDS_Elyos = 221;
        public const short IDS_Asmodian = 222;
        public const short IDS_ColorFaction = 223;
        public const short IDS_FactionMine = 224;
        public const short IDS_FactionTheir = 225;
        public const short IDS_LanguageChatLog = 226;
        public const short IDS_LanguageGUI = 227;
        public const short IDS_Résistance = 228;
        public const short IDS_PercentRésist = 229;
        public const short IDS_PercentBlocage = 230;
        public const short IDS_PercentEsquive = 231;
        public const short IDS_PercentParade = 232;
        public const short IDS_DoNotUseHealItem = 233;
        public const short IDS_Total = 234;
        public const short IDS_PercentMana = 235;
        public const short IDS_Heure = 236;
        public const short IDS_ChoisirTaux = 237;
        public const short IDS_BestForAll = 238;
        public const short IDS_Normal = 239;
        public const short IDS_Tigraki = 240;
        public const short IDS_Pandarung = 241;
        public const short IDS_GainsAP = 242;
        public const short IDS_EquivAP = 243;
        public const short IDS_NombreAbbr = 244;
        public const short IDS_EvaluationPvP = 245;
        public const short IDS_Modifier = 246;
        public const short IDS_DégâtsPercentTaken = 247;
        public const short IDS_EstimationPvP = 248;
        public const short IDS_NbPersonnePrésentes = 249;
        public const short IDS_NbEnnemisTués = 250;
        public const short IDS_TotalDégâtsEnnemis = 251;
        public const short IDS_Les = 252;
        public const short IDS_AucuneInstanceRefresh = 253;
        public const short IDS_PleaseEnterNbShareRelic = 254;
        public const short IDS_KilledBy = 255;
        public const short IDS_Mort = 256;
        public const short IDS_UnableToStartNotLocated = 257;
        public const short IDS_InfoRechercheEnCours = 258;
        public const short IDS_UnableToStartNotReadable = 259;
        public const short IDS_InfoRechercheTerminée = 260;
        public const short IDS_ConfirmationAnnulRecherche = 261;
        public const short IDS_InfoPasdeRecherche = 262;
        public const short IDS_Dégâts = 263;
        public const short IDS_DégâtsDPSMoyen = 264;
        public const short IDS_DégâtsDPSRéel = 265;
        public const short IDS_PercentDamageTaken = 266;
        public const short IDS_DégâtsSubisPercentTotal = 267;
        public const short IDS_PvPRapport = 268;
        public const short IDS_PvPNoActivity = 269;
        public const short IDS_PvPDeMaFaction = 270;
        public const short IDS_PvPDeLAutreFaction = 271;
        public const short IDS_PvPPrésencede = 272;
        public const short IDS_PvPContre = 273;
        public const short IDS_PvPNombreTotalMorts = 274;
        public const short IDS_PvPDuCoté = 275;
        public const short IDS_PvPAucuneMort = 276;
        public const short IDS_PvPPersonneMort = 277;
        public const short IDS_PvPUneSeuleMort = 278;
        public const short IDS_PvPContreUneSeuleMort = 279;
        public const short IDS_PvPTotalDamageElyos = 280;
        public const short IDS_PvPTotalDamageMyFaction = 281;
        public const short IDS_PvPTotalDamageOther = 282;
        public const short IDS_RaceCannotBeDetected = 283;
        public const short IDS_PvPNotDetected = 284;
        public const short IDS_ValeurNonValide = 285;
        public const short IDS_IlnYaRinSauvegarde = 286;
        public const short IDS_SelectEmplacement = 287;
        public const short IDS_ListExported = 288;
        public const short IDS_ImpossibleOuvrirFile = 289;
        public const short IDS_ImpossibleSave = 290;
        public const short IDS_LoadingData = 291;
        /// <summary>
        /// The three timer keys are consecutive: 292, 293, 294. An expression like IDS_InfoTimer_1
        /// + 1 gives 293 only while that holds, and its type is int, so it needs a cast back to
        /// short for GetTrad.
        /// </summary>
        public const short IDS_InfoTimer_1 = 292;
        public const short IDS_InfoTimer_2 = 293;
        public const short IDS_InfoTimer_3 = 294;
        public const short IDS_CompteRebours = 295;
        public const short IDS_SignaldeFin = 296;
        public const short IDS_FirstWarning = 297;
        public const short IDS_CriticalWarning = 298;
        public const short IDS_Command_Note = 299;
        public const short IDS_DuréeLog = 300;
        public const short IDS_Afficher_DuréeLog = 301;
        public const short IDS_Afficher_ClassesBase = 302;
        public const short IDS_Affichage = 303;
        public const short IDS_TempsRestant = 304;
        public const short IDS_ScanDémarréDepuis = 305;
        public const short IDS_TimerNonDémarré = 306;
        public const short IDS_CompteAReboursIlReste = 307;
        public const short IDS_ParRapportAuDémart = 308;
        public const short IDS_CompteAReboursNonDémarré = 309;
        public const short IDS_NePasDemanderConfirm = 310;
        public const short IDS_SaisirCompteARebours = 311;
        public const short IDS_DémarrerCompteARebours = 312;
        public const short IDS_StopperCompteARebours = 313;
        public const short IDS_FiltrePvP = 314;
        public const short IDS_Activé = 315;
        public const short IDS_Désactivé = 316;
        public const short IDS_RapportPvPOnlyPeople = 317;
        public const short IDS_ActiverFiltrePvP = 318;
        public const short IDS_GestiondesMarques = 319;
        public const short IDS_MarquageJoueurs = 320;
        public const short IDS_ListeJoueursMarque = 321;
        public const short IDS_ListeMarquesJoueur = 322;
        public const short IDS_VeuillezSaisirNom = 323;
        public const short IDS_NomCaractèreInterdit = 324;
        public const short IDS_ImpossibleDoublons = 325;
        public const short IDS_ImpossibleMarqueDéfaut = 326;
        public const short IDS_MarqueUtilisée = 327;
        public const short IDS_ConfirmSupprimerMarque = 328;
        public const short IDS_ListeAssocier = 329;
        public const short IDS_MarquerCeJoueur = 330;
        public const short IDS_FiltreParMarque = 331;
        public const short IDS_SélectionnerFiltre = 332;
        public const short IDS_ListeMarques = 333;
        public const short IDS_NomMarque = 334;
        public const short IDS_Personnaliser = 335;
        public const short IDS_CouleurFond = 336;
        public const short IDS_CouleurTexte = 337;
        public const short IDS_AlertDétection = 338;
        public const short IDS_AlertMort = 339;
        public const short IDS_AlertKill = 340;
        public const short IDS_NomJoueur = 341;
        public const short IDS_CopierDPSPJPNJ = 342;
        public const short IDS_ExporterLaListe = 343;
        public const short IDS_VueSynthétique = 344;
        public const short IDS_NonTransparent = 345;
        public const short IDS_RéglerTransparence = 346;
        public const short IDS_AnalyseRvRDetaillée = 347;
        public const short IDS_EstimationPrésence = 348;
        public const short IDS_Transformation = 349;
        public const short IDS_RepartitionDesTRansfo = 350;
        public const short IDS_RégionTransfo = 351;
        public const short IDS_Gouverneur = 352;
        public const short IDS_CommandantEnChef = 353;
        public const short IDS_GrandGénéral = 354;
        public const short IDS_GradeGénéral = 355;
        public const short IDS_Officier5Etoiles = 356;
        public const short IDS_AutresNonIdent = 357;
        public const short IDS_TotalFaction = 358;
        public const short IDS_DoubleTransfo = 359;
        public const short IDS_Région = 360;
        public const short IDS_StatistiquesDiverse = 361;
        public const short IDS_PremièreTransfo = 362;
        public const short IDS_DernièreTransfo = 363;
        public const short IDS_LePlusMeurtrier = 364;
        public const short IDS_MortSouvent = 365;
        public const short IDS_TransfoCourte = 366;
        public const short IDS_DuréeMoyenneTransfo = 367;
        public const short IDS_NombreTotalMeurtres = 368;
        public const short IDS_ClickSurChiffreDetail = 369;
        public const short IDS_ConfigurationRvR = 370;
        /// <summary>
        /// Monday to Sunday run 371 to 377 in that order; for example, IDS_Lundi + 2 is 373,
        /// IDS_Mercredi. System.DayOfWeek numbers Sunday 0 and Monday 1, so it does not line up
        /// with this run without adjustment.
        /// </summary>
        public const short IDS_Lundi = 371;
        public const short IDS_Mardi = 372;
        public const short IDS_Mercredi = 373;
        public const short IDS_Jeudi = 374;
        public const short IDS_Vendredi = 375;
        public const short IDS_Samedi = 376;
        public const short IDS_Dimanche = 377;
        public const short IDS_RvRDuJour = 378;
        public const short IDS_RvRDHier = 379;
        public const short IDS_SemaineDernière = 380;
        public const short IDS_ValeursDéfaut = 381;
        public const short IDS_HeureDébut = 382;
        public const short IDS_HeureFin = 383;
        public const short IDS_DonnéesEnCours = 384;
        public const short IDS_CopierRapportPrésence = 385;
        public const short IDS_CopierStatistiques = 386;
        public const short IDS_Off5MortLePlusSouventRapport = 387;
        public const short IDS_TransfoCourtRapport = 388;
        /// <summary>
        /// This key closes the run at 389; with no gaps from 0, there are 390 keys in all.
        /// </summary>
        public const short IDS_MoyenneTransfoRapport = 389;

        /// <summary>
        /// Shared mutable static: whichever Language is stored here serves every one-argument
        /// GetTrad call in the process, and replacing it switches the text of all later lookups at
        /// once. It starts null.
        /// </summary>
        public static Language LanguageStatic = null;
        /// <summary>
        /// A subclass maps a key to its text. GetTrad passes the short unchanged, so
        /// GetTrad(IDS_File) asks for key 12.
        /// </summary>
        public abstract string GetTraduction(short _ID);
        /// <summary>
        /// Forwards to the instance current at call time with no fallback; if LanguageStatic is
        /// still null, this throws NullReferenceException.
        /// </summary>
        public static string GetTrad(short _ID)
        {
            return LanguageStatic.GetTraduction(_ID);
        }
        /// <summary>
        /// With _bLookAtChatLog false this is exactly the one-argument lookup. With true it
        /// bypasses LanguageStatic and picks the language from the chat-log setting, so chat-log
        /// text can differ from the interface language.
        /// </summary>
        public static string GetTrad(short _ID, bool _bLookAtChatLog)
        {
            if (!_bLookAtChatLog)
                return GetTrad(_ID);
            // The setting is read on every call, so changing Accueil.g_currentLanguageChatLog
            // takes effect on the next lookup without any reset here.
            switch (Accueil.g_currentLanguageChatLog)
            {
                // NA and UK both fall through to the same English instance.
                case LanguageChatLog.NA:
                case LanguageChatLog.UK:
                    return EnglishLanguage.Instance().GetTraduction(_ID);
                // Any value other than NA or UK, not only an explicit French one, selects French.
                default:
                    return FrenchLanguage.Instance().GetTraduction(_ID);
            }
        }
    }
}
