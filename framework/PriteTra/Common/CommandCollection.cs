using System;

namespace PriteTra.Common
{
	/// <summary>
	/// The commands an object offers (DefineCommands). Its members come with the client shell.
	/// </summary>
	[Serializable]
	public class CommandCollection
	{
	}
}
