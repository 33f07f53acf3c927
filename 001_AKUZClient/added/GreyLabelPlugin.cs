// Added (no file declares it): the base of the plugged-in actions (CancelRefferalAction), which give their Name and
// Icon as static properties, as the other actions do.
using System.Drawing;

namespace AKUZ.Client
{
	/// <summary>An action plugged into the client under its own name and icon (static Name and Icon of the class).</summary>
	public abstract class GreyLabelPlugin : MainAction
	{
		/// <summary>The icons of the actions, by the name of the image in the client's resources.</summary>
		protected static class Entity
		{
			/// <summary>The image of that name in the client's resources; null when there is none.</summary>
			public static Image GetIcon(string name)
			{
				return Properties.Resources.ResourceManager.GetObject(name, Properties.Resources.Culture) as Image;
			}
		}
	}
}
