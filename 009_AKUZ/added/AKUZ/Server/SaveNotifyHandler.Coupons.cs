using System;
using System.Collections.Generic;
using AKUZ.Entities;

namespace AKUZ.Server
{
	/// <summary>
	/// Added: GetCoupons, which SaveNotifyHandler.17 calls for a new milk recipe and no shipped half holds. It is made
	/// of the helpers of SaveNotifyHandler.3 that nothing else calls (CalculationIssueRatesOnDays, IsWorking), so it
	/// comes into the build with that half.
	/// </summary>
	internal partial class SaveNotifyHandler
	{
		/// <summary>
		/// Makes the coupons of a new milk recipe (SaveNotifyHandler.17, region 2) with the helpers of
		/// SaveNotifyHandler.3: for each month of the recipe's period (BeginDate to EndDate, or to the end of the first
		/// month when EndDate is empty) and each product of its milk units, one coupon on each day that the dairy
		/// centre issues (DaysOfSupply, a bit per weekday as IsWorking reads it), running to the day before the next
		/// issue; the month's quantity (the product's NormaIssue, for a dry mix the recipe's DryMixQuantity) is spread
		/// over them by the days each one covers (CalculationIssueRatesOnDays). A dry mix without a box count gets none.
		/// </summary>
		private void GetCoupons(MILK_RECIPE recipe)
		{
			DAIRY_CENTER center = recipe.DairyCenter;
			if (center.DaysOfSupply.IsNull || center.DaysOfSupply.Value == 0)
				throw new Exception("Не заполнен Пункт ДМК или незаполнены дни поставок у Пункта ДМК");
			int daysOfSupply = center.DaysOfSupply.Value;
			DateTime begin = recipe.BeginDate.Value.Date;
			DateTime end = recipe.EndDate.IsNull
				? new DateTime(begin.Year, begin.Month, 1).AddMonths(1).AddDays(-1)
				: recipe.EndDate.Value.Date;
			for (DateTime monthStart = begin; monthStart <= end; monthStart = new DateTime(monthStart.Year, monthStart.Month, 1).AddMonths(1))
			{
				DateTime monthEnd = new DateTime(monthStart.Year, monthStart.Month, 1).AddMonths(1).AddDays(-1);
				if (monthEnd > end)
					monthEnd = end;
				List<DateTime> issueDays = new List<DateTime>();
				for (DateTime day = monthStart; day <= monthEnd; day = day.AddDays(1))
				{
					if (IsWorking(daysOfSupply, (int)day.DayOfWeek))
						issueDays.Add(day);
				}
				if (issueDays.Count == 0)
					continue;
				DateTime nextIssueLastDay = monthEnd.AddDays(1);
				foreach (MILK_UNIT unit in recipe.MilkUnits)
				{
					MILK_PRODUCTS product = unit.Milk;
					if (product == null)
						continue;
					bool dryMix = !product.DryMix.IsNull && product.DryMix.Value;
					if (dryMix ? recipe.DryMixQuantity.IsNull : product.NormaIssue.IsNull)
						continue;
					int kolInMonth = dryMix ? recipe.DryMixQuantity.Value : product.NormaIssue.Value;
					List<MILK_COUPON> coupons = new List<MILK_COUPON>(issueDays.Count);
					for (int i = 0; i < issueDays.Count; i++)
					{
						DateTime next = i < issueDays.Count - 1 ? issueDays[i + 1] : nextIssueLastDay;
						MILK_COUPON coupon = new MILK_COUPON();
						coupon.DateBegin.Value = issueDays[i];
						coupon.DateEnd.Value = next.AddDays(-1);
						coupon.Duration.Value = (next - issueDays[i]).Days;
						coupons.Add(coupon);
					}
					CalculationIssueRatesOnDays(coupons, nextIssueLastDay, kolInMonth, false, product, recipe);
				}
			}
		}
	}
}
