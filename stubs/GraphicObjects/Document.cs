// stand-in: the GraphicObjects drawing library (vector documents of pages and shapes, which the report engine gives for
// the sign stamp templates) is not in the tree and no registry serves it. A document is not read: LoadAsString gives
// null, and the card note form then says that the stamp was not made.
using System.Collections.Generic;
using System.Drawing;
using System.Xml;

namespace GraphicObjects
{
	/// <summary>
	/// A drawing: its pages (Children) on a surface of SurfaceBounds.
	/// </summary>
	public class Document
	{
		private readonly List<object> children = new List<object>();

		/// <summary>The pages of the drawing.</summary>
		public List<object> Children
		{
			get { return children; }
		}

		/// <summary>The bounds of the drawing's surface.</summary>
		public Rectangle SurfaceBounds { get; set; }

		/// <summary>The drawing written in the XML; null here (stand-in: no drawing is read).</summary>
		public static Document LoadAsString(XmlReader reader)
		{
			return null;
		}
	}
}
