using System;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;

namespace VCLib.SDProcessing
{
	/// <summary>
	/// Utility functions shared by the client and the server.
	/// </summary>
	public static partial class U
	{
		#region Versions

		/// <summary>
		/// Reads a version written as numbers joined by dots ("3.1", "3.1.1"; spaces around it are ignored).
		/// False, with version null, for an empty or malformed text.
		/// </summary>
		public static bool TryParseVersion(string text, out Version version)
		{
			version = null;
			if (string.IsNullOrWhiteSpace(text))
				return false;
			text = text.Trim();
			if (text.IndexOf('.') < 0)
			{
				int major;
				if (!int.TryParse(text, NumberStyles.None, CultureInfo.InvariantCulture, out major))
					return false;
				version = new Version(major, 0);
				return true;
			}
			return Version.TryParse(text, out version);
		}

		#endregion

		#region Unix time

		/// <summary>
		/// The seconds from 1970-01-01 00:00 UTC to a UTC time (the iat/exp claims of a token); a local time is
		/// converted to UTC first, an unspecified one is taken as UTC.
		/// </summary>
		public static long UTCDateTimeToUnixTimeSeconds(this DateTime utcDateTime)
		{
			var utc = utcDateTime.Kind == DateTimeKind.Local ? utcDateTime.ToUniversalTime() : DateTime.SpecifyKind(utcDateTime, DateTimeKind.Utc);
			return new DateTimeOffset(utc).ToUnixTimeSeconds();
		}

		#endregion

		#region Check digits of Russian registration numbers

		/// <summary>
		/// Checks a SNILS (insurance number of an individual account): 11 digits, the last two being the check
		/// number of the first nine (digit i weighted 9 - i, the sum taken modulo 101, 100 counts as 00); numbers up
		/// to 001-001-998 have no check number. With formatted the number must be written as "123-456-789 01";
		/// otherwise spaces and hyphens are ignored.
		/// </summary>
		public static bool IsSnilsValid(string snils, out string error, bool formatted = false)
		{
			error = null;
			if (string.IsNullOrWhiteSpace(snils))
			{
				error = "СНИЛС не указан.";
				return false;
			}
			snils = snils.Trim();
			if (formatted && !Regex.IsMatch(snils, @"^\d{3}-\d{3}-\d{3}[ -]\d{2}$"))
			{
				error = "СНИЛС должен быть записан в виде 123-456-789 01.";
				return false;
			}
			var digits = snils.Replace(" ", "").Replace("-", "");
			if (!IsDigits(digits, 11))
			{
				error = "СНИЛС должен состоять из 11 цифр.";
				return false;
			}
			var number = long.Parse(digits.Substring(0, 9), CultureInfo.InvariantCulture);
			if (number <= 1001998)
				return true;
			var sum = 0;
			for (var i = 0; i < 9; i++)
				sum += (digits[i] - '0') * (9 - i);
			var check = sum % 101;
			if (check == 100)
				check = 0;
			if (check != int.Parse(digits.Substring(9), CultureInfo.InvariantCulture))
			{
				error = "Неверное контрольное число СНИЛС.";
				return false;
			}
			return true;
		}

		/// <summary>
		/// Checks an INN (taxpayer number): kind 1 is an organization (10 digits, one check digit), kind 2 an
		/// individual (12 digits, two check digits), any other kind takes either length.
		/// </summary>
		public static bool IsInnValid(string inn, out string error, int kind = 0)
		{
			error = null;
			inn = inn == null ? string.Empty : inn.Trim();
			var lengthOk = kind == 1 ? inn.Length == 10 : kind == 2 ? inn.Length == 12 : inn.Length == 10 || inn.Length == 12;
			if (!lengthOk || !IsDigits(inn, inn.Length))
			{
				error = kind == 1 ? "ИНН организации должен состоять из 10 цифр." : kind == 2 ? "ИНН физического лица должен состоять из 12 цифр." : "ИНН должен состоять из 10 или 12 цифр.";
				return false;
			}
			bool valid;
			if (inn.Length == 10)
				valid = InnCheckDigit(inn, new[] { 2, 4, 10, 3, 5, 9, 4, 6, 8 }) == inn[9] - '0';
			else
				valid = InnCheckDigit(inn, new[] { 7, 2, 4, 10, 3, 5, 9, 4, 6, 8 }) == inn[10] - '0'
					&& InnCheckDigit(inn, new[] { 3, 7, 2, 4, 10, 3, 5, 9, 4, 6, 8 }) == inn[11] - '0';
			if (!valid)
				error = "Неверное контрольное число ИНН.";
			return valid;
		}

