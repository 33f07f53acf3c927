using System;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;

namespace PriteTra.UI.Common
{
	/// <summary>
	/// A control bound to a path of the object of its parent control (a form or another data control). The form
	/// calls SetDataPath and Connect in CustomInitControls, then InitControls and RefreshData; the control raises
	/// OnEdited when the user changed its value. RequiredIndicate is a member of the controls themselves.
	/// </summary>
	public interface IDataControl
	{
		/// <summary>The object that DataPath is read on: the parent's object.</summary>
		BaseObject DataObject { get; set; }

		Path DataPath { get; }

		IDataControl ParentControl { get; set; }

		IObjectDescription ObjectDescription { get; }

		/// <summary>True once the control has been set up by its form (set up only once).</summary>
		bool IsUserConfigured { get; set; }

		bool ForceEditable { get; set; }

		bool ForceReadOnly { get; set; }

		event EventHandler OnEdited;

		void SetDataPath(Path path);

		void SetDataPath(Step step);

		/// <summary>Makes control a child of this one: it is initialized and refreshed with it.</summary>
		void Connect(IDataControl control);

		void InitControls(IObjectDescription od);

		void RefreshData();

		/// <summary>True when the object has to be fetched again for the paths of the connected controls.</summary>
		bool NeedMoreData();

		/// <summary>The objects of a query result that belong to this control (for validation messages).</summary>
		ValidateErrorObjectKey[] GetConnectedObjects(QueryResult qr);
	}
}
