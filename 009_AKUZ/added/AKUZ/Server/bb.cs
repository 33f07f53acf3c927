using System;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;

namespace AKUZ.Server
{
	/// <summary>
	/// The fluorography-date helpers of ExhangeMedicalInfoProcessHolder (the class name is the one its callers use): the
	/// period of a contingent, the fetch of a record's required fields, and the last/next fluorography dates of a result.
	/// </summary>
	internal static class bb
	{
		/// <summary>
		/// The fluorography period (months, as the holder's default of 12) of a contingent: its Period.
		/// </summary>
		public static int GetFgPeriodByContingent(PRG_CONTINGENT contingent)
		{
			return contingent.Period.Value;
		}

		/// <summary>
		/// Loads the given paths of the object in the apartment it lives in (the holder's current context).
		/// </summary>
		public static void FetchRequiredFieldsAtCurrentHolderContext(BaseObject bo, PathsCollection paths)
		{
			bo.FetchAttributes.Add(paths);
			bo.Fetch();
		}

		/// <summary>
		/// The dates that a fluorography result gives its patient: the last date is the result's posting date, the next one
		/// that date plus the period of the contingent (the result's own for a PRG_DIAGNOSTICS, else the patient's, else
		/// the default one; with none, the default period). No result gives no dates.
		/// </summary>
		public static LastFgDateObject GetLastFgDateObject(DIAGNOSTICS_RESULTS dr, int defaultPeriod, PRG_CONTINGENT defaultContingent)
		{
			if (dr == null)
				return new LastFgDateObject(null, DateTime.MinValue, DateTime.MinValue);
			PRG_CONTINGENT contingent = (dr as PRG_DIAGNOSTICS)?.PrgContingent ?? dr.AmbulanceCard.Patient.PrgContingent ?? defaultContingent;
			int period = contingent != null && !contingent.Period.IsNull ? GetFgPeriodByContingent(contingent) : defaultPeriod;
			DateTime lastDate = dr.PostingDate.Value;
			return new LastFgDateObject(contingent?.PrimaryKeyAsString, lastDate, lastDate.AddMonths(period));
		}
	}
}
