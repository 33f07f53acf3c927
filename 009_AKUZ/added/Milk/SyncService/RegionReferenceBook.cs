using System;

namespace Milk.Department.Front.WebServices.SyncService.ServiceClasses
{
	/// <summary>
	/// Data contract of the regional milk kitchen service: an entry of the regions reference book (the holder keeps the book and reads nothing of the entries).
	/// </summary>
	[Serializable]
	public class RegionReferenceBook
	{
	}
}
