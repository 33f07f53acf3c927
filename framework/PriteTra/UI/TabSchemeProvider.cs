/*
 * Keeps each container's scheme in one table shared by every provider instance, keyed weakly so an
 * entry goes when its control is collected; SetTabScheme writes it, and GetTabScheme and the
 * internal TryGetScheme read it, the latter for TabOrderManager.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace PriteTra.UI
{
	/// <summary>
	/// A designer component that gives containers a tab scheme (the property TabScheme on each container); a
	/// TabOrderManager orders a container by its scheme unless SetSchemeForControl gives another.
	/// </summary>
	[ProvideProperty("TabScheme", typeof(Control))]
	public class TabSchemeProvider : Component, IExtenderProvider
	{
		/// <summary>
		/// StrongBox wraps the enum because ConditionalWeakTable values must be reference types.
		/// </summary>
		private static readonly ConditionalWeakTable<Control, StrongBox<TabOrderManager.TabScheme>> Schemes =
			new ConditionalWeakTable<Control, StrongBox<TabOrderManager.TabScheme>>();

		public bool CanExtend(object extendee)
		{
			var control = extendee as Control;
			return control != null && (control is ContainerControl || control is Panel || control is GroupBox || control is TabPage);
		}

		[DefaultValue(TabOrderManager.TabScheme.None)]
		public TabOrderManager.TabScheme GetTabScheme(Control control)
		{
			TabOrderManager.TabScheme scheme;
			return TryGetScheme(control, out scheme) ? scheme : TabOrderManager.TabScheme.None;
		}

		public void SetTabScheme(Control control, TabOrderManager.TabScheme scheme)
		{
			// Remove comes first because Add throws on a key already present; None stores nothing,
			// so TryGetScheme then gives false and GetTabScheme falls back to None.
			Schemes.Remove(control);
			if (scheme != TabOrderManager.TabScheme.None)
				Schemes.Add(control, new StrongBox<TabOrderManager.TabScheme>(scheme));
		}

		internal static bool TryGetScheme(Control control, out TabOrderManager.TabScheme scheme)
		{
			StrongBox<TabOrderManager.TabScheme> box;
			if (Schemes.TryGetValue(control, out box))
			{
				scheme = box.Value;
				return true;
			}
			scheme = TabOrderManager.TabScheme.None;
			return false;
		}
	}
}
