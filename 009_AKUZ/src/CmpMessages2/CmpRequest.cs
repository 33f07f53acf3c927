using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;

namespace CmpMessages2
{
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[MessageContract(WrapperName = "CMPRequest", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
	public class CmpRequest
	{
		[MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
		public string Document;

		[MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
		public string Signature;

		[MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
		public string Certificate;
	}
}
