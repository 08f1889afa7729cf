/*
 * Supplies the English user-interface text as one fixed array of strings that is read by numeric
 * ID. A single EnglishLanguage object is created lazily by Instance() on the first call and
 * returned on every later call. Callers then ask that object for text through GetTraduction(_ID),
 * which reads the entry at position _ID of its arTraductions array. Deriving from Language lets
 * this object be used wherever a Language is expected, with lookups dispatched to the override
 * below.
 */
namespace UltraAlraniaMeter
{
	using System;
	using System.Collections.Generic;

	/// <summary>
	/// The class holds no state beyond the singleton reference and the string table, and its only
	/// behaviour is the position lookup in GetTraduction. Adding a new piece of English text
	/// therefore means adding an entry to arTraductions, not adding members.
	/// </summary>
	public class EnglishLanguage : Language
	{
		#region Singleton

		/// <summary>
		/// Holds the one shared instance. It stays null until Instance() is first called and
		/// nothing in this class resets it afterwards, so every caller gets the same object and
		/// reads the same array.
		/// </summary>
		private static EnglishLanguage m_singleton;

		/// <summary>
		/// Making the constructor private stops code outside the class from writing new
		/// EnglishLanguage(). Instance() is therefore the only way to obtain an object, and
		/// m_singleton stays the only instance the class creates.
		/// </summary>
		private EnglishLanguage () { }

		/// <summary>
		/// Returns the shared object and builds it only on the first call. Later calls cost a null
		/// test and a field read, so callers can call Instance() each time they need text instead
		/// of caching the result.
		/// </summary>
		public static EnglishLanguage Instance()
		{
			// This null test is what makes creation lazy. On the first call m_singleton is null,
			// so a new object is built and stored. On every later call the test fails and the
			// stored object is reused.
			if (m_singleton == null)
				m_singleton = new EnglishLanguage ();
			
			// Both paths through the if leave m_singleton non-null at this point, so Instance()
			// does not return null.
			return m_singleton;
		}

		#endregion

