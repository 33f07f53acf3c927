/*
 * Exercises the static helpers of U: check digits of SNILS, INN, OGRN, BIK, account, KPP and OKPO
 * numbers, date differences and spans, and the plural wording they use. RusCurrency's spelling of
 * sums in words is checked as well. Valid numbers are paired with copies whose last digit is
 * changed, which must be refused.
 */
using System;
using VCLib.SDProcessing;
using Xunit;

namespace Entities.Tests
{
	/// <summary>
	/// The check digits of registration numbers and the date differences of VCLib.SDProcessing.U.
	/// </summary>
	public class UTests
	{
		/// <summary>
		/// The hyphenated and the bare form of the same eleven digits are both accepted; ten digits
		/// are refused.
		/// </summary>
		[Theory]
		[InlineData("112-233-445 95", true)]
		[InlineData("11223344595", true)]
		[InlineData("112-233-445 96", false)]
		[InlineData("001-001-998 00", true)]
		[InlineData("1122334459", false)]
		public void SnilsCheckNumber(string snils, bool valid)
		{
			string error;
			Assert.Equal(valid, U.IsSnilsValid(snils, out error));
			// The out error must be null exactly when the number is valid.
			Assert.Equal(valid, error == null);
		}

		[Fact]
		public void FormattedSnilsNeedsTheMask()
		{
			string error;
			// With the third argument true the mask is required, so the bare digits that pass
			// without it are refused.
			Assert.True(U.IsSnilsValid("112-233-445 95", out error, true));
			Assert.False(U.IsSnilsValid("11223344595", out error, true));
		}

		/// <summary>
		/// Kind 1 takes ten-digit numbers and kind 2 twelve-digit ones, so a valid twelve-digit
		/// number fails under kind 1; kind 0 still accepts the ten-digit one.
		/// </summary>
		[Theory]
		[InlineData("7707083893", 1, true)]
		[InlineData("7707083894", 1, false)]
		[InlineData("500100732259", 2, true)]
		[InlineData("500100732258", 2, false)]
		[InlineData("500100732259", 1, false)]
		[InlineData("7707083893", 0, true)]
		public void InnCheckDigits(string inn, int kind, bool valid)
		{
			string error;
			Assert.Equal(valid, U.IsInnValid(inn, out error, kind));
		}

		/// <summary>
		/// Both the thirteen-digit and the fifteen-digit lengths are covered.
		/// </summary>
		[Theory]
		[InlineData("1027700132195", true)]
		[InlineData("1027700132196", false)]
		[InlineData("304500116000157", true)]
		[InlineData("304500116000158", false)]
		public void OgrnCheckDigit(string ogrn, bool valid)
		{
			string error;
			Assert.Equal(valid, U.IsOgrnValid(ogrn, out error));
		}

		[Fact]
		public void AccountsAreCheckedWithTheBik()
		{
			string error;
			Assert.True(U.IsBIKValid("044525225", out error));
			// The account is checked together with the BIK; changing its last digit breaks the
			// check.
			Assert.True(U.IsBillNumberValid(BillType.CorrespondentAccount, "30101810400000000225", "044525225", out error));
			Assert.False(U.IsBillNumberValid(BillType.CorrespondentAccount, "30101810400000000226", "044525225", out error));
			Assert.True(U.IsKPPValid("773601001", out error));
			Assert.True(U.IsOKPOValid(OKPOType.Organization, "00032537", out error));
		}

		[Fact]
		public void AgesCountWholeYearsAndMonths()
		{
			var birth = new DateTime(2000, 5, 20);
			// Years are whole: one day short of the birthday still gives 23.
			Assert.Equal(23, U.GetDateTimeDiff(DatePartEnum.Year, birth, new DateTime(2024, 5, 19)));
			Assert.Equal(24, U.GetDateTimeDiff(DatePartEnum.Year, birth, new DateTime(2024, 5, 20)));
			Assert.Equal(1, U.GetDateTimeDiff(DatePartEnum.Month, birth, new DateTime(2000, 6, 20)));
			// Minutes are counted in total: one hour thirty gives 90.
			Assert.Equal(90, U.GetDateTimeDiff(DatePartEnum.Minute, new DateTime(2024, 1, 1, 8, 0, 0), new DateTime(2024, 1, 1, 9, 30, 0)));
			// The span splits into two years, two months and five days.
			var span = U.GetDateTimeSpan(birth, new DateTime(2002, 7, 25));
			Assert.Equal(2, span.Years);
			Assert.Equal(2, span.Months);
			Assert.Equal(5, span.Days);
			Assert.Equal("2 года 2 месяца 5 дней", span.ToString());
			// 11 takes the third form although it ends in 1, while 21 takes the first.
			Assert.Equal("лет", U.NumberWord(11, "год", "года", "лет"));
			Assert.Equal("год", U.NumberWord(21, "год", "года", "лет"));
		}

		[Fact]
		public void SumsInWords()
		{
			// Kopecks are printed as two digits and each word follows its number: 1001 gives один
			// рубль, 01 gives копейка.
			Assert.Equal("сто двадцать три рубля 45 копеек", PriteTra.Common.RusNumber.RusCurrency.Str(123.45m, true, "рубль", "рубля", "рублей", "копейка", "копейки", "копеек").Trim());
			Assert.Equal("одна тысяча один рубль 01 копейка", PriteTra.Common.RusNumber.RusCurrency.Str(1001.01m, true, "рубль", "рубля", "рублей", "копейка", "копейки", "копеек").Trim());
			Assert.Equal("два миллиона двенадцать тысяч пятьсот рублей 00 копеек", PriteTra.Common.RusNumber.RusCurrency.Str(2012500m, true, "рубль", "рубля", "рублей", "копейка", "копейки", "копеек").Trim());
		}
	}
}
