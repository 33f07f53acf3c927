using System;

namespace EHR.Entities.MessageObjects
{
	/// <summary>
	/// The outpatient card as the EHR exchange messages carry it. Named by the client's CDA module (a using alias);
	/// no member of it is read yet.
	/// </summary>
	[Serializable]
	public class Ambulancecard
	{
	}
}
