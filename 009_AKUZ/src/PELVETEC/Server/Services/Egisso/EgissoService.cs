using System;

using VCLib;
using VCLib.Diagnostics;
using VCLib.Common;
using VCLib.Tools;
using VCLib.Entities;
using VCLib.Server;

using System.Net.Http;
using System.Net.Http.Headers;
using System.Xml;
using System.Xml.Serialization;
using System.Security.Cryptography.Xml;
using System.Runtime.CompilerServices;
using System.Xml.XPath;

namespace PELVETEC.Server.Services.Egisso {
#pragma warning disable CS1591

	// 
	// Этот исходный код был автоматически создан с помощью xsd, Версия=4.6.1055.0.
	// 
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn://x-artefacts-smev-gov-ru/supplementary/commons/1.0.1", IncludeInSchema=false)]
	public enum ItemChoiceType {
		
		BirthCertificate,
		
		DrivingLicenseRF,
		
		ForeignPassport,
		
		Form9Certificate,
		
		InternationalPassportRF,
		
		MilitaryPassport,
		
		PassportLossCertificate,
		
		PassportRF,
		
		ReleaseCertificate,
		
		ResidencePermitRF,
		
		SailorPassport,
		
		SovietPassport,
		
		TemporaryIdentityCardRF,
	}	
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn://egisso-ru/types/package-result/1.0.2")]
	public enum tPackageResultPackageStatus {
		
		[System.Xml.Serialization.XmlEnumAttribute("1")]
		Item1,
		
		[System.Xml.Serialization.XmlEnumAttribute("2")]
		Item2,
		
		[System.Xml.Serialization.XmlEnumAttribute("3")]
		Item3,
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
	[System.SerializableAttribute()]	
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn://egisso-ru/types/record-result/1.0.3")]
	public enum tRecordResultMessagesMessageType {
		
		[System.Xml.Serialization.XmlEnumAttribute("1")]
		Item1,
		
		[System.Xml.Serialization.XmlEnumAttribute("2")]
		Item2,
	}
}
