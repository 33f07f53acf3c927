/*
 * A code, a title, a start date and an end date, held in read-only fields.
 */
using System;

namespace RangeModels
{
	public class DateRangeInfo
	{
		public readonly string Code;
		public readonly string Title;
		public readonly DateTime StartDate;
		public readonly DateTime EndDate;
	}
}
