/*
 * Supplies the French user-interface text as one fixed array of strings that is read by numeric
 * ID. It has the same structure as the English table: one lazily built instance returned by
 * Instance(), and a GetTraduction override that returns the entry at position _ID. The groups of
 * entries follow the same order as in the English array. Because lookup is by position alone, an
 * ID gives text with the same meaning in both languages only while the two arrays keep their
 * entries in step. Adding, removing or moving an entry here without doing the same in the English
 * array changes which French text every later ID returns.
 */
namespace UltraAlraniaMeter
{
	using System;
	using System.Collections.Generic;

	/// <summary>
	/// As a Language, this class can stand in for the English one wherever a Language is expected.
	/// Its only behaviour is the indexed read in GetTraduction, so all French wording lives in
	/// arTraductions and nowhere else in the class.
	/// </summary>
	public class FrenchLanguage : Language
	{
		#region Singleton

		/// <summary>
		/// Holds the one shared FrenchLanguage. It is null until the first Instance() call and
		/// nothing in this class clears it, so all callers share one object and one array.
		/// </summary>
		private static FrenchLanguage m_singleton;

		/// <summary>
		/// The private constructor leaves Instance() as the only route to an object. Code outside
		/// the class cannot build a second FrenchLanguage with its own copy of the table.
		/// </summary>
		private FrenchLanguage () { }

		/// <summary>
		/// Returns the shared French object, creating it on the first call only. Repeated calls are
		/// cheap and always hand back the same reference, so two callers comparing the results
		/// would find them identical.
		/// </summary>
		public static FrenchLanguage Instance()
		{
			// On the first call m_singleton is null, so the object is constructed and stored. On
			// each later call the test fails and the stored object is reused, which keeps exactly
			// one array initializer run per process for this class.
			if (m_singleton == null)
				m_singleton = new FrenchLanguage();
			
			// Either branch leaves m_singleton set by this point, so the value returned is not
			// null.
			return m_singleton;
		}

		#endregion

