/*
 * Skill holds one row of a skill table (id, name, class code) and maps the class code to a Classe.
 * The static helpers look up a skill by name, map classes to images and image-list indexes, and
 * test class grouping. The table and labels come from SkillStatic, a Skill subclass instance that
 * overrides the virtual methods. SkillStatic must be assigned before GetSkill or CheckSize is
 * called, since both call through it.
 */
namespace UltraAlraniaMeter
{
    using System;
    using System.Collections;
    using System.Drawing;
    using System.Windows.Forms;
    using UltraAlraniaMeter.Properties;

    public class Skill : IComparable
    {

        private string m_sID;
        private string m_sSkillName;
        private Classe m_classe;

        /// <summary>
        /// Only the first two letters of the class code, uppercased, decide the class, and only
        /// when the code is longer than two characters. For example, "sorcier" gives 'S','O' and so
        /// Sorcier, and "Barde" gives Barde whatever its second letter is. Unmatched letters leave
        /// Inconnue.
        /// </summary>
        public Skill(string _sID,string _sSkillName,string _sClasse)
        {
            m_sID = _sID;

            m_sSkillName = _sSkillName;

            m_classe = Classe.Inconnue;

            if (_sClasse.Length > 2)
            {
                char _c1 = _sClasse.ToUpper()[0];
                char _c2 = _sClasse.ToUpper()[1];

                switch (_c1)
                {
                    // AE gives Aède, AS gives Assassin and AR gives Artiste. Any other second
                    // letter leaves Inconnue.
                    case 'A':
                        if (_c2 == 'E') m_classe = Classe.Aède;
                        else if (_c2 == 'S') m_classe = Classe.Assassin;
                        else if (_c2 == 'R') m_classe = Classe.Artiste;
                        break;
                    case 'B':
                        m_classe = Classe.Barde;
                        break;
                    case 'C':
                        m_classe = Classe.Clerc;
                        break;
                    case 'M':
                        m_classe = Classe.Mage;
                        break;
                    case 'I':
                        m_classe = Classe.Ingénieur;
                        break;
                    case 'T':
                        m_classe = Classe.Templier;
                        break;
                    case 'G':
                        if (_c2 == 'U') m_classe = Classe.Guerrier;
                        else if (_c2 == 'L') m_classe = Classe.Gladiateur;
                        break;
                    case 'P':
                        if (_c2 == 'I') m_classe = Classe.Pistolero;
                        else if (_c2 == 'R') m_classe = Classe.Prêtre;
                        break;
                    case 'E':
                        if (_c2 == 'T') m_classe = Classe.Ethertech;
                        else if (_c2 == 'C') m_classe = Classe.Eclaireur;
                        break;
                    case 'R':
                        m_classe = Classe.Rôdeur;
                        break;
                    case 'S':
                        if (_c2 == 'O') m_classe = Classe.Sorcier;
                        else if (_c2 == 'P') m_classe = Classe.Spiritualiste;
                        break;
                }
            }
        }

        public string SkillName
        {
            get { return m_sSkillName; }
        }

        public Classe ClassName
        {
            get { return m_classe; }
        }

        private static ArrayList g_arClasseImage = new ArrayList();

