using VCLib.Common;

namespace AKUZ.Client.Processes
{
	/// <summary>
	/// The process "DictionariesSendProcessName": sends the dictionary of an EVVEVIK message type to the register server
	/// (the server's EVVEVIKDictionariesProcessHandler finds the config by the message type).
	/// </summary>
	public static class DictionariesSendProcess
	{
		public const string Name = "DictionariesSendProcessName";

		/// <summary>Sends the dictionary of the message type.</summary>
		public static void Run(string messageType)
		{
			new Process(Name, messageType).Run();
		}
	}
}
