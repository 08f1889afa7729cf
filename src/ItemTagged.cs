/*
 * Holds a named item's optional background and text colours and three alerts (first seen, death,
 * kill), each an on/off flag with a sound path, and converts them to and from one ';'-separated
 * line. GetFromString reads that line and IntoString writes the same layout, each alert as
 * 'flag|sound'. Both are virtual so a subclass can use a seventh field. PlaySound plays a given
 * path or a system sound.
 */
using System;
using System.Media;
using System.Windows.Forms;

namespace UltraAlraniaMeter
{
    public class ItemTagged
    {
        /// <summary>
        /// Positions of the ';'-separated fields in a serialized line; FIELD_TAGLIST is read only
        /// by TagConfigJoueur.
        /// </summary>
        public const int FIELD_NAME = 0;
        public const int FIELD_COLOR_FOND = 1;
        public const int FIELD_COLOR_TEXTE = 2;
        public const int FIELD_ALERT_FIRSTSEE = 3;
        public const int FIELD_ALERT_DIE = 4;
        public const int FIELD_ALERT_KILL = 5;
        public const int FIELD_TAGLIST = 6;



        public string Name { get; set; }
        public Boolean ActivateFirstSee { get; set; }
        public Boolean ActivateDie { get; set; }
        public Boolean ActivateKill { get; set; }
        public string SoundFirstSee { get; set; }
        public string SoundDie { get; set; }
        public string SoundKill { get; set; }
        /// <summary>
        /// Null means no colour and is serialized as 0.
        /// </summary>
        public System.Drawing.Color? CouleurFond { get; set; }
        public System.Drawing.Color? CouleurTexte { get; set; }

        public ItemTagged()
        {
            Name = "";
            ActivateFirstSee = false;
            ActivateDie = false;
            ActivateKill = false;
            SoundFirstSee = "";
            SoundDie = "";
            SoundKill = "";

            CouleurFond = null;
            CouleurTexte = null;
        }

        virtual public bool GetFromString(String _sFullLine)
        {
            // An empty line is accepted and leaves every property as it was.
            if (_sFullLine.Length == 0)
                return true;

            char[] spliteur = { ';' };
            char[] spliteur2 = { '|' };
            string[] tbString = _sFullLine.Split(spliteur);
            if (tbString.Length == 0)
                return false;

            Name = tbString[FIELD_NAME];

            try
            {
                // A line with fewer than three fields sets only Name: "Alliés" gives one field, so
                // the colours and alerts keep their values.
                if ( tbString.Length >= 3 )
		        {
                    int iCoul;
                    iCoul = Convert.ToInt32(tbString[FIELD_COLOR_FOND]);
                    // 0 stands for no colour, so the property is left unchanged rather than set to
                    // a colour whose ARGB value is 0.
                    if (iCoul != 0)
                        CouleurFond = System.Drawing.Color.FromArgb(iCoul);

                    iCoul = Convert.ToInt32(tbString[FIELD_COLOR_TEXTE]);
                    if (iCoul != 0)
                        CouleurTexte = System.Drawing.Color.FromArgb(iCoul);

                    if (tbString.Length >= 6 )
                    {
                        // Each alert field holds 'flag|sound'. A field without '|' makes index 1
                        // throw, and the catch returns false. Properties assigned before the throw
                        // keep their new values.
                        string[] tbElmtFirstSee = tbString[FIELD_ALERT_FIRSTSEE].Split(spliteur2);
                        string[] tbElmtDie = tbString[FIELD_ALERT_DIE].Split(spliteur2);
                        string[] tbElmtKill = tbString[FIELD_ALERT_KILL].Split(spliteur2);

                        // 1er element = activation de l'alerte
                        ActivateFirstSee = tbElmtFirstSee[0] == "1";
                        ActivateDie = tbElmtDie[0] == "1";
                        ActivateKill = tbElmtKill[0] == "1";

                        // 2eme element = nom du fichier son jouer
                        SoundFirstSee = tbElmtFirstSee[1];
                        SoundDie = tbElmtDie[1];
                        SoundKill = tbElmtKill[1];
                    }
                }
            }
            catch
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Writes ten slots with an empty tenth. A TagObj named Groupe with no colours and no
        /// alerts gives "Groupe;0;0;0|;0|;0|;", which GetFromString reads back to the same values.
        /// </summary>
        virtual public String IntoString()
        {
            return String.Format("{0};{1};{2};{3}|{4};{5}|{6};{7}|{8};{9}",
                                        Name,
                                        CouleurFond == null ? "0" : CouleurFond.Value.ToArgb().ToString(),
                                        CouleurTexte == null ? "0" : CouleurTexte.Value.ToArgb().ToString(),
                                        ActivateFirstSee ? "1" : "0",
                                        SoundFirstSee,
                                        ActivateDie ? "1" : "0",
                                        SoundDie,
                                        ActivateKill ? "1" : "0",
                                        SoundKill,
                                        "" );
        }

        /// <summary>
        /// An empty path plays the Asterisk system sound. Any exception from creating or starting
        /// the player plays Hand instead, so a bad file does not throw.
        /// </summary>
        public static void PlaySound(string _sPath)
        {
            if (_sPath.Length == 0)
            {
                SystemSounds.Asterisk.Play();
            }
            else
            {
                try
                {
                    System.Media.SoundPlayer player = new System.Media.SoundPlayer(_sPath);
                    player.Play();
                }
                catch
                {
                    SystemSounds.Hand.Play();
                }
            }
        }

        public override string ToString()
        {
            return Name;
        }



    }
}
