using System;

namespace AKUZ.Common.Messaging
{
	/// <summary>The personal data of a person in a birth-certificate (ERS) message: short (personInfoShort) or full (personInfoFull).</summary>
	[Serializable]
	public abstract class person
	{
	}
}
