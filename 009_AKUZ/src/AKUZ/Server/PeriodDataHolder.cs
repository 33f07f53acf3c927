/*
 * Serves period counts from PERIOD_DATA records, cached per political district code. OnLoad reads
 * every record once with its dates, count, category, type and district code, groups them by code
 * and hands the table to the base holder. GetCountData searches the list for one code under a
 * reader lock. Prepare answers the GetPeriodRate process by calling GetCountData with the process
 * parameters.
 */
namespace AKUZ.Server
{
using System;
using System.Collections.Generic;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Common;

/// <summary>
/// The cache value is the list of records for one district code, in query order.
/// </summary>
public sealed class PeriodDataHolder: CachedDataHolder<string, IList<AKUZ.Entities.PERIOD_DATA>>
{

	/// <summary>Ключ</summary>
    public static readonly ComponentKey Key = new ComponentKey("AKUZ", "PeriodDataHolder");

    public PeriodDataHolder()
        : base() 
	{
	    Description = "";
	}

	/// <summary>
	/// Определить Холдеры, которые должны быть загружены перед загрузкой этого Холдера
	/// </summary>
	public override IList<ComponentKey> GetReferences()
    {
        IList<ComponentKey> res = base.GetReferences();
		res.Add(ObjectDescriptionHolder.Key);
		res.Add(PriteTra.Common.Holders.ParametersHolder.Key);
		return res;
	}

	public override List<ProcessKey> GetProcessKeys()
	{
		List<ProcessKey> res = base.GetProcessKeys();
		// Registers GetPeriodRate, which Prepare handles; the null second part of the key is
		// passed as is.
		res.Add(new ProcessKey("GetPeriodRate", null));
		return res;
	}

	public object GetCountData(string code, int category, int dataType, DateTime toDate)
	{
		// Reads take the reader lock so a search does not see the table while it is being
		// replaced; the finally block always releases it.
		AcquireReaderLock();
		try
		{
			IList<AKUZ.Entities.PERIOD_DATA> res;
			// An unknown code returns null without scanning anything.
			if (innerHashtable.TryGetValue(code, out res))
			{
				foreach (AKUZ.Entities.PERIOD_DATA item in res)
				{
					if (item.PeriodDataCategory.Value == category && item.PeriodDataType.Value == dataType)
					{
						// Matching is by calendar day: a record applies when its begin day is on
						// or before toDate and it has no end date or ends on or after toDate. With
						// begin day 10 and end day 20, toDate day 15 matches, while day 21 is
						// skipped.
						if (item.BeginDate.Date.Date <= toDate.Date)
						{
							if (!item.EndDate.IsNull)
							{
								if (toDate.Date > item.EndDate.Value.Date)
									continue;
							}
							// The first matching record in list order wins, even if later records
							// also cover the date.
							return item.CountData.Value;
						}
					}
				}
			}
			// Null means no record for that code, category and type covers the date.
			return null;
		}
		finally
		{
			ReleaseReaderLock();
		}
	}

	/// <summary>
	/// The base load runs first, then the freshly built table is stored through SetInnerHashtable.
	/// </summary>
	protected override void OnLoad(Dictionary<string, object> data)
	{
		base.OnLoad(data);
		
		Query query = new Query("AKUZ.PERIOD_DATA");
		query.ReturnAttributes = new PathsCollection(AKUZ.Entities.PERIOD_DATA.siaBeginDate);
		query.ReturnAttributes.Add(AKUZ.Entities.PERIOD_DATA.siaEndDate);
		query.ReturnAttributes.Add(AKUZ.Entities.PERIOD_DATA.siaCountData);
		query.ReturnAttributes.Add(AKUZ.Entities.PERIOD_DATA.sichPeriodDataCategory);
		query.ReturnAttributes.Add(AKUZ.Entities.PERIOD_DATA.sichPeriodDataType);
		query.ReturnAttributes.Add(new Path(AKUZ.Entities.PERIOD_DATA.sipPoliticalDistrict, AKUZ.Entities.POLITICAL_DISTRICT.siaCode));

		QueryResult rows = query.Run();

		Dictionary<string, IList<AKUZ.Entities.PERIOD_DATA>> table = new Dictionary<string, IList<AKUZ.Entities.PERIOD_DATA>>();

		foreach(BaseObject item in rows)
		{
			AKUZ.Entities.PERIOD_DATA i = (AKUZ.Entities.PERIOD_DATA)item;
			// Records are grouped by the string form of their district's code; that string is the
			// key GetCountData looks up.
			string code = i.PoliticalDistrict.Code.Value.ToString();
			if (!table.TryGetValue(code, out IList<AKUZ.Entities.PERIOD_DATA> ingredientsData))
			{
				ingredientsData = new List<AKUZ.Entities.PERIOD_DATA>();
				table.Add(code, ingredientsData);
			}
			ingredientsData.Add(i);
		}

		SetInnerHashtable(data, table);
	}

	public override void Prepare(Process process, ProcessOutput processOutput)
	{
		// The other processes are left untouched.
		if ("GetPeriodRate".Equals(process.Name))
		{
			// The parameters are cast directly. A missing or null Category or DataType, or a value
			// of the wrong type, throws instead of returning null.
			string code = (string)process.GetParameterValue("Code");
			int category = (int)process.GetParameterValue("Category");
			int dataType = (int)process.GetParameterValue("DataType");
			DateTime toDate = (DateTime)process.GetParameterValue("ToDate");
			processOutput[process] = GetCountData(code, category, dataType, toDate);
		}
	}
}
}