        /// <summary>
        /// Binary search on the name column. The table must be sorted by name in the same
        /// culture-sensitive order that string.CompareTo uses. Each hit returns a new Skill, and a
        /// miss returns null.
        /// </summary>
        public static Skill GetSkill(string _sSkillName)
        {
            string[][] _arSkills =SkillStatic.GetSkills();

            int _first = 0;
            int _last = _arSkills.Length - 1;
            int _iMid=0;

            // An empty table (_last = -1) and a one-row table (_last = 0) both skip the search and
            // return null.
            if (_last > 0)
            {
                while (_last >= _first)
                {
                    // With _first 0 and _last 9, _iMid is 4. If that row's name sorts after the
                    // target, the range narrows to 0 through 3.
                    _iMid = (_first + _last) / 2;

                    string[] _arRow = _arSkills[_iMid];

                    // Rows are laid out as id, name, class code, matching the constructor call
                    // below.
                    int _iCompare = _arRow[1].CompareTo(_sSkillName);

                    if (_iCompare > 0)
                    {
                        _last = _iMid - 1;
                    }
                    else if (_iCompare < 0)
                    {
                        _first = _iMid + 1;
                    }
                    else
                    {
                        return new Skill(_arRow[0], _arRow[1], _arRow[2]);
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Returns the resource image for each playable class. Any other value, such as Inconnue or
        /// PNJ, returns null.
        /// </summary>
        public static Image GetImageByClasse(Classe _classe)
        {
            switch (_classe)
            {
                case Classe.Aède:
                    return UltraAlraniaMeter.Properties.Resources.Aede;
                case Classe.Artiste:
                    return UltraAlraniaMeter.Properties.Resources.Artiste;
                case Classe.Assassin:
                    return UltraAlraniaMeter.Properties.Resources.Assassin;
                case Classe.Barde:
                    return UltraAlraniaMeter.Properties.Resources.Barde;
                case Classe.Clerc:
                    return UltraAlraniaMeter.Properties.Resources.Clerc;
                case Classe.Eclaireur:
                    return UltraAlraniaMeter.Properties.Resources.Eclaireur;
                case Classe.Ethertech:
                    return UltraAlraniaMeter.Properties.Resources.Ethertech;
                case Classe.Gladiateur:
                    return UltraAlraniaMeter.Properties.Resources.Gladiateur;
                case Classe.Guerrier:
                    return UltraAlraniaMeter.Properties.Resources.Guerrier;
                case Classe.Ingénieur:
                    return UltraAlraniaMeter.Properties.Resources.Ingenieur;
                case Classe.Mage:
                    return UltraAlraniaMeter.Properties.Resources.Mage;
                case Classe.Pistolero:
                    return UltraAlraniaMeter.Properties.Resources.Pistolero;
                case Classe.Prêtre:
                    return UltraAlraniaMeter.Properties.Resources.Pretre;
                case Classe.Rôdeur:
                    return UltraAlraniaMeter.Properties.Resources.Rodeur;
                case Classe.Sorcier:
                    return UltraAlraniaMeter.Properties.Resources.Sorcier;
                case Classe.Spiritualiste:
                    return UltraAlraniaMeter.Properties.Resources.Spiritualiste;
                case Classe.Templier:
                    return UltraAlraniaMeter.Properties.Resources.Templier;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Clears the list first so repeated calls do not duplicate images. GetImageIndexByClasse
        /// computes an index as the enum value minus one, so this add order must follow the Classe
        /// numbering. For example, Clerc at index 0 is reached only if Clerc has value 1.
        /// </summary>
        public static void LoadImages()
        {
            m_imageList.Images.Clear();

            m_imageList.Images.Add(UltraAlraniaMeter.Properties.Resources.Clerc);
            m_imageList.Images.Add(UltraAlraniaMeter.Properties.Resources.Aede);
            m_imageList.Images.Add(UltraAlraniaMeter.Properties.Resources.Rodeur);
            m_imageList.Images.Add(UltraAlraniaMeter.Properties.Resources.Assassin);
            m_imageList.Images.Add(UltraAlraniaMeter.Properties.Resources.Gladiateur);
            m_imageList.Images.Add(UltraAlraniaMeter.Properties.Resources.Templier);
            m_imageList.Images.Add(UltraAlraniaMeter.Properties.Resources.Pistolero);
            m_imageList.Images.Add(UltraAlraniaMeter.Properties.Resources.Ethertech);
            m_imageList.Images.Add(UltraAlraniaMeter.Properties.Resources.Sorcier);
            m_imageList.Images.Add(UltraAlraniaMeter.Properties.Resources.Spiritualiste);
            m_imageList.Images.Add(UltraAlraniaMeter.Properties.Resources.Barde);
            m_imageList.Images.Add(UltraAlraniaMeter.Properties.Resources.Pretre);
            m_imageList.Images.Add(UltraAlraniaMeter.Properties.Resources.Eclaireur);
            m_imageList.Images.Add(UltraAlraniaMeter.Properties.Resources.Guerrier);
            m_imageList.Images.Add(UltraAlraniaMeter.Properties.Resources.Ingenieur);
            m_imageList.Images.Add(UltraAlraniaMeter.Properties.Resources.Mage);
            m_imageList.Images.Add(UltraAlraniaMeter.Properties.Resources.Artiste);
        }

        public static int GetImageIndexByClasse(Classe _classe)
        {
            // PNJ has no image, so it returns -1.
            if (_classe == Classe.PNJ)
                return -1;
            else
                return ((int)_classe) - 1;
        }

        /// <summary>
        /// These are the classes other classes are grouped under.
        /// </summary>
        public static bool IsBaseClass(Classe _classe)
        {
            // These six are the classes IsCompatible accepts as a group head.
            switch (_classe)
            {
                case Classe.Artiste:
                case Classe.Eclaireur:
                case Classe.Guerrier:
                case Classe.Ingénieur:
                case Classe.Mage:
                case Classe.Prêtre:
                    return true;
            }

            return false;
        }

        public static bool IsPJClass(Classe _classe)
        {
            // True for every class other than Inconnue and PNJ.
            return _classe != Classe.Inconnue && _classe != Classe.PNJ;
        }

        public static ImageList GetImageList()
        {
            return m_imageList;
        }

        /// <summary>
        /// Shared list that stays empty until LoadImages fills it.
        /// </summary>
        private static ImageList m_imageList = new ImageList();

        #region IComparable Members

        /// <summary>
        /// CompareTo relies on this returning the skill name.
        /// </summary>
        public override string ToString()
        {
            return m_sSkillName;
        }

        /// <summary>
        /// Compares this name with obj.ToString(), so obj can be a Skill or a plain string. A null
        /// obj throws.
        /// </summary>
        public int CompareTo(object obj)
        {
            return m_sSkillName.CompareTo(obj.ToString());
        }

        #endregion

        /// <summary>
        /// Calls into SkillStatic and discards the table, so it throws if SkillStatic is still
        /// null.
        /// </summary>
        public static void CheckSize()
        {
            SkillStatic.GetSkills();
        }

        /// <summary>
        /// The argument order matters. The result is true when classe is baseClass or one of the
        /// classes grouped under it. For example IsCompatible(Barde, Artiste) is true, but
        /// IsCompatible(Artiste, Barde) is false.
        /// </summary>
        public static bool IsCompatible(Classe classe, Classe baseClass)
        {
            // Equal classes always match, even when neither is a group head. For example,
            // IsCompatible(Barde, Barde) is true.
            if (classe == baseClass)
                return true;

            // A baseClass that is not one of the six group heads falls through to false.
            switch (baseClass)
            {
                case Classe.Prêtre:
                    return classe == Classe.Clerc || classe == Classe.Aède;
                case Classe.Guerrier:
                    return classe == Classe.Gladiateur || classe == Classe.Templier;
                case Classe.Mage:
                    return classe == Classe.Sorcier || classe == Classe.Spiritualiste;
                case Classe.Ingénieur:
                    return classe == Classe.Pistolero || classe == Classe.Ethertech;
                case Classe.Artiste:
                    return classe == Classe.Barde;
                case Classe.Eclaireur:
                    return classe == Classe.Assassin || classe == Classe.Rôdeur;
            }

            return false;
        }

        /// <summary>
        /// Subclass instance that supplies the skill table and labels. GetSkill and CheckSize
        /// dereference it.
        /// </summary>
        public static Skill SkillStatic = null;

        /// <summary>
        /// The base returns null, so GetSkill would throw on its Length. A subclass must override
        /// this to supply rows.
        /// </summary>
        public virtual string[][] GetSkills()
        {
            return null;
        }

        /// <summary>
        /// Base defaults for labels, label lookup and IsGoldStone. These return an empty string,
        /// Inconnue and false until a subclass overrides them.
        /// </summary>
        public virtual string GetLabelByClasse(Classe _classe)
        {
            return "";
        }

        public virtual Classe GetClasseByLabel(string _sLabel)
        {
            return Classe.Inconnue;
        }

        public virtual bool IsGoldStone(string _sCompétence)
        {
            return false;
        }
    }
}
