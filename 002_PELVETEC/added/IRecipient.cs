namespace AKUZ.Messaging
{
	/// <summary>The party a machine call (ICalling) is addressed to.</summary>
	public interface IRecipient
	{
	}
}