		private static int InnCheckDigit(string inn, int[] weights)
		{
			var sum = 0;
			for (var i = 0; i < weights.Length; i++)
				sum += (inn[i] - '0') * weights[i];
			return sum % 11 % 10;
		}

		/// <summary>
		/// Checks an OGRN (13 digits, the last the remainder of the first 12 by 11, modulo 10) or an OGRNIP of an
		/// individual entrepreneur (15 digits, the last the remainder of the first 14 by 13, modulo 10).
		/// </summary>
		public static bool IsOgrnValid(string ogrn, out string error)
		{
			error = null;
			ogrn = ogrn == null ? string.Empty : ogrn.Trim();
			if (!(ogrn.Length == 13 || ogrn.Length == 15) || !IsDigits(ogrn, ogrn.Length))
			{
				error = "ОГРН должен состоять из 13 цифр (ОГРНИП - из 15).";
				return false;
			}
			var body = long.Parse(ogrn.Substring(0, ogrn.Length - 1), CultureInfo.InvariantCulture);
			var check = (int)(body % (ogrn.Length == 13 ? 11 : 13) % 10);
			if (check != ogrn[ogrn.Length - 1] - '0')
			{
				error = "Неверное контрольное число ОГРН.";
				return false;
			}
			return true;
		}

		/// <summary>
		/// Checks a KPP (tax registration reason code): 4 digits of the tax office, 2 digits or capital Latin
		/// letters of the reason, 3 digits of the number.
		/// </summary>
		public static bool IsKPPValid(string kpp, out string error)
		{
			error = null;
			if (kpp == null || !Regex.IsMatch(kpp.Trim(), @"^\d{4}[\dA-Z]{2}\d{3}$"))
			{
				error = "КПП должен состоять из 9 знаков: 4 цифры, 2 цифры или заглавные латинские буквы, 3 цифры.";
				return false;
			}
			return true;
		}

		/// <summary>
		/// Checks a BIK (bank identification code): 9 digits beginning with 04, the code of Russia.
		/// </summary>
		public static bool IsBIKValid(string bik, out string error)
		{
			error = null;
			bik = bik == null ? string.Empty : bik.Trim();
			if (!IsDigits(bik, 9) || !bik.StartsWith("04", StringComparison.Ordinal))
			{
				error = "БИК должен состоять из 9 цифр и начинаться с 04.";
				return false;
			}
			return true;
		}

		/// <summary>
		/// Checks a bank account number of 20 digits against the BIK of its bank: the key of a correspondent
		/// account is "0" and the 5th-6th digits of the BIK, that of a settlement account the last three digits of
		/// the BIK; the 23 digits of key and account, weighted 7, 1, 3 in turn, must sum to a multiple of 10.
		/// </summary>
		public static bool IsBillNumberValid(BillType type, string account, string bik, out string error)
		{
			error = null;
			account = account == null ? string.Empty : account.Trim();
			if (!IsDigits(account, 20))
			{
				error = "Номер счета должен состоять из 20 цифр.";
				return false;
			}
			string bikError;
			if (!IsBIKValid(bik, out bikError))
			{
				error = "Номер счета не проверен: " + bikError;
				return false;
			}
			bik = bik.Trim();
			var key = type == BillType.CorrespondentAccount ? "0" + bik.Substring(4, 2) : bik.Substring(6, 3);
			var digits = key + account;
			var weights = new[] { 7, 1, 3 };
			var sum = 0;
			for (var i = 0; i < digits.Length; i++)
				sum += (digits[i] - '0') * weights[i % 3];
			if (sum % 10 != 0)
			{
				error = "Неверное контрольное число счета для указанного БИК.";
				return false;
			}
			return true;
		}

