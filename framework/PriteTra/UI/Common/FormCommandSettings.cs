using System;
using System.Drawing;

namespace PriteTra.UI.Common
{
	/// <summary>
	/// How the button of a form command looks: its image and where the image and the caption stand on it.
	/// </summary>
	[Serializable]
	public class FormCommandSettings
	{
		public FormCommandSettings(Image image)
		{
			Image = image;
			ImageAlignment = ContentAlignment.MiddleCenter;
			TextAlignment = ContentAlignment.MiddleCenter;
		}

		public Image Image { get; private set; }

		public ContentAlignment ImageAlignment { get; set; }

		public ContentAlignment TextAlignment { get; set; }
	}
}
