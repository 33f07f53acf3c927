using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace EducationUpdates
{
	[Serializable]
	[GeneratedCode("xsd", "4.8.3928.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlRoot("updateEducationExt", Namespace = "", IsNullable = false)]
	public class EducationUpdate
	{
		private zm.ElementVariantE element;
		private hv.EducationInfo education;
	}
}
