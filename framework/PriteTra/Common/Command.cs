using System;

namespace PriteTra.Common
{
	/// <summary>
	/// A command the client shows in a menu or a toolbar; its Name is the caption and the key by which a
	/// CommandCollection finds it.
	/// </summary>
	[Serializable]
	public abstract class Command
	{
		/// <summary>
		/// Separates the levels of a menu path in a collection name ("Модуль Администратора/Сервис").
		/// </summary>
		public const string Delimitr = "/";

		protected Command(string name)
		{
			Name = name;
		}

		public string Name { get; set; }

		/// <summary>
		/// Whether the command can run now; the client shows a disabled command greyed.
		/// </summary>
		public bool Enabled { get; set; } = true;

		/// <summary>
		/// The menu path of the command, its levels separated by Delimitr, the last one the command itself
		/// ("Отчет/Группа/Отчет о ..."); empty when the command sits at no path.
		/// </summary>
		public string Path { get; set; }

		/// <summary>
		/// The command is meant for debugging only (the print form hands such ticked commands to its ExternalPrintStage
		/// instead of running them).
		/// </summary>
		public bool OnlyDebugMode { get; set; }

		public override string ToString()
		{
			return Name;
		}
	}
}
