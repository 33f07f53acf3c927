using System;

namespace ws.telritec.fer3N
{
	/// <summary>
	/// The sex of a patient in the federal appointment service's (ER, fer3N) messages: the manager reads M as male, anything else as female.
	/// </summary>
	public enum Sex
	{
		M,
		F
	}
}
