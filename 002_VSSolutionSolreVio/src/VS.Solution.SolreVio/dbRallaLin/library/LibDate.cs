using System.Net.Mail;
using System.Security.Permissions;
using System;
using System.Xml.XPath;


namespace RallaLin.library
{
	internal static class LibDate
	{
		//=============================================================================================
		// the age en clair
		//=============================================================================================
		public static string ageEnClair(DateTime birthDate)
		{
			string myAgeEnClair = "";
			TimeSpan t = DateTime.Now.Subtract(birthDate);
			int age = t.Days / 365;

			if (age == 0) { 
				myAgeEnClair = "nourrisson"; 	}	

			else if (age == 1) { 
				myAgeEnClair = "un an"; 	}	

			else if (age > 1 && age < 200) { 
				myAgeEnClair = age.ToString() + " ans"; 	}	

			return myAgeEnClair;
		}

		//=============================================================================================
		// Returns the first day of the week that the specified date is in.
		//=============================================================================================
		public static DateTime FirstDayOfWeekForDate(DateTime pdtValue)
		{
			while (pdtValue.DayOfWeek != System.DayOfWeek.Monday) pdtValue = pdtValue.AddDays(-1);
			return pdtValue;
		}

		//=============================================================================================
		// Returns the last day of the week that the specified date is in. 
		//=============================================================================================
		public static DateTime LastDayOfWeekForDate(DateTime pdtValue)
		{
			while (pdtValue.DayOfWeek != System.DayOfWeek.Sunday) pdtValue = pdtValue.AddDays(1);
			return pdtValue;
		}

		//=============================================================================================
		// Returns the first day of the month for the specified date
		//=============================================================================================
		public static DateTime FirstDayOfMonthForDate(DateTime pdtValue)
		{
			return new DateTime(pdtValue.Year, pdtValue.Month, 1);
		}

		//=============================================================================================
		// Returns the last day of the month for the specified date
		//=============================================================================================
		public static DateTime LastDayOfMonthForDate(DateTime pdtValue)
		{
			DateTime result = FirstDayOfMonthForDate(pdtValue);
			result = result.AddMonths(1);
			result = result.AddDays(-1);

			return result;
		}

	} //endclass



} //endnamespace
