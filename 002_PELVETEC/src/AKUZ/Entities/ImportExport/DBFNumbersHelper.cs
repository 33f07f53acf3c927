/*
 * Builds fixed-width DBF identifiers: talon numbers per event from a per-thread counter and cache,
 * zero-padded card numbers, and hexadecimal talon numbers.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace AKUZ.Entities.ImportExport
{
	public class DBFNumbersHelper
	{
		[ThreadStatic]
		public static SortedList<Guid, string> EventToTalon;

		[ThreadStatic]
		public static int CurrentNumber = 1;

		/// <summary>
		/// Получить номер талона по ID случая. Если такой случай уже рассматривался, то вернется значение из словаря и номер не будет увеличен. 
		/// </summary>
		public static string GetDBFTalonNum(Guid EventID)
		{
			// EventToTalon must be assigned on the calling thread first; a repeated event returns
			// its cached number without advancing the counter.
			if (EventToTalon.ContainsKey(EventID)) return EventToTalon[EventID];

			int nextPatientNumber = CurrentNumber++;

			string hex = nextPatientNumber.ToString();
			const int len = 5;
			char startChar = 'A';
			// Numbers longer than five decimal digits move their leading digits into the letter:
			// 123456 gives B23456, while 42 gives A00042.
			if (hex.Length > len)
			{
				startChar = (Char)(int.Parse(hex.Substring(0, hex.Length - len)) + 'A');
				hex = hex.Substring(hex.Length - len, len);
			}
			while (hex.Length < len)
				hex = "0" + hex;


			string result = startChar + hex;
			EventToTalon.Add(EventID, result);
			return result;
		}

		public static string GetDBFCardNumber(string cardNumber)
		{
			return cardNumber.PadLeft(7, '0');
		}

		public static string GetDBFTalonNum(int number)
		{
            // 255 gives 0000FF; values needing more than six hex digits are not truncated.
            string result = string.Concat(number.ToString("X", System.Globalization.CultureInfo.InvariantCulture).PadLeft(6, '0'));
		    return result;
		}
	}
}
