using System;
using System.Security.Cryptography.X509Certificates;

namespace AKUZ.Client
{
	/// <summary>
	/// What is known of one signer of a signed document (SignMethods.GetSignerInfo / GetSignerInfos): the
	/// certificate and the fields of its subject (name, organisation, SNILS, INN, OGRN...), the time of signing, the
	/// role attributes of the signature and whether the certificate chain was valid at that time.
	/// </summary>
	public class SignerInfo
	{
		/// <summary>The signer's certificate.</summary>
		public X509Certificate2 Certificate { get; set; }

		/// <summary>The time of signing (the signing-time attribute; otherwise the time it was read).</summary>
		public DateTime SigningDate { get; set; }

		/// <summary>Whether the certificate chain built at the time of signing.</summary>
		public bool Valid { get; set; }

		/// <summary>The role name attribute of the signature.</summary>
		public string RoleName { get; set; }

		/// <summary>The role code attribute of the signature.</summary>
		public string RoleCode { get; set; }

		/// <summary>The subject's common name (CN).</summary>
		public string CertificateName { get; set; }

		/// <summary>The surname (SN).</summary>
		public string SignerLastName { get; set; }

		/// <summary>The given name and patronymic (G).</summary>
		public string SignerFirstName { get; set; }

		/// <summary>The country (C).</summary>
		public string Country { get; set; }

		/// <summary>The region (S).</summary>
		public string Region { get; set; }

		/// <summary>The locality (L).</summary>
		public string City { get; set; }

		/// <summary>The street address (STREET).</summary>
		public string Address { get; set; }

		/// <summary>The organisation (O).</summary>
		public string Organization { get; set; }

		/// <summary>The organisation's division (OU).</summary>
		public string OrgDivision { get; set; }

		/// <summary>The post (T).</summary>
		public string Post { get; set; }

		/// <summary>The SNILS (OID 1.2.643.100.3).</summary>
		public string SNILS { get; set; }

		/// <summary>The INN (OID 1.2.643.3.131.1.1).</summary>
		public string INN { get; set; }

		/// <summary>The OGRN (OID 1.2.643.100.1).</summary>
		public string OGRN { get; set; }

		/// <summary>The e-mail (E).</summary>
		public string Email { get; set; }

		/// <summary>The start of the certificate's validity.</summary>
		public DateTime ValidFrom { get; set; }

		/// <summary>The end of the certificate's validity.</summary>
		public DateTime ValidTo { get; set; }
	}
}
