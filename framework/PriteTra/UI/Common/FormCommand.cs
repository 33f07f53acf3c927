using System;
using PriteTra.Common;

namespace PriteTra.UI.Common
{
	/// <summary>
	/// A command of a form (a toolbar button): the form handles it in ExecCommand by its Code.
	/// </summary>
	[Serializable]
	public class FormCommand : Command
	{
		/// <summary>
		/// A command with the caption name that the form recognises by code.
		/// </summary>
		public FormCommand(string name, string code)
			: base(name)
		{
			Code = code;
		}

		/// <summary>
		/// The key by which the form recognises the command ("DefaultCommandOK", "Save", ...).
		/// </summary>
		public string Code { get; set; }

		/// <summary>
		/// The command is one of the form's default buttons (made by CreateDefault).
		/// </summary>
		public bool Default { get; set; }

		/// <summary>
		/// A default button of the form with the caption name and the key code.
		/// </summary>
		public static FormCommand CreateDefault(string name, string code)
		{
			return new FormCommand(name, code) { Default = true };
		}

		/// <summary>
		/// The look of the command's button (image, alignments); null: a plain button with the caption.
		/// </summary>
		public FormCommandSettings Settings { get; set; }

		/// <summary>
		/// A default button of the form that shows an image (FormCommandSettings) and is recognised by code.
		/// </summary>
		public static FormCommand CreateDefault(string code, System.Drawing.Image image)
		{
			return CreateDefault(code, code, new FormCommandSettings(image));
		}

		/// <summary>
		/// A default button of the form with the caption name, the key code and the look of its button.
		/// </summary>
		public static FormCommand CreateDefault(string name, string code, FormCommandSettings settings)
		{
			return new FormCommand(name, code) { Default = true, Settings = settings };
		}
	}
}
