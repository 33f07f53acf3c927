using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace CertificateUpdates
{
	[Serializable]
	[GeneratedCode("xsd", "4.8.3928.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlRoot("updateCert", Namespace = "", IsNullable = false)]
	public class CertificateUpdate
	{
		private ov.ElementVariantF element;
		private ahg.Cert cert;
	}
}
