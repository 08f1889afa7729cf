/*
 * Keeps a weekly schedule of seven named time windows, one per day from Monday to Sunday, and
 * reads and writes it in the RVR_CONFIG section of an ini file through Tools. The constructor
 * creates the days and then tries to load them all. If any day fails to parse, every day is reset
 * to hard-coded defaults.
 */
using System;

namespace UltraAlraniaMeter
{
    public class RvRConfig
    {
		public RvRDayConfig[] Days;
		private string[]      DaysSection;
		
		public RvRConfig()
		{
			DaysSection = new string[7] {"LUNDI", "MARDI", "MERCREDI", "JEUDI", "VENDREDI", "SAMEDI", "DIMANCHE"};
			Days	    = new RvRDayConfig[7];
			for(int i=0; i <7; i++)
			{
				// The index starts at Monday; RvRDayConfig shifts it so that index 6 becomes
				// DayOfWeek.Sunday.
				Days[i] = new RvRDayConfig(i);
			}
			if(!GetFromIni())
			{
				SetDefaultValue();
			}
			
			
		}
		
		public bool GetFromIni()
		{
			string sSetting   = "";
			for(int i=0; i <7; i++)
			{
				sSetting = Tools.GetPrivateProfileString("RVR_CONFIG", DaysSection[i], "");
				if(!Days[i].InitFromString(sSetting))
				{
					// Stops at the first bad day, and the constructor then overwrites every day
					// with defaults.
					return false;
				}
			}
			return true;
		}
		
		public void SetDefaultValue()
		{
			// lundi
			Days[0].Name       = "Katalam";
			// Only the time of day matters here, because ConvertToString saves just the time part.
			Days[0].HeureDébut = new DateTime(2015, 1, 1, 20, 55, 0);
			Days[0].HeureFin   = new DateTime(2015, 1, 1, 21, 40, 0);
			
			// mardi
			Days[1].Name       = "Abyss Sup.";
			Days[1].HeureDébut = new DateTime(2015, 1, 1, 20, 55, 0);
			Days[1].HeureFin   = new DateTime(2015, 1, 1, 21, 50, 0);
			
			// mercredi
			Days[2].Name       = "Ingisson / Gelkmaros";
			Days[2].HeureDébut = new DateTime(2015, 1, 1, 20, 55, 0);
			Days[2].HeureFin   = new DateTime(2015, 1, 1, 21, 40, 0);
			
			// jeudi
			Days[3].Name       = "Katalam";
			Days[3].HeureDébut = new DateTime(2015, 1, 1, 20, 55, 0);
			Days[3].HeureFin   = new DateTime(2015, 1, 1, 21, 40, 0);

			// vendredi
			Days[4].Name       = "Abyss Sup";
			Days[4].HeureDébut = new DateTime(2015, 1, 1, 20, 55, 0);
			Days[4].HeureFin   = new DateTime(2015, 1, 1, 21, 50, 0);
			
			// samedi
			Days[5].Name       =  "Ingisson / Gelkmaros";
			Days[5].HeureDébut = new DateTime(2015, 1, 1, 20, 55, 0);
			Days[5].HeureFin   = new DateTime(2015, 1, 1, 21, 40, 0);

			// dimanche
			Days[6].Name       = "Divine";
			Days[6].HeureDébut = new DateTime(2015, 1, 1, 20, 55, 0);
			Days[6].HeureFin   = new DateTime(2015, 1, 1, 21, 50, 0);
		}
		
		public void Save()
		{
			for(int i = 0; i < 7; i++)
			{
				Tools.WritePrivateProfileString("RVR_CONFIG", DaysSection[i], Days[i].ConvertToString());
			}
		}
	}
	
	public class RvRDayConfig
	{
		private string m_sName;
		
		public DayOfWeek Jour
		{
			get;
			set;
		}

		public string Name
		{
			get
			{
				return m_sName;
			}
			set
			{
				// A pipe is the field separator in ConvertToString, so a pipe in a name would
				// break the split in InitFromString.
				m_sName = value.Replace('|', ' ');
			}
			
		}
		public DateTime HeureDébut
		{
			get;
			set;
		}
		
		public DateTime HeureFin
		{
			get;
			set;
		}	
		
		public RvRDayConfig(int _iDay)
		{
			// For example, index 0 gives 1 (Monday) and index 6 gives 7, which wraps to 0
			// (Sunday).
			int iDay = _iDay+1; // sunday must be 0
			if((iDay >= 7) || (_iDay < 0))
			{
				iDay = 0;
			}
			Name         = "NotDefined";
			Jour         = (DayOfWeek)iDay;
			HeureDébut = (DateTime.Now);
			HeureFin   = (DateTime.Now);
		}
		
		public bool InitFromString(string _sData)
		{
			if(_sData.Length == 0)
			{
				return false;
			}
			
			char[]   vCar  = {'|'};
			string[] vStr  = _sData.Split(vCar);
			
			if(vStr.Length < 3)
  			{
  				return false;
  			}
			
			try
			{
				Name       = vStr[0];
				HeureDébut = Convert.ToDateTime(vStr[1]);
				HeureFin   = Convert.ToDateTime(vStr[2]);
				
				TimeSpan   tsDate = (HeureFin - HeureDébut);
				// For example, 20:55 to 21:40 is 45 minutes and passes, while an end before the
				// start, such as a window that crosses midnight, fails.
				if((tsDate.TotalMinutes > 0) && (tsDate.TotalHours < 24))
				{
					return true;
				}
				
			}
			catch
			{
				return false;
			}
			return false;
		}
		
		public string ConvertToString()
		{
			// The long time format follows the current culture, and Convert.ToDateTime reads it
			// back with that same culture.
			return String.Format("{0}|{1}|{2}", Name, HeureDébut.ToLongTimeString(), HeureFin.ToLongTimeString());
		}
	}
}
