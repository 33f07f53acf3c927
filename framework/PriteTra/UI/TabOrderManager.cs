using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace PriteTra.UI
{
	/// <summary>
	/// Sets the tab order of the controls of a container from where they stand: AcrossFirst goes along a row and
	/// then down, DownFirst down a column and then across. The controls inside a child container are ordered the
	/// same way, each container by its own scheme (SetSchemeForControl; a TabSchemeProvider gives schemes set in
	/// the designer); None leaves a container's order as it is.
	/// </summary>
	public class TabOrderManager
	{
		public enum TabScheme
		{
			None,
			AcrossFirst,
			DownFirst
		}

		private readonly Control container;
		private readonly Dictionary<Control, TabScheme> schemes = new Dictionary<Control, TabScheme>();

		public TabOrderManager(Control container)
		{
			this.container = container;
		}

		/// <summary>The scheme for the controls inside control (overrides the one SetTabOrder is given).</summary>
		public void SetSchemeForControl(Control control, TabScheme scheme)
		{
			schemes[control] = scheme;
		}

		/// <summary>Orders the container's controls, and those of its child containers, by the scheme.</summary>
		public void SetTabOrder(TabScheme scheme)
		{
			Order(container, scheme);
		}

		private void Order(Control parent, TabScheme inherited)
		{
			TabScheme own;
			var scheme = schemes.TryGetValue(parent, out own) ? own : SchemeFromProvider(parent) ?? inherited;
			if (scheme != TabScheme.None)
			{
				var controls = parent.Controls.Cast<Control>();
				var ordered = scheme == TabScheme.AcrossFirst
					? controls.OrderBy(c => c.Top).ThenBy(c => c.Left)
					: controls.OrderBy(c => c.Left).ThenBy(c => c.Top);
				var index = 0;
				foreach (var control in ordered.ToList())
					control.TabIndex = index++;
			}
			foreach (Control child in parent.Controls)
			{
				if (child.Controls.Count > 0)
					Order(child, scheme);
			}
		}

		private static TabScheme? SchemeFromProvider(Control control)
		{
			TabScheme scheme;
			return TabSchemeProvider.TryGetScheme(control, out scheme) ? scheme : (TabScheme?)null;
		}
	}
}
