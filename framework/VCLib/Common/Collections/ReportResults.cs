using System;
using System.Collections.Generic;

namespace VCLib.Common.Collections
{
	/// <summary>
	/// The documents that one report process made, in the order of its templates.
	/// </summary>
	[Serializable]
	public class ReportResults : List<ReportResult>
	{
	}
}
