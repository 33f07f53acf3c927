using System.Security.Cryptography;
using System.Security.Cryptography.Pkcs;

namespace AKUZ.Client.Signing
{
	/// <summary>
	/// The signed attribute with the name of the signer's role (OID 1.2.643.5.1.13.2.1.1.734, as SignMethods reads
	/// it back): a text value.
	/// </summary>
	public class Pkcs9RoleName : Pkcs9AttributeObject
	{
		private const string RoleNameOid = "1.2.643.5.1.13.2.1.1.734";

		public Pkcs9RoleName(string roleName)
			: base(new Oid(RoleNameOid), Pkcs9RoleText.Encode(roleName))
		{
		}

		public Pkcs9RoleName(byte[] rawData)
			: base(new Oid(RoleNameOid), rawData)
		{
		}

		/// <summary>The role name.</summary>
		public string RoleName
		{
			get { return Pkcs9RoleText.Decode(RawData); }
		}
	}
}
