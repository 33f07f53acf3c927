using System;

namespace Milk.Department.Front.WebServices.MIRSyncService.ServiceClasses
{
	/// <summary>
	/// Data contract of the regional milk kitchen service: the answer to sent documents - the result and the ids of the documents it took.
	/// </summary>
	[Serializable]
	public class AppliedChanges
	{
		public ResponseInformation ResponseInformation { get; set; }

		public Guid[] IdDocumnentList { get; set; }
	}
}