		/// <summary>
		/// Checks a treasury account number: 20 digits beginning with 03.
		/// </summary>
		public static bool IsTreasuryBillNumberValid(string account, out string error)
		{
			error = null;
			account = account == null ? string.Empty : account.Trim();
			if (!IsDigits(account, 20) || !account.StartsWith("03", StringComparison.Ordinal))
			{
				error = "Номер казначейского счета должен состоять из 20 цифр и начинаться с 03.";
				return false;
			}
			return true;
		}

		/// <summary>
		/// Checks an OKPO code: 8 digits for an organization, 10 for an individual entrepreneur. The last digit is
		/// the sum of the others weighted 1, 2, 3 ... modulo 11; if that is 10, the weights start at 3 instead,
		/// and a second 10 gives 0.
		/// </summary>
		public static bool IsOKPOValid(OKPOType type, string okpo, out string error)
		{
			error = null;
			okpo = okpo == null ? string.Empty : okpo.Trim();
			var length = type == OKPOType.Organization ? 8 : 10;
			if (!IsDigits(okpo, length))
			{
				error = "Код ОКПО должен состоять из " + length + " цифр.";
				return false;
			}
			var check = OkpoSum(okpo, 1) % 11;
			if (check == 10)
			{
				check = OkpoSum(okpo, 3) % 11;
				if (check == 10)
					check = 0;
			}
			if (check != okpo[length - 1] - '0')
			{
				error = "Неверное контрольное число кода ОКПО.";
				return false;
			}
			return true;
		}

		private static int OkpoSum(string okpo, int firstWeight)
		{
			var sum = 0;
			for (var i = 0; i < okpo.Length - 1; i++)
				sum += (okpo[i] - '0') * ((firstWeight + i - 1) % 10 + 1);
			return sum;
		}

		private static bool IsDigits(string s, int length)
		{
			return s != null && s.Length == length && s.All(c => c >= '0' && c <= '9');
		}

		#endregion

		#region Dates

		/// <summary>
		/// The date and time of an HL7 time stamp (CDA "value" of effectiveTime, birthTime ...): yyyyMMdd, optionally
		/// followed by HHmm, ss and a zone (+0300); the time is taken as written, the zone is not applied.
		/// </summary>
		public static DateTime GetDateTimeFromSpecificString(this string value)
		{
			if (value == null)
				throw new ArgumentNullException("value");
			var digits = value.Trim();
			var zone = digits.IndexOfAny(new[] { '+', '-' });
			if (zone >= 0)
				digits = digits.Substring(0, zone);
			var dot = digits.IndexOf('.');
			if (dot >= 0)
				digits = digits.Substring(0, dot);
			var formats = new[] { "yyyyMMddHHmmss", "yyyyMMddHHmm", "yyyyMMddHH", "yyyyMMdd" };
			return DateTime.ParseExact(digits, formats, CultureInfo.InvariantCulture, DateTimeStyles.None);
		}

		/// <summary>
		/// The number of whole units from from to to (negative when to is earlier): full years and months as an
		/// age is counted (a birthday on 29 February counts on 28 February of other years), weeks and days of
		/// the dates, hours, minutes and seconds of the time between.
		/// </summary>
		public static int GetDateTimeDiff(DatePartEnum part, DateTime from, DateTime to)
		{
			if (to < from)
				return -GetDateTimeDiff(part, to, from);
			switch (part)
			{
				case DatePartEnum.Year:
					return WholeMonths(from, to) / 12;
				case DatePartEnum.Month:
					return WholeMonths(from, to);
				case DatePartEnum.Week:
					return (to.Date - from.Date).Days / 7;
				case DatePartEnum.Day:
				case DatePartEnum.DayOfMonth:
				case DatePartEnum.DayOfWeek:
					return (to.Date - from.Date).Days;
				case DatePartEnum.Hour:
					return (int)(to - from).TotalHours;
				case DatePartEnum.Minute:
					return (int)(to - from).TotalMinutes;
				default:
					return (int)(to - from).TotalSeconds;
			}
		}

