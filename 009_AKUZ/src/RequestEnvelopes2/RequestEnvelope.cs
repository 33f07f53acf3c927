using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace RequestEnvelopes2
{
	[Serializable]
	[GeneratedCode("xsd", "4.0.30319.1")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(Namespace = "http://dev.cyrizo.ru/ws/smev/rec3/rev120917")]
	[XmlRoot(Namespace = "http://dev.cyrizo.ru/ws/smev/rec3/rev120917", IsNullable = false)]
	public class RequestEnvelope
	{
		[XmlElement(Order = 0)]
		public SmevAckModels.SmevAckMessage Request;
	}
}