		/// <summary>
		/// The entry's zero-based place in this initializer is its ID, and it lines up with the
		/// English array group by group. For example, ID 0 is "Invocation : " here and "Summon: "
		/// there, ID 4 is "Renvoi d'attaque" in both, and ID 12 is "Fichier" against "File". The //
		/// labels between entries take no index. Because this is a public field that is not
		/// readonly, other code reaching the object through Instance() can replace the array or its
		/// entries, and any such change is seen by every later GetTraduction call.
		/// </summary>
		public string[] arTraductions = { "Invocation : ", "<Inconnu>", "<Pierres Divines>", "Attaque Normale", "Renvoi d'attaque", "Piège de ", "Renvoi de l'attaque", "Invocation", "Protection", "Coup critique", "Mantra de l'esprit clément IV", "Mantra de clémence IV",
										  "Fichier", "Ouvrir un fichier de log", "Enregistrer sous …", "Localiser le fichier chat.log", "Fichiers récents", "RAZ de la liste des fichiers récents", "Quitter",
										  "Recherche", "Démarrer le AlraniaMeter (recherche en temps réel)", "Stopper le AlraniaMeter (recherche en temp réel)", "Reset", "Copier les infos dans le presse-papier", "Effectuer une recherche dans le fichier sur une plage horaire", 
											"Liste des entrées en Instance", "Modifier le nombre d'entrée maximum par instance à afficher", "Rafraîchir les dernières entrées d'instance", "Réinitialiser toutes les entrées d'instance",
										  "Vue", "Vue complète", "Vue minimale", "Mettre la fenêtre au premier plan",
										  "Options", "Configuration des commandes IG", "Remplacer \"Moi\" par …",  "Liste des personnes / PNJ exclues du résultat final", "Liste des pseudos considérés comme étant \"Moi\"", "Heal Meter affichage", "Heal + Mana", "Heal", "Mana", "Mode de calcul du DPS",  "DPS Moyen", "DPS Réel", 
											"Format du résultat à copier / coller", "Ignorer ce PJ / PNJ (temporairement)", "Ignorer tous les pNJ / classes inconnues (temporairement)", "Réintégrer tous les PNJ / classes inconnues", "Toujours ignorer ce PJ / PNJ (DPS)", "Toujours ignorer ce PJ / PNJ (Dégâts Subis)", "Enregistrer ce pseudo comme étant \"Moi\"",  
										  "Liste des logs", 
										  "Détail de mes procs GS", "[Pas de proc]",
										  "Comparer ce joueur avec", "Sélectionner tous les joueurs", "Afficher le partage des points en",
										  "A Propos du logiciel", 
										  
										  // Strings for message boxes
									      "Rien à sauvegarder.",
										  "Une recherche est déjà en cours. Veuillez attendre la fin avant d'effectuer une nouvelle recherche.",
										  "Information",
										  "Recherche en cours …",
										  "Recherche terminée",
										  "Pas de recherche en cours.",

										  // Menu items for the result's submenu
										  "Dégâts infligés", "Dégâts subis", "Soins donnés", "Analyse Mort", "Gains Kinah/XP/AP/Dés", "Reliques", 

										  // Filter by area
										  "Filtrer par victime", "Filtrer par agresseur", "Filtrer par cible", "Filtrer par classe",

										  // The list
										  "Afficher", "Compétence", "Agresseur", "Victime",  "Cible", "Pos.", "Joueur", "% tot.", "Total Dégâts", "% dégâts", 

										  // Agregate columns
										  "Nombre", "Moyenne", "Crit. %", 

										  // Heal columns
										  "Joueur soigné", "Soins", "% Soin",
										  
										  // Death analysis
										  "Liste des joueurs tués / tueurs", "Nb Meurtres", "Nb Morts", "Liste des événements", "Evénements", "Mort de ", "Actions précédant la mort",

										  // Filter by chat ID
										  "Sens", "Log",

										  // Gains & losses
											"Gain", "Dépense", "Points Abyssaux (AP)", "Points d'honneur (GP)", "Expérience (EP)", "Détails",
											
										  // Relic managements
											"Lancés de dés", "Tirages", "Renoncé", "Gagné", "Perdu", "Moyenne score", "Moy. Gagné", "Moy. Perdu", "Détails du calcul",

										  // Search within a date range 
											"Recherche par plage horaire", "Effectuer une recherche dans le fichier",
											// Radio buttons
											"La dernière heure", "Les x dernières minutes", "Les x dernières heures", "Par plage horaire, du", "au",
											// Buttons
											"Annuler", "Chercher",

										  // INSTANCE Entrances
											"Instances", "Veuillez entrer le nombre d'entrée par instance maximum à afficher : ", "Valider",

											// Search is running... Please wait !
											"Recherche en cours ... Veuillez patienter ...", "minutes",

										  // IG commands
											"Liste des commandes d'UKM", 
											// Labels
											"Démarrer", "Stopper", "Reset", "Dégâts / DPS", "Dégâts subis", "Heal / Mana", "Reliques",
											"Faire suivre la commande par _classe pour un résultat détaillé par classe (ex: dmg_barde)",  
											"Faire suivre la commande par _<chiffre> pour afficher le partage des reliques (ex: rel_4)",
											"Autres commandes","Exclure PNJ / classes inconnus du résultat",
											"Mettre UKM au premier plan",
											// Buttons
											"Fermer", "Copier dans le presse-papier",

										  // Text for nickname input
											"Saisie de votre pseudo", "Veuillez saisir le pseudo devant remplacer \"Moi\" dans les listes / résultats :",

										  // UKM configuration
											"Liste des joueurs / PNJ à exclure des statistiques", 
											"Pseudo / Nom", "Exclure des dégâts infligés", "Exclure des dégâts subis", "Nouveau", "Ajouter", "Supprimer", 
											"Liste des joueurs à considérer comme étant \"Moi\"", "Aperçu", "Général",
											"Afficher le nom et la version du logiciel", "Afficher la position (1., 2., …)",
											"Séparateur des milliers", "Aucun", "Espace", ". (Point)", ", (Virgule)", 
											"Séparateur entre les joueurs", "Autre:",
											"DPSMeter", "TankMeter",
											"Format du résultat", "Moyenne non crit.", "Moyenne Crit.", "Min.", "Max.",
											"Comparaison de 2 joueurs",
											
										  // About
											"A propos de Ultra AlraniaMeter",
											"Ultra AlraniaMeter (pour Aion © FR) est un logiciel développé par un joueur pour les joueurs. Il est gratuit est libre de distribution.",
											"N'hésitez pas à m'envoyer vos remarques / suggestions à contact@meter-tool.example ",
											"Dernières mises à jour sur le site : http://www.meter-tool.example/ (ou sur la page Facebook d'UKM)",

										  // misc text
											"Erreur lors du chargement le fichier (ou fichier invalide). Détail technique: ", "Impossible de charger la liste des nouvelles instances !", " -- Toutes --",
											"Le fichier a correctement été enregistré.", "Impossible de sauvegarder !",
											"Une recherche est déjà en cours. Veuillez attendre la fin avant de modifier le fichier de référence.",
											"Une recherche est déjà en cours. Veuillez attendre la fin avant d'effectuer une modification.",
											"Nombre invalide, le précédent nombre (xxx) est conservée.",
											"Partage de relique", "Nombre invalide",
											"Impossible d'ouvrir un fichier tant que la recherche n'est pas terminée !",
											"Vous êtes sûr(e) de vouloir vider la liste des fichiers récents ?",
											"Pseudo non valide (espace non autorisé).",
											"Pour une première utilisation, veuillez indiquer où se situe le fichier chat.log",  "Attention: Le fichier chat.log n'a pas été localisé.\nLa recherche en temps réel ne pourra pas fonctionner.\nPour indiquer où le fichier se situe, allez dans le menu fichier / localiser le fichier chat.log.",
											"Erreur", "Date:", "Version:", "A propos de", 
											"Partage AP",
											"<Aucun>", "<Personne>", "Effet magique de dégâts ", "Le son configuré n'est pas valide (le son par défaut sera utilisé).", "Erreur de Parse !",
											"Moi", "Veuillez sélectionner une plage horaire de - de 24h.", "Dates non valides",

											"Icône antique", "Sceau antique", "Timbale antique", "Couronne antique", "Relique Ruhn antique", "inf.", "sup.", "maj.",

											"En cours de parsing ...", "Analyse des événements ...", "Veuillez patienter ...", "PvP / RvR : Estimer les forces en présence", "En cours de chargement ... Veuillez patienter ...",
											
											"Définir la taille actuelle de la fenêtre comme étant la \"Vue minimale\"", "Sélectionner votre faction par défaut", "Inconnue", "Elyséen", "Asmodien", 
											"Couleurs des factions", "Ma faction", "Faction opposée",

											"Langage du chat.log", "Langage de l'interface d'UKM",

											"Résistance", "% Résist.", "% Blocage", "% Esquive", "% Parade",
											"Ne pas compter ce qui provient des items",
											"Total", "% Mana", "Heure", "Choisir le taux à appliquer", "Meilleur pour chaque", "Normal", "Tigraki", "Pandarung",
											
											"Gains AP", "Equiv AP", "Nb",

											"Evaluation PvP / RvR :", "Modifier", "Dégâts / % subis",
											"Estimation des forces en présence pendant la période de log.\nRappel : les chiffres présentés correspondent aux événements qui ont eu lieu autour de vous. ",
											"Nombre de personnes présentes", "Nombre d'ennemis tués", "Total dégâts sur ennemis", 
											"Les", "Aucune instance (veuillez rafraichir la liste)", "Veuillez entrer le nombre de joueurs pour le partage des reliques :", "tué par ", "Mort",

											"Impossible de commencer, le fichier chat.log n'a pas été localisé.", "Information: Recherche en cours ...",
											"Impossible de commencer, le fichier chat.log ne peut pas être lu.",
											"Information: Recherche terminée",
											"Etes-vous sûr de vouloir annuler la recherche en cours ?",
											"Information: Pas de recherche en cours.",

											"Dégâts", "Dégâts/DPS Moyen", "Dégâts/DPS Réel",
											"% Dégâts Subis", "Dégâts Subis / %Total",		

											"Rapport PvP/RvR : ", "aucune activité PvP détectée.", "de ma faction", "de l'autre faction", "Présence de ", " contre ", 
											"Nombre total de morts : ", " du côté ", " (aucune mort ", "Personne n'est mort ;", "Une seule mort du côté ", " contre une seule mort du côté ",
											" Total dégâts PvP : Elyos (", " Total dégâts PvP : Ma faction (", ") - L'autre faction (",
											"Votre race n'a pas pu être déterminée avec les logs.\nVeuillez entrer votre race par défaut dans le menu des options.",

											"Aucune activité PvP n'a été détectée.", "Valeur non valide", "Il n'y a rien à sauvegarder !", 
											"Sélectionner l'emplacement du fichier à sauvegarder", "La liste a correctement été exportée.\nSouhaitez-vous l'ouvrir ?",
											"Impossible d'ouvrir le fichier !", "Impossible de sauvegarder",
											
											"Chargement des données ...",

											"Utilisation :",
											".start_timer 20 15 10\n20 = Durée du compte à rebours\n15 = Premier avertissement (facultatif)\n10 = Dernier avertissement (facultatif)",
											"A chaque étape, l'information du temps restant est copiée dans le presse-papier.",
											"Compte à rebours", "Signal de fin :", "Premier avertissement :", "Dernier avertissement :", "Note : pour appeler une commande depuis le chat \"Aion\", faites précéder la commande d'un \".\". Ex: .dmg",
											"Durée log",

											"Afficher la durée du log", "Afficher les classes de base", "Affichage", 

											// Coutdown timer
											"Temps restant :","Scan démarré depuis : ", "<Timer non démarré>",
                                            "Compte à rebours : Il reste ", " sur les ", "<Pas de compte à rebours en cours>", 
											// Reset reminder
											"Ne pas demander de confirmation lors d'un reset", 
											// Timer reminder
											"Saisir le nombre de minutes à décompter :\nOption : 2 seuils d'alerte (ex: 20;10;5).", 
											"Démarrer compte à rebours", "Stopper le compte à rebours",

											// PvP filter
											"Filtre PvP", "activé", "désactivé", "Dans le rapport PvP / RvR, ne copier que la population", "Activer / Désactiver filtre PvP",
										    
											// Tag management
                                            "Gestion des marques", "Marquage des joueurs", "Liste des joueurs associés à cette marque", "Liste des marques assignés à ce joueur", "Veuillez saisir un nom !", 
											"Le nom comporte un caractère interdit.", "Impossible d'enregistrer (doublons non autorisés) !", "Impossible de supprimer une marque par défaut", 
											"Cette marque est utilisée par ce / ces joueurs :\n", "Souhaitez-vous tout de même supprimer cette marque ?",
											"Liste à associer", "Marquer ce joueur :", "Filtre par marque", "Selectionner filtre",

											// Tag list
											"Liste des marques", "Nom de la marque", "Personnaliser", "Couleur de fond", "Couleur de texte", "Alerte à la première détection", "Alerte mort détectée", "Alerte assassinat détecté", "Nom du joueur",

											// Copy DPS
											"Copier le DPS sur ce PJ/PNJ dans le presse-papier", 
											// Export
											"Exporter la liste",
											// Synthetic view
											"Afficher la vue synthétique",
											
											// Light view
											"Non transparent", "Régler la transparence de la vue",
											
											// RVR report
											// Overview
											"Analyse RvR détaillée",
											"Estimation Présence",
											// Summary
											"Transformation", "Répartition des transfo.  utilisées par faction", "Région Transfo.", 
											
												// Army
												"Gouverneur",
												"Commandant",
												"Grand Général",
												"Général",
												"Officier 5 étoiles",
												"Autres / Non Ident.",
												"Total Faction",
											
											"Double Transfo", "Région", 
											
											// Misc
											"Statistiques Diverses", "Première transfo.", "Dernière transfo.", "Le plus meurtrier", "Mort le plus souvent (Off5* ou +)", "Transfo. la plus courte",
											"Durée Moyenne Transfo.", "Nombre total de meurtres", "Click sur chiffre pour détails",

											// RvR time setup
											"Configuration des horaires RvR", "Lundi", "Mardi", "Mercredi", "Jeudi", "Vendredi", "Samedi",
											"Dimanche", "RvR du jour", "RvR d'hier", "Semaine précédente",
											"Valeurs par défaut", "Heure début", "Heure fin", 

											// Toolbox
											"Données en cours", "Copier Rapport Présence", "Copier Statistiques", "Off5+ mort le +", "Transfo la + courte", "Moy. Transfo"
								};

		/// <summary>
		/// Retourne la traduction en cours
		/// </summary>
		/// <param name="_ID">El ID de la tradction désirée</param>
		/// <returns>La traduction désirée</returns>
		public override string GetTraduction(short _ID)
		{
			// The only range rule is the array access itself: a negative _ID, or one equal to or
			// greater than arTraductions.Length, throws IndexOutOfRangeException instead of
			// returning a fallback. Text comes back exactly as written, including the space before
			// colons in entries such as "Invocation : ", the trailing spaces in "Piège de " and "
			// contre ", the literal "(xxx)" and any \n line breaks. Any substitution or trimming
			// is left to the caller.
			return arTraductions[_ID];
		}
	}
}
