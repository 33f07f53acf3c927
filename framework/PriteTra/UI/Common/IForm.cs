using PriteTra.Common;

namespace PriteTra.UI.Common
{
	/// <summary>
	/// A window content that the main window opens (OpenUserForm): a caption, an id among the open forms, the
	/// component that opened it, its data (the result when it closes) and its context; asked before it closes. A
	/// control asks its form to show the validation message for its value (ShowErrorOnControl) when it shows data.
	/// </summary>
	public interface IForm : IDataControl
	{
		string Caption { get; }

		string FormID { get; }

		VCLib.ISchemaComponent SchemaComponent { get; set; }

		object Data { get; set; }

		string Context { get; set; }

		/// <summary>The form is shown in a dialog (opened modal).</summary>
		bool InModalState { get; set; }

		bool CanClose(bool discardData);

		void Closing(bool discardData);

		/// <summary>Shows the form's validation message for the control's attribute beside it, or clears it.</summary>
		void ShowErrorOnControl(IDataControl control);

		/// <summary>Marks the form's data as changed (to be saved).</summary>
		void SetDirty();

		/// <summary>The form that opened this one.</summary>
		IForm Owner { get; set; }

		/// <summary>The kind of the form, the key its settings are kept under.</summary>
		string FormType { get; }

		/// <summary>The commands of the object the form shows.</summary>
		CommandCollection ContextCommands { get; }

		/// <summary>Runs a command of the form.</summary>
		object ExecCommand(Command command);

		/// <summary>Builds the form's controls (once, before it is shown).</summary>
		void Initialize();
	}
}
