using System.Security.Cryptography;
using System.Security.Cryptography.Pkcs;

namespace AKUZ.Client.Signing
{
	/// <summary>
	/// The signed attribute with the code of the signer's role (OID 1.2.643.5.1.13.2.1.1.734.1, as SignMethods
	/// reads it back): a text value.
	/// </summary>
	public class Pkcs9RoleCode : Pkcs9AttributeObject
	{
		private const string RoleCodeOid = "1.2.643.5.1.13.2.1.1.734.1";

		public Pkcs9RoleCode(string roleCode)
			: base(new Oid(RoleCodeOid), Pkcs9RoleText.Encode(roleCode))
		{
		}

		public Pkcs9RoleCode(byte[] rawData)
			: base(new Oid(RoleCodeOid), rawData)
		{
		}

		/// <summary>The role code.</summary>
		public string RoleCode
		{
			get { return Pkcs9RoleText.Decode(RawData); }
		}
	}
}
