using System;

namespace Milk.Department.Front.WebServices.MIRSyncService.ServiceClasses
{
	/// <summary>
	/// Data contract of the regional milk kitchen service (МИАЦ, MIR/KIR): the result of a call - an error code (0: no error), its text and the text of the exception.
	/// </summary>
	[Serializable]
	public class ResponseInformation
	{
		public int ErrorCode { get; set; }

		public string ErrorDescription { get; set; }

		public string Exception { get; set; }
	}
}
