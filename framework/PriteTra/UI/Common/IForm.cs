using PriteTra.Common;

namespace PriteTra.UI.Common
{
	/// <summary>
	/// A window content that the main window opens (OpenUserForm): a caption, an id among the open forms, the
	/// component that opened it, its data (the result when it closes) and its context; asked before it closes.
	/// </summary>
	public interface IForm : IDataControl
	{
		string Caption { get; }

		string FormID { get; }

		BaseHandler SchemaComponent { get; set; }

		object Data { get; set; }

		string Context { get; set; }

		bool CanClose(bool discardData);

		void Closing(bool discardData);
	}
}
