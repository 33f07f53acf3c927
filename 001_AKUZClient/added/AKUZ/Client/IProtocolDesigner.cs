namespace AKUZ.Client
{
	/// <summary>
	/// The designer of a protocol as the protocol settings keep it (PROPERTY_PROTOCOL_BASE.Designer, the designer's XML);
	/// the stored text converts to it (IProtocolDesigner designer = property.Designer.Value).
	/// </summary>
	public class IProtocolDesigner
	{
		public IProtocolDesigner(string designerInXml)
		{
			DesignerInXml = designerInXml;
		}

		/// <summary>The designer's XML.</summary>
		public string DesignerInXml { get; private set; }

		/// <summary>The designer of the XML given; null for none.</summary>
		public static implicit operator IProtocolDesigner(string designerInXml)
		{
			return designerInXml == null ? null : new IProtocolDesigner(designerInXml);
		}
	}
}
