using System;
using System.ComponentModel;

namespace PriteTra.UI.Common
{
	/// <summary>The editing state of a data control: forced modes and its change events.</summary>
	public interface IDataControlProperties
	{
		bool ForceEditable { get; set; }

		bool ForceReadOnly { get; set; }

		/// <summary>Raised before the control's pending changes are applied to the object; Cancel stops it.</summary>
		event CancelEventHandler ApplyingChanges;

		event EventHandler OnEdited;
	}
}
