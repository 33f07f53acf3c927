using System.Windows.Forms;
using PriteTra.Common;
using VCLib.Common;

namespace PriteTra.UI.Common
{
	/// <summary>
	/// The component a control works for: that of the form it is on (or of a data control above it).
	/// </summary>
	public static class UIHelper
	{
		/// <summary>
		/// The SchemaComponent of the nearest form that holds the control; null when none has one.
		/// </summary>
		public static VCLib.ISchemaComponent GetSchemaComponent(object control)
		{
			var dataControl = control as IDataControl;
			while (dataControl != null)
			{
				var form = dataControl as IForm;
				if (form != null && form.SchemaComponent != null)
					return form.SchemaComponent;
				dataControl = dataControl.ParentControl;
			}
			for (var c = control as Control; c != null; c = c.Parent)
			{
				var form = c as IForm;
				if (form != null && form.SchemaComponent != null)
					return form.SchemaComponent;
			}
			return null;
		}

		/// <summary>
		/// The running component registered under key, as T, found through the control's schema component; null
		/// when the control has none or the component is not T.
		/// </summary>
		public static T GetComponent<T>(object control, ComponentKey key) where T : class
		{
			var component = GetSchemaComponent(control);
			ComponentInfo info;
			if (component == null || component.CI == null || !component.CI.Provider.TryGetComponentInfo(key, out info))
				return null;
			return info.Get<T>();
		}

		/// <summary>
		/// The first running component of the type T (in the order of registration), found through the control's
		/// schema component; null when the control has none or no component is T.
		/// </summary>
		public static T GetComponent<T>(object control) where T : class
		{
			var component = GetSchemaComponent(control);
			if (component == null || component.CI == null)
				return null;
			foreach (var info in component.CI.Provider.Components)
			{
				var found = info.Get<T>();
				if (found != null)
					return found;
			}
			return null;
		}
	}
}