		/// <summary>
		/// GetDateTimeDiff with the first date as the object (birthTime.GetDateTimeDiff(DatePartEnum.Month, date)).
		/// </summary>
		public static int GetDateTimeDiff(this DateTime from, DatePartEnum part, DateTime to)
		{
			return GetDateTimeDiff(part, from, to);
		}

		/// <summary>
		/// The whole calendar months from from to to (to not earlier); the time of day counts.
		/// </summary>
		private static int WholeMonths(DateTime from, DateTime to)
		{
			var months = (to.Year - from.Year) * 12 + to.Month - from.Month;
			if (months > 0 && from.AddMonths(months) > to)
				months--;
			return months;
		}

		/// <summary>
		/// The time from from to to in whole years, months and days, as an age is told.
		/// </summary>
		public static DateTimeSpan GetDateTimeSpan(this DateTime from, DateTime to)
		{
			if (to < from)
				return new DateTimeSpan(0, 0, 0);
			var months = WholeMonths(from.Date, to.Date);
			var days = (to.Date - from.Date.AddMonths(months)).Days;
			return new DateTimeSpan(months / 12, months % 12, days);
		}

		/// <summary>
		/// The time from from to to (to later) in words: days, and with withTime hours and minutes ("2 дня 2 часа 30
		/// минут"); the parts that are zero are left out, an empty or negative span is "0 минут" or "0 дней".
		/// </summary>
		public static string GetSpan(DateTime to, DateTime from, bool withTime)
		{
			var span = to - from;
			if (span < TimeSpan.Zero)
				span = TimeSpan.Zero;
			var parts = new System.Collections.Generic.List<string>();
			if (span.Days > 0)
				parts.Add(span.Days + " " + NumberWord(span.Days, "день", "дня", "дней"));
			if (withTime && span.Hours > 0)
				parts.Add(span.Hours + " " + NumberWord(span.Hours, "час", "часа", "часов"));
			if (withTime && (span.Minutes > 0 || parts.Count == 0))
				parts.Add(span.Minutes + " " + NumberWord(span.Minutes, "минута", "минуты", "минут"));
			if (parts.Count == 0)
				parts.Add("0 дней");
			return string.Join(" ", parts);
		}

		/// <summary>
		/// The form of a Russian noun that goes with the number n: one for 1, 21, 31 ... (год), few for 2-4, 22-24
		/// ... (года), many for the rest and for 11-14 (лет).
		/// </summary>
		public static string NumberWord(this int n, string one, string few, string many)
		{
			return NumberWord((long)n, one, few, many);
		}

		public static string NumberWord(long n, string one, string few, string many)
		{
			n = Math.Abs(n);
			if (n % 100 >= 11 && n % 100 <= 14)
				return many;
			switch (n % 10)
			{
				case 1:
					return one;
				case 2:
				case 3:
				case 4:
					return few;
				default:
					return many;
			}
		}

		#endregion

		/// <summary>
		/// Reads a Guid; false (and Guid.Empty) when the text is null or no Guid.
		/// </summary>
		public static bool GuidTryParse(this string s, out Guid result)
		{
			return Guid.TryParse(s, out result);
		}

		/// <summary>
		/// Cuts a name to at most maxLength characters; a cut name ends with a hash of the whole name, so two long
		/// names with the same beginning stay different.
		/// </summary>
		public static string GetShortName(string name, int maxLength)
		{
			if (name.Length <= maxLength)
				return name;
			using (var md5 = MD5.Create())
			{
				var hash = BitConverter.ToString(md5.ComputeHash(Encoding.UTF8.GetBytes(name))).Replace("-", "").Substring(0, 8);
				return name.Substring(0, maxLength - hash.Length - 1) + "_" + hash;
			}
		}
	}
}
