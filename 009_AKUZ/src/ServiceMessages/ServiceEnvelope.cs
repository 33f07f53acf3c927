using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace ServiceMessages
{
	[Serializable]
	[XmlInclude(typeof(aa060a49f061445fb98fcc2592df21a9.ExtendedServiceEnvelope))]
	[GeneratedCode("xsd", "4.8.3928.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlRoot(Namespace = "", IsNullable = false)]
	public class ServiceEnvelope
	{
		private zb.ServiceHeader header;
		private acx.ServiceBody body;
	}
}