		/// <summary>
		/// The string table is addressed only by position: an entry's ID is its zero-based place in
		/// this initializer. For example, the first row holds IDs 0 to 11, so "Summon: " is ID 0,
		/// "File" is ID 12 and "Exit" is ID 18. Inserting or removing an entry anywhere shifts the
		/// ID of every entry after it, which is why new text belongs at the end. The // group
		/// labels inside the braces are only comments and take no index.
		/// </summary>
		public string[] arTraductions = { "Summon: ", "<Unknown>", "<God Stones>", "Auto Attack", "Renvoi d'attaque", "Trap of ", "Attack Resonation", "Summon", "Protection", "Critical Hit", "Clement Mind Mantra IV", "Clement Mind Mantra IV",
										  "File", "Open a log file", "Save as …", "Locate the chat.log file", "Recent files", "Clean the recent files list", "Exit",
										  "Search", "Start the AlraniaMeter (real time search)", "Stop the AlraniaMeter (real time search)", "Reset", "Copy informations in the clipboard", "Do a search in the file within a date range", 
											"List of instance entrances", "Modify the max number of instance entrances to display", "Refresh the last instance entrances", "Réinitialize all instance entrances", 
										  "View", "Complete view", "Minimal view", "Set the window to foreground",
										  "Options", "Setup the IG commands", "Replace \"Me\" by …",  "List of PC / NPC to exclude from the final result", "List of nickname considered as being \"Me\"", "Heal Meter display", "Heal + Mana", "Heal", "Mana", "DPS Calculation mode", "Mean DPS", "Real DPS", 
											"Format of result to copy / paste", "Ignore this PC / NPC (temporarily)", "Ignore all NPC / unknown classes (temporarily)", "Do not ignore all NPC / unknown classes", "Always ignore this PC / NPC (DPS)", "Always ignore this PC / NPC (Damage taken)", "Consider this nickname as being \"Me\"",  
										  "Logs list", 
										  "My procs GS detail", "[No proc]",
										  "Compare this player with", "Select all players", "Display the share in ", 
										  "About this software", 
										  
										  // Strings for message boxes
									      "Nothing to save.",
										  "A search is already running. Please wait the end before starting another one.",
										  "Information",
										  "Search running …",
										  "Search done",
										  "Not searching.",

										  // Menu items for the result's submenu
										  "Damage inflicted", "Damage taken", "Heal given", "Death analysis", "Gains Kinah/XP/AP/Dice", "Relics", 

										  // Filter by area
										  "Filter by victim", "Filter by attacker", "Filter by target", "Filter by class",

										  // The list
										  "Display", "Skill", "Attacker", "Victim",  "Targe", "Rank", "Player", "% tot.", "Total Damage", "% damage", 

										  // Agregate columns
										  "Number", "Mean", "Crit. %", 

										  // Heal columns
										  "Player healed", "Heal", "% Heal",

										  // Death analysis
											"List of players killed / killers", "Nb Murders", "Nb Deaths", "Events list", "Events", "Death of …", "Actions before the death", 

										  // Filter by chat ID
											"Direction", "Log", 

										  // Gains & losses
											"Gain", "Expense", "Abyssal Points (AP)", "Glory Points (GP)", "Experience (EP)", "Details",
										  
										  // Relic managements
											"Roll of the dice", "Roll", "Gave up", "Won", "Lost", "Mean score", "Mean Won", "Mean Lost", "Calculation details",

										  // Search within a date range 
											"Search within a date range", "Do a search in the file",
											// Radio buttons
											"The past hour", "The x last minutes", "The x last hours", "Date range, from", "to",
											// Buttons
											"Cancel", "Search",

										  // INSTANCE Entrances
											"Instances", "Please enter the maximum number of entrances by instance to display: ", "Valid",

											// Search is running... Please wait !
											"Search is running … Please wait …", "minutes",

										  // IG commands
											"List of UKM commands",
											// Labels
											"Start", "Stop", "Reset", "Damage / DPS", "Damage taken", "Heal / Mana", "Relics",
											"Follow the command by _class for a detailed result by class (e.g.: dmg_barde)", 
											"Follow the command by _<number> to display the relics share (ex: rel_4)",
											"Other commands","Exclude NPC / unk. classes from the result",
											"Set UKM to foreground",
											// Buttons
											"Close", "Copy in the clipboard",

										  // Text for nickname input
											"Entering your nickname", "Please enter the nickname that should replace \"Me\" in all the lists / results :",

										  // UKM configuration
											"List of players / NPC to exclude from the statistics", 
											"Nickname / NPC", "Exclude from Damage inflicted", "Exclude from Damage taken", "New", "Add", "Remove",
											"List of players to consider as being \"Me\"", "Preview", "General",
											"Dislay name / version of the software", "Display the rank (1., 2., …)",
											"Thousand separator", "None", "Space", ". (Dot)", ", (Comma)", 
											"Separator between the players","Other:",
											"DPSMeter", "TankMeter",
											"Result format", "Mean not crit.", "Mean Crit.", "Min.", "Max.",
											"Comparison between 2 players",

										  // About
											"About Ultra AlraniaMeter",
											"Ultra AlraniaMeter (for Aion ©) is a software developped by a player for the players. It is free, free to distribute.",
											"Don't hesitate to send me your suggestions / remarks to contact@meter-tool.example ",
											"Last updates on the web site : http://www.meter-tool.example/ (or on the UKM Facebook)",

										  // misc text	
											"Error during the loading oof the file (or file not valid). Technical details: ", "Impossible to load the new instances list !", " -- All --", "The file was successfully saved.", "Impossible to save !", 
											"A search is already running. Please wait until the end before updating the reference file.",
    										"A search is already running. Please wait until the end before doing a modification.",
											"Number not valid, the previous number (xxx) was kept.",
											"Relic share", "Invalid number",
											"Cannot open a file while the search is not finished !",
											"Are you sure to want to empty the list of the recent files ?",
											"Nickname not valid (space not authorized).", "For the first use, please indicate where the chat.log file is located", 
											"Warning: The chat.log log was not located.\nThe real time search won't work.\nTo indicate where the file is located, go to the menu file / locate the chat.log file.",
											"Error", "Date:", "Version:", "About", 
											"AP Share",
											"<None>", "<Nobody>", "Magical damage effect ","The configured sound is not valid (default sound will be used).","Parse Error!",
											"Me", "Please select a date range that lasts less than 24h.", "Dates not valid",

											"Ancient Icon", "Ancient Seal", "Ancient Goblet", "Ancient crown", "Danuar relic", "lesser", "greater", "major",

											"Currently parsing ...", "Events analysis ...", "Please wait ...", "PvP / RvR : Estimate forces", "Loading ... Please wait ...",
											
                                            "Define the current window size as being the \"Minimal view\"", "Select your default faction", "Unknown", "Elyos", "Asmodian", 
											"Faction colors", "My faction", "Opposite faction",

											"Language of chat.log", "Language of UKM GUI",

											"Resist", "% Resist", "% Block", "% Dodge", "% Parry",
											"Do not take account of heal items",
											"Total", "% Mana", "Hour", "Choose the rate to apply", "Best of all", "Normal", "Tigraki", "Pandarung",
											
											"AP Gains", "Equiv AP", "Nb",

											"PvP / RvR Evaluation", "Update", "Damage / % taken",
											"Estimation of forces during the log searching.\nNote : the result shown correspond to the events that took place around you.",
											"Number of people", "Number of enemies killed", "Total damage on enemies", 
											"The", "No instance (please refresh the list)", "Please enter the number of players for the share of the relics:", "killed by ", "Death",

											"Unable to start, the chat.log file was not located.", "Information: Searching ...",
											"Unable to start, the chat.log file cannot be read.",
											"Information: Search over.",
											"Do you really want to cancel the current search ?",
											"Information: Not searching.",

											"Damage", "Damage/Mean DPS", "Damage/Real DPS",
											"% Damage Taken", "Damage Taken / %Total",		

											"Report PvP/RvR : ", "no PvP activity detected.", "of my faction", "of the other faction", "Presence of ", " against ", 
											"Total number of deaths : ", " of the side ", " (no death of ", "Noone is dead ;", "Only one death of the side ", " against only one death of the side ",
											" Total damage PvP : Elyos (", " Total damage PvP : My faction (", ") - The other faction (",
											"Your faction could not be detected with the logs.\nPlease enter your default faction in the options menu.",

											"No PvP activity was detected.", "Incorrect value", "There is nothing to save !", 
											"Select the location of the file to save", "The list was successfully exported.\nDo you want to open it ?",
											"Unable to open the file !", "Unable to save",
											
											"Loading data ...",

											"Use :",
											".start_timer 20 15 10\n20 = Countdown time\n15 = First warning (optional)\n10 = Last warning (optional)",
											"At each step, the information about the remaining time is copied in the clipboard.",
											"Countdown", "End signal :", "First warning :", "Last warning :", "Note: to call a command from the \"Aion\" chat,  precede the command by \".\". Ex: .dmg",
											"Log time",

											"Display the log time", "Display the base classes", "Display",

											// Coutdown timer
											"Time remaining:","Search started for : ", "<Search not started>",
                                            "Countdown : it remains ", " on ", "<No countdown started>", 
											// Reset reminder
											"Do not confirm after a reset", 
											// Timer reminder
											"Enter the number of minutes to count down:\nOption : 2 alert levels (ex: 20;10;5).", 
											"Start the countdown", "Stop the countdown",

											// PvP filter
											"PvP filter", "enabled", "disabled", "In the PvP / RvR report, only copy population", "Activate / Deactivate PvP filter",

											// Tag management
                                            "Tag management", "Player tags", "List of players linked to this tag", "List of tags linked to this player", "Please enter a name !", 
											"This name contains forbidden characters.", "Cannot save (duplicates not allowed) !", "Cannot remove a default tag",
											"This tag is used by these players :\n", "Do you really want to delete this tag ?",
											"List of links", "Tag this player :", "Filter by tag", "Select filter",

											// Tag list
											"Tag list", "Tag name", "Custom", "Background color", "Text color", "Alert - First detection", "Alert - Death detected", "Alert - Kill detected", "Player name",

											// Copy DPS
											"Copy the DPS on this PC/NPC in the clipboard", 
											// Export
											"Export the list",
											// Synthetic view
											"Display the synthetic view",
											
											// Light view
											"Not transparent", "Setup the transparency of the view",

											// RVR report
											// Overview
											"RvR analysis",
											"Estimated Attendance",
											// Summary
											"Transformation", "Apportionment of transfo.  used by faction", "Region Transfo.", 

												// Army
												"Governor",
												"Commander",
												"Great General",
												"General",
												"Army 5-Star Officer",
												"Other / Not Ident.",
												"Total Faction",

											"Double Transfo", "Region", 

											// Misc
											"Miscellaneous Statistics", "First transfo.", "Last transfo.", "Most Murderer", "Often died (Off5* or +)", "Shortest Transfo.",
											"Average duration Transfo.", "Total count kills", "Click on numbers for details",

											// RvR time setup
											"RvR time setup", "Monday", "Tuesday", "Wednesday", "Thursday", "Friday","Saturday", 
											"Sunday", "RvR of the day", "RvR of yesterday", "Previous week",
											"Default values", "Begin time", "End time", 

											// Toolbox
											"Current data", "Copy Attendance Report", "Copy Statistics", "Off5+ often dead", "Shortest Transfo", "Ave. Transfo"
	
								};

		/// <summary>
		/// Returns the current traduction
		/// </summary>
		/// <param name="_ID">El ID de la tradction désirée</param>
		/// <returns>La traduction désirée</returns>
		public override string GetTraduction(short _ID)
		{
			// The array access is the only range rule: an _ID below zero or at or beyond
			// arTraductions.Length throws IndexOutOfRangeException. The short ID widens to int for
			// indexing. The entry is returned exactly as stored, with no formatting. Leading or
			// trailing spaces, as in "Trap of " or " against ", the literal "(xxx)" text and the
			// \n line breaks all reach the caller unchanged.
			return arTraductions[_ID];
		}
	}
}
