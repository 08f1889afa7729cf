/*
 * Lets the user set how a results line for copy-paste is built: name and version, positions, the
 * thousands separator, the separator between players, and which values the DPS and tank meters
 * show. Every option control is wired to OptionChanged, which writes the choices to the
 * FORMAT_RESULT profile section and then rebuilds a preview from fixed sample rows. The Shown
 * handler loads the saved choices into the controls. Until it has finished, m_bWinLoaded stays
 * false, so the change events raised while loading save nothing. The static helpers read the
 * profile on every call, so the preview always uses the values just written.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace UltraAlraniaMeter
{
    /// <summary>
    /// Description résumée de FormatResultat.
    /// </summary>
    public class FormatResultat : System.Windows.Forms.Form
    {	
    	/// <summary>
    	/// Separator codes stored as integers in the profile. Aucun, espace, point and virgule are
    	/// the thousands choices; espace, virgule, slash and custom are the player-separator
    	/// choices.
    	/// </summary>
    	public const int SEPA_AUCUN				= 0;
    	public const int SEPA_ESPACE			= 1;
    	public const int SEPA_POINT				= 2;
    	public const int SEPA_VIRGULE			= 3;
    	public const int SEPA_SLASH				= 4;
    	public const int SEPA_CUSTOM			= 5;
    	// DPS OPTION
    	public const int OPTION_BOTH			= 0;
    	/// <summary>
    	/// Option codes shared by DPS_OPTION and TANK_OPTION. OPTION_OTHER means DPS for the DPS
    	/// meter and the percentage for the tank meter.
    	/// </summary>
    	public const int OPTION_DEGAT			= 1;
    	public const int OPTION_OTHER			= 2; // DPS ou %
    	// Données
    	ArrayList m_arExample; // {position, pseudo, degats, dps}
    	#region Autres
    	
    	/// <summary>
    	/// Stays false until FormatResultat_Shown has set every control; SaveOptions returns at
    	/// once while it is false.
    	/// </summary>
    	bool	m_bWinLoaded;
    	#endregion
    	#region Interface
    	#region Layout
    	/// <summary>
    	/// Variable nécessaire au concepteur.
    	/// </summary>
    	private IContainer components;
    	private CheckBox chk_nomVersion;
    	private GroupBox gpe_general;
    	private RadioButton opt_mill_aucun;
    	private Label lab_preview;
    	private RichTextBox txt_example;
    	private RadioButton opt_mill_virgule;
    	private RadioButton opt_mill_point;
    	private RadioButton opt_mill_espace;
    	private GroupBox gpe_separateur_millier;
    	private CheckBox chk_Position;
    	private GroupBox gpe_separateur_joueur;
    	private RadioButton opt_sepjou_virgul;
    	private RadioButton opt_sepjou_slash;
    	private TextBox txt_sepjou_custom;
    	private RadioButton opt_sepjou_custom;
    	private RadioButton opt_sepjou_espace;
    	private GroupBox gpe_DPS;
    	private RadioButton opt_DPS_DPS;
    	private RadioButton opt_DPS_degats;
    	private RadioButton opt_DPS_both;
    	private GroupBox gpe_Tank;
    	private RadioButton opt_tank_pourcent;
    	private RadioButton opt_tank_degats;
    	private RadioButton opt_tank_both;
    	private Button btn_fermer;
    	#endregion
    	#endregion
    	#region Init
    	public FormatResultat()
    	{
    		InitializeComponent();
    		
			// Sample rows for the preview. Each string array holds position, name, damage and DPS
			// at indexes 0 to 3, as RefreshExample reads them. Numbers stay as strings because
			// GetFormattedNumber inserts separators by character position.
			m_arExample = new ArrayList();
    		m_arExample.Add(new string[] {"1", "Pseudo1", "2332553", "2869"});
    		m_arExample.Add(new string[] {"2", "Pseudo2", "2118089", "2698"});
    		m_arExample.Add(new string[] {"3", "Pseudo3", "2102547", "2536"});
    		m_arExample.Add(new string[] {"4", "Pseudo12", "1869064", "3416"});
    		m_arExample.Add(new string[] {"5", "Pseudo4", "1802681", "2327"});
    		m_arExample.Add(new string[] {"6", "Pseudo5", "1545847", "2052"});
    		m_arExample.Add(new string[] {"7", "Pseudo6", "1450665", "2686"});
    		m_arExample.Add(new string[] {"8", "Pseudo7", "1389470", "2230"});
    		m_arExample.Add(new string[] {"9", "Pseudo8", "1315399", "1749"});
    		m_arExample.Add(new string[] {"10", "Pseudo9", "383049", "547"});
    		m_arExample.Add(new string[] {"11", "Pseudo10", "27730", "1205"});
    		m_arExample.Add(new string[] {"12", "Pseudo11", "105", "52"});
    		
			UpdateLanguageGUI();
    		
    	}
    	
    	/// <summary>
    	/// Replaces the designer's texts with translations from Language; the slash and "DPS"
    	/// labels are set as literals.
    	/// </summary>
    	public void UpdateLanguageGUI()
    	{
    		Text = Language.GetTrad(Language.IDS_FormatResult);
    		lab_preview.Text		= Language.GetTrad(Language.IDS_Aperçu);
    		gpe_general.Text		= Language.GetTrad(Language.IDS_Général);
    		chk_nomVersion.Text		= Language.GetTrad(Language.IDS_AffichierNomVersion);
    		chk_Position.Text		= Language.GetTrad(Language.IDS_AfficherPosition);
    		gpe_separateur_millier.Text = Language.GetTrad(Language.IDS_SéparateurMillier);
    		opt_mill_aucun.Text		= Language.GetTrad(Language.IDS_Aucun);
    		opt_mill_espace.Text	= Language.GetTrad(Language.IDS_Espace);
    		opt_mill_point.Text		= Language.GetTrad(Language.IDS_Point);
    		opt_mill_virgule.Text	= Language.GetTrad(Language.IDS_Virgule);
    		gpe_separateur_joueur.Text = Language.GetTrad(Language.IDS_SéparateurJoueur);
    		opt_sepjou_espace.Text	= Language.GetTrad(Language.IDS_Espace);
    		opt_sepjou_slash.Text	= "/";
    		opt_sepjou_virgul.Text	= Language.GetTrad(Language.IDS_Virgule);
    		opt_sepjou_custom.Text	= Language.GetTrad(Language.IDS_Autre);
    		gpe_DPS.Text			= Language.GetTrad(Language.IDS_DPSMeter);
    		opt_DPS_both.Text		= Language.GetTrad(Language.IDS_TabDégâtsDPS);
    		opt_DPS_degats.Text		= Language.GetTrad(Language.IDS_DamageInflicted);
    		opt_DPS_DPS.Text		= "DPS";
    		gpe_Tank.Text			= Language.GetTrad(Language.IDS_TankMeter);
    		opt_tank_both.Text		= Language.GetTrad(Language.IDS_DégâtsPercentTaken);
    		opt_tank_degats.Text	= Language.GetTrad(Language.IDS_TabDégâtsSubis);
    		opt_tank_pourcent.Text	= Language.GetTrad(Language.IDS_PrcentDamage);
    		btn_fermer.Text			= Language.GetTrad(Language.IDS_Close);
    	}
    	#endregion
    	#region Méthodes
    	/// <summary>
    	/// Builds the preview as a header followed by one entry per sample row. With the defaults
    	/// (name and version, positions, damage/DPS, comma thousands, space between players), the
    	/// first entry is "1.Pseudo1(2,332,553/2,869) ".
    	/// </summary>
    	public void RefreshExample()
    	{
    		// Ligne d'entête
    		string sLigne = "";
    		
    		// Nom et version
    		if (chk_nomVersion.Checked)
    			sLigne += "Ukm_v1.27 ";
    		
    		// Type de degats
    		if (opt_DPS_degats.Checked)
    			sLigne += Language.GetTrad(Language.IDS_Dégâts);
    		else if (opt_DPS_DPS.Checked)
    			sLigne += "DPS";
    		else /* both */
    			sLigne += Language.GetTrad(Language.IDS_DégâtsDPSMoyen);
    			
			// The colon separator is added whatever header options are chosen.
			sLigne += ": ";
    		
    		string sTmp = "";
    		
    		// Contenu
    		foreach (string[] ar in m_arExample)
    		{
    			// Reset for each row, so an unchecked position box leaves the entry starting with
    			// the name.
    			sTmp = "";
    			// Position
    			if (chk_Position.Checked)
    				sTmp = ar[0]+".";
    			
    			// Nom
    			sTmp += ar[1]+"(";
    			
    			// Dégâts
    			if (opt_DPS_degats.Checked || opt_DPS_both.Checked)
    			{
    				// Damage is shown for both the damage-only and the damage/DPS options; DPS is
    				// added after a slash only for the second.
    				sTmp += GetFormattedNumber(ar[2]);
    				if (opt_DPS_both.Checked)
    					sTmp += "/"+GetFormattedNumber(ar[3]);
    			}
    			else if (opt_DPS_DPS.Checked)
    			{
    				sTmp += GetFormattedNumber(ar[3]);
    			}
    			sTmp += ")";
    			
    			// Separateur
    			sTmp += GetFormatSeparateurJoueur();
    			
    			
    			// Taille max (limité à 254 caractères)
    			if ((sLigne.Length+sTmp.Length) >= Constantes.MAX_COPYPASTE_SIZE)
    				break;
    			
    			// An entry is appended only if it fits whole. The loop stops at the first entry
    			// that would bring the line to MAX_COPYPASTE_SIZE, so later, shorter entries are
    			// dropped too. The last entry kept still ends with its player separator.
    			sLigne += sTmp;
    		}
    		
    		// Setting the text replaces the designer's initial resource text.
    		txt_example.Text = sLigne;
    	}
    	#endregion
    	
    	/// <summary>
    	/// Writes every choice to the FORMAT_RESULT section. Radio groups are turned into the SEPA_
    	/// or OPTION_ codes that the static helpers and FormatResultat_Shown read back.
    	/// </summary>
    	private void SaveOptions()
    	{
    		if (m_bWinLoaded == false) return;
    		
    		Tools.WritePrivateProfileInt("FORMAT_RESULT", "NOMVERSION", (chk_nomVersion.Checked?1:0));
			Tools.WritePrivateProfileInt("FORMAT_RESULT", "POSITION", (chk_Position.Checked?1:0));
			
			// SEPA_AUCUN is written when none of the other thousands buttons is checked.
			int iSepa = FormatResultat.SEPA_AUCUN;
			if (opt_mill_espace.Checked)
				iSepa = FormatResultat.SEPA_ESPACE;
			else if (opt_mill_point.Checked)
				iSepa = FormatResultat.SEPA_POINT;
			else if (opt_mill_virgule.Checked)
				iSepa = FormatResultat.SEPA_VIRGULE;
				
			Tools.WritePrivateProfileInt("FORMAT_RESULT", "SEPARATEUR_MILLE", iSepa);
			
			// Joueurs
			iSepa = FormatResultat.SEPA_ESPACE;
			// Stays empty unless the custom option is chosen, so an empty value is written for the
			// other choices.
			string sCustomSepa = "";
			if (opt_sepjou_slash.Checked)
				iSepa = FormatResultat.SEPA_SLASH;
			else if (opt_sepjou_virgul.Checked)
				iSepa = FormatResultat.SEPA_VIRGULE;
			else if(opt_sepjou_custom.Checked)
			{
				iSepa = FormatResultat.SEPA_CUSTOM;
				sCustomSepa = txt_sepjou_custom.Text;
				// Custom text is cut to four characters, e.g. "abcdef" becomes "abcd"; an empty
				// box is stored as a single space.
				if (sCustomSepa.Length > 4)
					sCustomSepa = sCustomSepa.Substring(0, 4);
    			else if (sCustomSepa.Length == 0)
    				sCustomSepa = " ";
			}
			
			Tools.WritePrivateProfileInt("FORMAT_RESULT", "SEPARATEUR_JOUEUR", iSepa);
			// Spaces are stored as the "<space>" marker. GetFormatSeparateurJoueur and
			// FormatResultat_Shown turn it back into a space when reading.
			sCustomSepa = sCustomSepa.Replace(" ", "<space>");
			Tools.WritePrivateProfileString("FORMAT_RESULT", "CUSTOM_SEPA", sCustomSepa);
			
			
			// DPS
			int iOption = FormatResultat.OPTION_BOTH;
			// Damage-only maps to OPTION_DEGAT, DPS-only to OPTION_OTHER, and anything else to
			// OPTION_BOTH.
			if (opt_DPS_degats.Checked)
				iOption = FormatResultat.OPTION_DEGAT;
			else if (opt_DPS_DPS.Checked)
				iOption = FormatResultat.OPTION_OTHER;
			Tools.WritePrivateProfileInt("FORMAT_RESULT", "DPS_OPTION", iOption);
				
			// Tank
			iOption = FormatResultat.OPTION_BOTH;
			// Same mapping for the tank meter, where OPTION_OTHER is the percentage option.
			if (opt_tank_degats.Checked)
				iOption = FormatResultat.OPTION_DEGAT;
			else if (opt_tank_pourcent.Checked)
				iOption = FormatResultat.OPTION_OTHER;
			Tools.WritePrivateProfileInt("FORMAT_RESULT", "TANK_OPTION", iOption);
    	}
    	
    	#region Events
    	/// <summary>
    	/// Saving must come first, because RefreshExample formats through static helpers that read
    	/// the profile. Switching a radio button raises CheckedChanged on both the old and the new
    	/// button, so this runs twice per switch. Typing in the custom box triggers it through
    	/// TextChanged.
    	/// </summary>
    	private void OptionChanged(object sender, EventArgs e)
    	{
    		SaveOptions();
    		// The custom text box can only be edited while its radio button is checked.
    		txt_sepjou_custom.Enabled = opt_sepjou_custom.Checked;
    		RefreshExample();
    	}


    	private void btn_fermer_Click(object sender, EventArgs e)
    	{
    		this.Close();
    	}
    	#endregion
    	#region STATIC
    	/// <summary>
    	/// Returns the number unchanged if it is under four characters, if the separator is
    	/// SEPA_AUCUN, or if the stored code is unknown; a missing key means comma. Separators are
    	/// inserted from the right, so each insertion point further left keeps its index. For
    	/// "1234567890" (length 10), insertions at 7, 4 and 1 give "1,234,567,890". Digits beyond
    	/// twelve get no further separator.
    	/// </summary>
    	public static string GetFormattedNumber(string _sNumber)
    	{
    		if (_sNumber.Length < 4)
    			return _sNumber;
    			
    		string sSepa = ",";
    		// millier
			int iTypeSepaMillier = Tools.GetPrivateProfileInt("FORMAT_RESULT", "SEPARATEUR_MILLE", FormatResultat.SEPA_VIRGULE);
			switch (iTypeSepaMillier)
			{
				case SEPA_AUCUN:	return _sNumber;
				case SEPA_POINT:	sSepa = "."; break;
				case SEPA_VIRGULE:	sSepa = ","; break;
				case SEPA_ESPACE:	sSepa = " "; break;
				default:			return _sNumber;
			}
			
			string sToReturn = _sNumber;
			int iLen = _sNumber.Length;
			if (iLen > 3)
				sToReturn = sToReturn.Insert(iLen-3, sSepa);
				
			if (iLen > 6)
				sToReturn = sToReturn.Insert(iLen-6, sSepa);
				
			if (iLen > 9)
				sToReturn = sToReturn.Insert(iLen-9, sSepa);
				
    		return sToReturn;
    	}
    	
    	public static string GetFormatSeparateurJoueur()
    	{
			// A missing key means space; any unknown code also ends in the default branch and
			// gives a space.
			int iTypeSepaJoueur = Tools.GetPrivateProfileInt("FORMAT_RESULT", "SEPARATEUR_JOUEUR", SEPA_ESPACE);
			string sCustomSepa = Tools.GetPrivateProfileString("FORMAT_RESULT", "CUSTOM_SEPA", " ");
			sCustomSepa = sCustomSepa.Replace("<space>", " ");
			
			switch (iTypeSepaJoueur)
			{
				case SEPA_SLASH:	return "/";
				case SEPA_VIRGULE:	return ",";
				case SEPA_CUSTOM:
					if (sCustomSepa.Length == 0)
						return " ";
					
					// Cut to four characters again, since the profile value is read as stored.
					if (sCustomSepa.Length > 4)
						sCustomSepa = sCustomSepa.Substring(0, 4);
					
					return sCustomSepa;
				default:			return " ";
			}
    	}
    	#endregion

    	/// <summary>
    	/// Loads the saved options into the controls. Missing keys default to name and version
    	/// shown, positions shown, comma thousands, space between players, and damage/DPS on both
    	/// meters.
    	/// </summary>
    	private void FormatResultat_Shown(object sender, EventArgs e)
    	{
    		// Load options
			chk_nomVersion.Checked		= (Tools.GetPrivateProfileInt("FORMAT_RESULT", "NOMVERSION", 1)!=0);
			chk_Position.Checked		= (Tools.GetPrivateProfileInt("FORMAT_RESULT", "POSITION", 1)!=0);
			
			int iSepa = Tools.GetPrivateProfileInt("FORMAT_RESULT", "SEPARATEUR_MILLE", FormatResultat.SEPA_VIRGULE); // Virgule par défaut
			opt_mill_aucun.Checked	= (iSepa == FormatResultat.SEPA_AUCUN);
			opt_mill_espace.Checked	= (iSepa == FormatResultat.SEPA_ESPACE);
			opt_mill_point.Checked	= (iSepa == FormatResultat.SEPA_POINT);
			// Any thousands code other than aucun, espace or point selects the comma button.
			opt_mill_virgule.Checked= (iSepa == FormatResultat.SEPA_VIRGULE
										|| (iSepa != FormatResultat.SEPA_AUCUN && iSepa != FormatResultat.SEPA_ESPACE && iSepa != FormatResultat.SEPA_POINT)); // au cas où la valeur serait foireuse
										
			// Joueurs 
			iSepa = Tools.GetPrivateProfileInt("FORMAT_RESULT", "SEPARATEUR_JOUEUR", FormatResultat.SEPA_ESPACE);
			// Any player code other than slash, virgule or custom selects the space button.
			opt_sepjou_espace.Checked	= (iSepa == FormatResultat.SEPA_ESPACE
										|| (iSepa != FormatResultat.SEPA_SLASH && iSepa != FormatResultat.SEPA_VIRGULE && iSepa != FormatResultat.SEPA_CUSTOM));
			opt_sepjou_slash.Checked	= (iSepa == FormatResultat.SEPA_SLASH);
			opt_sepjou_virgul.Checked	= (iSepa == FormatResultat.SEPA_VIRGULE);
			opt_sepjou_custom.Checked	= (iSepa == FormatResultat.SEPA_CUSTOM);
			string sCustomSepa = Tools.GetPrivateProfileString("FORMAT_RESULT", "CUSTOM_SEPA", " ");
			sCustomSepa = sCustomSepa.Replace("<space>", " ");
			if (sCustomSepa.Length > 4)
				sCustomSepa = sCustomSepa.Substring(0, 4);
			txt_sepjou_custom.Text = sCustomSepa;
			// Matches OptionChanged, so the box is only editable when the custom option was loaded
			// as selected.
			txt_sepjou_custom.Enabled = opt_sepjou_custom.Checked;
			
			// DPS
			int iOption = Tools.GetPrivateProfileInt("FORMAT_RESULT", "DPS_OPTION", FormatResultat.OPTION_BOTH);
			// Any DPS code other than the two single-value options selects damage/DPS; the tank
			// group below follows the same rule.
			opt_DPS_both.Checked	= (iOption != FormatResultat.OPTION_DEGAT && iOption != FormatResultat.OPTION_OTHER);
			opt_DPS_degats.Checked 	= (iOption == FormatResultat.OPTION_DEGAT);
			opt_DPS_DPS.Checked		= (iOption == FormatResultat.OPTION_OTHER);
			
			// Tank
			iOption = Tools.GetPrivateProfileInt("FORMAT_RESULT", "TANK_OPTION", FormatResultat.OPTION_BOTH);
			opt_tank_both.Checked		= (iOption != FormatResultat.OPTION_DEGAT && iOption != FormatResultat.OPTION_OTHER);
			opt_tank_degats.Checked 	= (iOption == FormatResultat.OPTION_DEGAT);
			opt_tank_pourcent.Checked	= (iOption == FormatResultat.OPTION_OTHER);
			
			// Set only after all controls are filled, so the saves triggered above were skipped; a
			// single refresh then shows the loaded format.
			m_bWinLoaded = true;
			RefreshExample();
    	}
    	#region Interface Code généré par le Concepteur Windows Forms

    	/// <summary>
    	/// Nettoyage des ressources utilisées.
    	/// </summary>
    	protected override void Dispose( bool disposing )
    	{
    		// Releases the designer's component container, if one was created, before the base
    		// form cleanup.
    		if( disposing && components != null )
    		{
    			components.Dispose();
    		}
    		base.Dispose( disposing );
    	}
    	
    	/// <summary>
    	/// Méthode requise pour la prise en charge du concepteur - ne pas modifier
    	/// le contenu de cette méthode dans l'éditeur de code.
    	/// </summary>
    	private void InitializeComponent()
    	{
    		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormatResultat));
    		this.chk_nomVersion = new System.Windows.Forms.CheckBox();
    		this.gpe_general = new System.Windows.Forms.GroupBox();
    		this.gpe_separateur_joueur = new System.Windows.Forms.GroupBox();
    		this.opt_sepjou_virgul = new System.Windows.Forms.RadioButton();
    		this.opt_sepjou_slash = new System.Windows.Forms.RadioButton();
    		this.txt_sepjou_custom = new System.Windows.Forms.TextBox();
    		this.opt_sepjou_custom = new System.Windows.Forms.RadioButton();
    		this.opt_sepjou_espace = new System.Windows.Forms.RadioButton();
    		this.gpe_separateur_millier = new System.Windows.Forms.GroupBox();
    		this.opt_mill_virgule = new System.Windows.Forms.RadioButton();
    		this.opt_mill_point = new System.Windows.Forms.RadioButton();
    		this.opt_mill_espace = new System.Windows.Forms.RadioButton();
    		this.opt_mill_aucun = new System.Windows.Forms.RadioButton();
    		this.chk_Position = new System.Windows.Forms.CheckBox();
    		this.lab_preview = new System.Windows.Forms.Label();
    		this.txt_example = new System.Windows.Forms.RichTextBox();
    		this.gpe_DPS = new System.Windows.Forms.GroupBox();
    		this.opt_DPS_DPS = new System.Windows.Forms.RadioButton();
    		this.opt_DPS_degats = new System.Windows.Forms.RadioButton();
    		this.opt_DPS_both = new System.Windows.Forms.RadioButton();
    		this.gpe_Tank = new System.Windows.Forms.GroupBox();
    		this.opt_tank_pourcent = new System.Windows.Forms.RadioButton();
    		this.opt_tank_degats = new System.Windows.Forms.RadioButton();
    		this.opt_tank_both = new System.Windows.Forms.RadioButton();
    		this.btn_fermer = new System.Windows.Forms.Button();
    		this.gpe_general.SuspendLayout();
    		this.gpe_separateur_joueur.SuspendLayout();
    		this.gpe_separateur_millier.SuspendLayout();
    		this.gpe_DPS.SuspendLayout();
    		this.gpe_Tank.SuspendLayout();
    		this.SuspendLayout();
    		// 
    		// chk_nomVersion
    		// 
    		this.chk_nomVersion.AutoSize = true;
    		this.chk_nomVersion.Checked = true;
    		this.chk_nomVersion.CheckState = System.Windows.Forms.CheckState.Checked;
    		this.chk_nomVersion.Location = new System.Drawing.Point(19, 31);
    		this.chk_nomVersion.Name = "chk_nomVersion";
    		this.chk_nomVersion.Size = new System.Drawing.Size(253, 20);
    		this.chk_nomVersion.TabIndex = 0;
    		this.chk_nomVersion.Text = "Afficher le nom et la version du logiciel";
    		this.chk_nomVersion.UseVisualStyleBackColor = true;
    		this.chk_nomVersion.CheckedChanged += new System.EventHandler(this.OptionChanged);
    		// 
    		// gpe_general
    		// 
    		this.gpe_general.Controls.Add(this.gpe_separateur_joueur);
    		this.gpe_general.Controls.Add(this.gpe_separateur_millier);
    		this.gpe_general.Controls.Add(this.chk_Position);
    		this.gpe_general.Controls.Add(this.chk_nomVersion);
    		this.gpe_general.Location = new System.Drawing.Point(33, 96);
    		this.gpe_general.Name = "gpe_general";
    		this.gpe_general.Size = new System.Drawing.Size(417, 228);
    		this.gpe_general.TabIndex = 1;
    		this.gpe_general.TabStop = false;
    		this.gpe_general.Text = "Général";
    		// 
    		// gpe_separateur_joueur
    		// 
    		this.gpe_separateur_joueur.Controls.Add(this.opt_sepjou_virgul);
    		this.gpe_separateur_joueur.Controls.Add(this.opt_sepjou_slash);
    		this.gpe_separateur_joueur.Controls.Add(this.txt_sepjou_custom);
    		this.gpe_separateur_joueur.Controls.Add(this.opt_sepjou_custom);
    		this.gpe_separateur_joueur.Controls.Add(this.opt_sepjou_espace);
    		this.gpe_separateur_joueur.Location = new System.Drawing.Point(19, 146);
    		this.gpe_separateur_joueur.Name = "gpe_separateur_joueur";
    		this.gpe_separateur_joueur.Size = new System.Drawing.Size(375, 57);
    		this.gpe_separateur_joueur.TabIndex = 8;
    		this.gpe_separateur_joueur.TabStop = false;
    		this.gpe_separateur_joueur.Text = "Séparateur entre les joueurs";
    		// 
    		// opt_sepjou_virgul
    		// 
    		this.opt_sepjou_virgul.AutoSize = true;
    		this.opt_sepjou_virgul.Location = new System.Drawing.Point(132, 23);
    		this.opt_sepjou_virgul.Name = "opt_sepjou_virgul";
    		this.opt_sepjou_virgul.Size = new System.Drawing.Size(82, 20);
    		this.opt_sepjou_virgul.TabIndex = 7;
    		this.opt_sepjou_virgul.Text = ", (Virgule)";
    		this.opt_sepjou_virgul.UseVisualStyleBackColor = true;
    		this.opt_sepjou_virgul.CheckedChanged += new System.EventHandler(this.OptionChanged);
    		// 
    		// opt_sepjou_slash
    		// 
    		this.opt_sepjou_slash.AutoSize = true;
    		this.opt_sepjou_slash.Location = new System.Drawing.Point(96, 23);
    		this.opt_sepjou_slash.Name = "opt_sepjou_slash";
    		this.opt_sepjou_slash.Size = new System.Drawing.Size(30, 20);
    		this.opt_sepjou_slash.TabIndex = 6;
    		this.opt_sepjou_slash.Text = "/";
    		this.opt_sepjou_slash.UseVisualStyleBackColor = true;
    		this.opt_sepjou_slash.CheckedChanged += new System.EventHandler(this.OptionChanged);
    		// 
    		// txt_sepjou_custom
    		// 
    		this.txt_sepjou_custom.Location = new System.Drawing.Point(286, 22);
    		this.txt_sepjou_custom.Name = "txt_sepjou_custom";
    		this.txt_sepjou_custom.Size = new System.Drawing.Size(73, 22);
    		this.txt_sepjou_custom.TabIndex = 5;
    		this.txt_sepjou_custom.TextChanged += new System.EventHandler(this.OptionChanged);
    		// 
    		// opt_sepjou_custom
    		// 
    		this.opt_sepjou_custom.AutoSize = true;
    		this.opt_sepjou_custom.Location = new System.Drawing.Point(220, 23);
    		this.opt_sepjou_custom.Name = "opt_sepjou_custom";
    		this.opt_sepjou_custom.Size = new System.Drawing.Size(60, 20);
    		this.opt_sepjou_custom.TabIndex = 4;
    		this.opt_sepjou_custom.Text = "Autre:";
    		this.opt_sepjou_custom.UseVisualStyleBackColor = true;
    		this.opt_sepjou_custom.CheckedChanged += new System.EventHandler(this.OptionChanged);
    		// 
    		// opt_sepjou_espace
    		// 
    		this.opt_sepjou_espace.AutoSize = true;
    		this.opt_sepjou_espace.Checked = true;
    		this.opt_sepjou_espace.Location = new System.Drawing.Point(17, 23);
    		this.opt_sepjou_espace.Name = "opt_sepjou_espace";
    		this.opt_sepjou_espace.Size = new System.Drawing.Size(73, 20);
    		this.opt_sepjou_espace.TabIndex = 1;
    		this.opt_sepjou_espace.TabStop = true;
    		this.opt_sepjou_espace.Text = "Espace";
    		this.opt_sepjou_espace.UseVisualStyleBackColor = true;
    		this.opt_sepjou_espace.CheckedChanged += new System.EventHandler(this.OptionChanged);
    		// 
    		// gpe_separateur_millier
    		// 
    		this.gpe_separateur_millier.Controls.Add(this.opt_mill_virgule);
    		this.gpe_separateur_millier.Controls.Add(this.opt_mill_point);
    		this.gpe_separateur_millier.Controls.Add(this.opt_mill_espace);
    		this.gpe_separateur_millier.Controls.Add(this.opt_mill_aucun);
    		this.gpe_separateur_millier.Location = new System.Drawing.Point(19, 83);
    		this.gpe_separateur_millier.Name = "gpe_separateur_millier";
    		this.gpe_separateur_millier.Size = new System.Drawing.Size(375, 57);
    		this.gpe_separateur_millier.TabIndex = 7;
    		this.gpe_separateur_millier.TabStop = false;
    		this.gpe_separateur_millier.Text = "Séparateur des millers";
    		// 
    		// opt_mill_virgule
    		// 
    		this.opt_mill_virgule.AutoSize = true;
    		this.opt_mill_virgule.Location = new System.Drawing.Point(241, 23);
    		this.opt_mill_virgule.Name = "opt_mill_virgule";
    		this.opt_mill_virgule.Size = new System.Drawing.Size(82, 20);
    		this.opt_mill_virgule.TabIndex = 6;
    		this.opt_mill_virgule.Text = ", (Virgule)";
    		this.opt_mill_virgule.UseVisualStyleBackColor = true;
    		this.opt_mill_virgule.CheckedChanged += new System.EventHandler(this.OptionChanged);
    		// 
    		// opt_mill_point
    		// 
    		this.opt_mill_point.AutoSize = true;
    		this.opt_mill_point.Location = new System.Drawing.Point(165, 23);
    		this.opt_mill_point.Name = "opt_mill_point";
    		this.opt_mill_point.Size = new System.Drawing.Size(70, 20);
    		this.opt_mill_point.TabIndex = 5;
    		this.opt_mill_point.Text = ". (Point)";
    		this.opt_mill_point.UseVisualStyleBackColor = true;
    		this.opt_mill_point.CheckedChanged += new System.EventHandler(this.OptionChanged);
    		// 
    		// opt_mill_espace
    		// 
    		this.opt_mill_espace.AutoSize = true;
    		this.opt_mill_espace.Location = new System.Drawing.Point(86, 23);
    		this.opt_mill_espace.Name = "opt_mill_espace";
    		this.opt_mill_espace.Size = new System.Drawing.Size(73, 20);
    		this.opt_mill_espace.TabIndex = 4;
    		this.opt_mill_espace.Text = "Espace";
    		this.opt_mill_espace.UseVisualStyleBackColor = true;
    		this.opt_mill_espace.CheckedChanged += new System.EventHandler(this.OptionChanged);
    		// 
    		// opt_mill_aucun
    		// 
    		this.opt_mill_aucun.AutoSize = true;
    		this.opt_mill_aucun.Checked = true;
    		this.opt_mill_aucun.Location = new System.Drawing.Point(17, 23);
    		this.opt_mill_aucun.Name = "opt_mill_aucun";
    		this.opt_mill_aucun.Size = new System.Drawing.Size(63, 20);
    		this.opt_mill_aucun.TabIndex = 1;
    		this.opt_mill_aucun.TabStop = true;
    		this.opt_mill_aucun.Text = "Aucun";
    		this.opt_mill_aucun.UseVisualStyleBackColor = true;
    		this.opt_mill_aucun.CheckedChanged += new System.EventHandler(this.OptionChanged);
    		// 
    		// chk_Position
    		// 
    		this.chk_Position.AutoSize = true;
    		this.chk_Position.Checked = true;
    		this.chk_Position.CheckState = System.Windows.Forms.CheckState.Checked;
    		this.chk_Position.Location = new System.Drawing.Point(19, 57);
    		this.chk_Position.Name = "chk_Position";
    		this.chk_Position.Size = new System.Drawing.Size(187, 20);
    		this.chk_Position.TabIndex = 4;
    		this.chk_Position.Text = "Afficher la position (1., 2., ...)";
    		this.chk_Position.UseVisualStyleBackColor = true;
    		this.chk_Position.CheckedChanged += new System.EventHandler(this.OptionChanged);
    		// 
    		// lab_preview
    		// 
    		this.lab_preview.AutoSize = true;
    		this.lab_preview.Location = new System.Drawing.Point(30, 18);
    		this.lab_preview.Name = "lab_preview";
    		this.lab_preview.Size = new System.Drawing.Size(57, 16);
    		this.lab_preview.TabIndex = 2;
    		this.lab_preview.Text = "Aperçu :";
    		// 
    		// txt_example
    		// 
    		this.txt_example.BorderStyle = System.Windows.Forms.BorderStyle.None;
    		this.txt_example.Location = new System.Drawing.Point(33, 37);
    		this.txt_example.Name = "txt_example";
    		this.txt_example.Size = new System.Drawing.Size(584, 53);
    		this.txt_example.TabIndex = 3;
    		this.txt_example.Text = resources.GetString("txt_example.Text");
    		// 
    		// gpe_DPS
    		// 
    		this.gpe_DPS.Controls.Add(this.opt_DPS_DPS);
    		this.gpe_DPS.Controls.Add(this.opt_DPS_degats);
    		this.gpe_DPS.Controls.Add(this.opt_DPS_both);
    		this.gpe_DPS.Location = new System.Drawing.Point(456, 96);
    		this.gpe_DPS.Name = "gpe_DPS";
    		this.gpe_DPS.Size = new System.Drawing.Size(161, 111);
    		this.gpe_DPS.TabIndex = 4;
    		this.gpe_DPS.TabStop = false;
    		this.gpe_DPS.Text = "DPSMeter";
    		// 
    		// opt_DPS_DPS
    		// 
    		this.opt_DPS_DPS.AutoSize = true;
    		this.opt_DPS_DPS.Location = new System.Drawing.Point(23, 81);
    		this.opt_DPS_DPS.Name = "opt_DPS_DPS";
    		this.opt_DPS_DPS.Size = new System.Drawing.Size(54, 20);
    		this.opt_DPS_DPS.TabIndex = 2;
    		this.opt_DPS_DPS.Text = "DPS";
    		this.opt_DPS_DPS.UseVisualStyleBackColor = true;
    		this.opt_DPS_DPS.CheckedChanged += new System.EventHandler(this.OptionChanged);
    		// 
    		// opt_DPS_degats
    		// 
    		this.opt_DPS_degats.AutoSize = true;
    		this.opt_DPS_degats.Location = new System.Drawing.Point(23, 55);
    		this.opt_DPS_degats.Name = "opt_DPS_degats";
    		this.opt_DPS_degats.Size = new System.Drawing.Size(70, 20);
    		this.opt_DPS_degats.TabIndex = 1;
    		this.opt_DPS_degats.Text = "Dégâts";
    		this.opt_DPS_degats.UseVisualStyleBackColor = true;
    		this.opt_DPS_degats.CheckedChanged += new System.EventHandler(this.OptionChanged);
    		// 
    		// opt_DPS_both
    		// 
    		this.opt_DPS_both.AutoSize = true;
    		this.opt_DPS_both.Checked = true;
    		this.opt_DPS_both.Location = new System.Drawing.Point(23, 30);
    		this.opt_DPS_both.Name = "opt_DPS_both";
    		this.opt_DPS_both.Size = new System.Drawing.Size(108, 20);
    		this.opt_DPS_both.TabIndex = 0;
    		this.opt_DPS_both.TabStop = true;
    		this.opt_DPS_both.Text = "Dégâts / DPS";
    		this.opt_DPS_both.UseVisualStyleBackColor = true;
    		this.opt_DPS_both.CheckedChanged += new System.EventHandler(this.OptionChanged);
    		// 
    		// gpe_Tank
    		// 
    		this.gpe_Tank.Controls.Add(this.opt_tank_pourcent);
    		this.gpe_Tank.Controls.Add(this.opt_tank_degats);
    		this.gpe_Tank.Controls.Add(this.opt_tank_both);
    		this.gpe_Tank.Location = new System.Drawing.Point(456, 213);
    		this.gpe_Tank.Name = "gpe_Tank";
    		this.gpe_Tank.Size = new System.Drawing.Size(161, 111);
    		this.gpe_Tank.TabIndex = 5;
    		this.gpe_Tank.TabStop = false;
    		this.gpe_Tank.Text = "TankMeter";
    		// 
    		// opt_tank_pourcent
    		// 
    		this.opt_tank_pourcent.AutoSize = true;
    		this.opt_tank_pourcent.Location = new System.Drawing.Point(23, 81);
    		this.opt_tank_pourcent.Name = "opt_tank_pourcent";
    		this.opt_tank_pourcent.Size = new System.Drawing.Size(73, 20);
    		this.opt_tank_pourcent.TabIndex = 2;
    		this.opt_tank_pourcent.Text = "% subis";
    		this.opt_tank_pourcent.UseVisualStyleBackColor = true;
    		this.opt_tank_pourcent.CheckedChanged += new System.EventHandler(this.OptionChanged);
    		// 
    		// opt_tank_degats
    		// 
    		this.opt_tank_degats.AutoSize = true;
    		this.opt_tank_degats.Location = new System.Drawing.Point(23, 55);
    		this.opt_tank_degats.Name = "opt_tank_degats";
    		this.opt_tank_degats.Size = new System.Drawing.Size(70, 20);
    		this.opt_tank_degats.TabIndex = 1;
    		this.opt_tank_degats.Text = "Dégâts";
    		this.opt_tank_degats.UseVisualStyleBackColor = true;
    		this.opt_tank_degats.CheckedChanged += new System.EventHandler(this.OptionChanged);
    		// 
    		// opt_tank_both
    		// 
    		this.opt_tank_both.AutoSize = true;
    		this.opt_tank_both.Checked = true;
    		this.opt_tank_both.Location = new System.Drawing.Point(23, 30);
    		this.opt_tank_both.Name = "opt_tank_both";
    		this.opt_tank_both.Size = new System.Drawing.Size(127, 20);
    		this.opt_tank_both.TabIndex = 0;
    		this.opt_tank_both.TabStop = true;
    		this.opt_tank_both.Text = "Dégâts / % subis";
    		this.opt_tank_both.UseVisualStyleBackColor = true;
    		this.opt_tank_both.CheckedChanged += new System.EventHandler(this.OptionChanged);
    		// 
    		// btn_fermer
    		// 
    		this.btn_fermer.Location = new System.Drawing.Point(528, 335);
    		this.btn_fermer.Name = "btn_fermer";
    		this.btn_fermer.Size = new System.Drawing.Size(89, 29);
    		this.btn_fermer.TabIndex = 8;
    		this.btn_fermer.Text = "Fermer";
    		this.btn_fermer.UseVisualStyleBackColor = true;
    		this.btn_fermer.Click += new System.EventHandler(this.btn_fermer_Click);
    		// 
    		// FormatResultat
    		// 
    		this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
    		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
    		this.BackColor = System.Drawing.Color.Lavender;
    		this.ClientSize = new System.Drawing.Size(651, 383);
    		this.Controls.Add(this.btn_fermer);
    		this.Controls.Add(this.gpe_Tank);
    		this.Controls.Add(this.gpe_DPS);
    		this.Controls.Add(this.txt_example);
    		this.Controls.Add(this.lab_preview);
    		this.Controls.Add(this.gpe_general);
    		this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    		this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
    		this.Margin = new System.Windows.Forms.Padding(4);
    		this.MaximizeBox = false;
    		this.Name = "FormatResultat";
    		this.Text = "Format du résulat";
    		this.Shown += new System.EventHandler(this.FormatResultat_Shown);
    		this.gpe_general.ResumeLayout(false);
    		this.gpe_general.PerformLayout();
    		this.gpe_separateur_joueur.ResumeLayout(false);
    		this.gpe_separateur_joueur.PerformLayout();
    		this.gpe_separateur_millier.ResumeLayout(false);
    		this.gpe_separateur_millier.PerformLayout();
    		this.gpe_DPS.ResumeLayout(false);
    		this.gpe_DPS.PerformLayout();
    		this.gpe_Tank.ResumeLayout(false);
    		this.gpe_Tank.PerformLayout();
    		this.ResumeLayout(false);
    		this.PerformLayout();

    	}
    	#endregion
    }
}
