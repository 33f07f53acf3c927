using System;

namespace EHR.Entities.MessageObjects
{
	/// <summary>
	/// An EHR reference book as the EHR server keeps it (EHRRefBooksHolder), with the key of its EHR_RUS_REF_BOOKS row.
	/// </summary>
	[Serializable]
	public class EhrRefBooksWithGuid : EhrRefBooks
	{
		public string GuidOfEhr { get; set; }
	}
}
