/*
 * Defines the entity for a signature on a medical certificate. It holds the signature text, a
 * reference URI, an actor id, the signing time, a MchdID, two choice fields for signature type and
 * signed object, and a reference to the certificate. Objects are created through GetInstance or
 * the KernelGetObject factories, and Initialize stamps SignatureTime from
 * LocalConfiguration.GetDateTime. The static CreateUri and CreateActorId build the reference and
 * actor strings from an id, a _SignatureType value and a _SignatureObject value.
 */
using System;
using System.Data;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
namespace AKUZ.Entities
{
	

	/// <summary>
	/// Подпись медицинского листа
	/// </summary>
	[Serializable]
	public partial class MEDICAL_CERTIFICATE_SIGNATURE : AKUZDataObject
	{
		/// <summary>
		/// Attribute names used as keys into Fields: ch marks the two choice fields and p the
		/// certificate reference.
		/// </summary>
		public const string aMedicalCertificateSignatureID = "MedicalCertificateSignatureID";
		public const string aSignature = "Signature";
		public const string aRefUri = "RefUri";
		public const string aActorId = "ActorId";
		public const string aSignatureTime = "SignatureTime";
		public const string aMchdID = "MchdID";
		public const string chSignatureType = "SignatureType";
		public const string chSignatureObject = "SignatureObject";
		public const string pMedicalCertificate = "MedicalCertificate";
		public const string ObjectDescription = "Подпись листа нетрудоспособности";
		public const string _Entity = "AKUZ.MEDICAL_CERTIFICATE_SIGNATURE";


		#region constructors
		/// <summary>
		/// Constructor for new signatures, fixing the data name to _Entity.
		/// </summary>
		public MEDICAL_CERTIFICATE_SIGNATURE()
			: base(_Entity)
		{
		}

		protected MEDICAL_CERTIFICATE_SIGNATURE(string DataName) : base(DataName) {}
		protected MEDICAL_CERTIFICATE_SIGNATURE(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base (od, apartment, pkValue) {}

		#region serialization support

		
		protected MEDICAL_CERTIFICATE_SIGNATURE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}
		
		#endregion

		/// <summary>
		/// Factory overrides return this concrete type, so objects the base creates can be cast to
		/// MEDICAL_CERTIFICATE_SIGNATURE.
		/// </summary>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new MEDICAL_CERTIFICATE_SIGNATURE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new MEDICAL_CERTIFICATE_SIGNATURE(DataName);
		}
		#endregion

#region pk field
		/// <summary>
		/// Accessors cast the Fields entry to the expected field type and throw
		/// InvalidCastException if it differs.
		/// </summary>
		public GuidField MedicalCertificateSignatureID { get { return (GuidField)Fields[aMedicalCertificateSignatureID]; } }

#endregion

		public StringField Signature { get { return (StringField)Fields[aSignature]; } }
		public StringField RefUri { get { return (StringField)Fields[aRefUri]; } }
		public StringField ActorId { get { return (StringField)Fields[aActorId]; } }
		public DateTimeField SignatureTime { get { return (DateTimeField)Fields[aSignatureTime]; } }
		public StringField MchdID { get { return (StringField)Fields[aMchdID]; } }
		public ChoiceField SignatureType { get { return (ChoiceField)Fields[chSignatureType]; } }
		public ChoiceField SignatureObject { get { return (ChoiceField)Fields[chSignatureObject]; } }


		///<summary>
		///МедицинскийЛистНетрудоспособности
		///</summary>
		public MEDICAL_CERTIFICATE MedicalCertificate
		{
					
			// An unset reference returns null through the cast; assigning stores the object
			// directly in the field.
			get
            {
                return (MEDICAL_CERTIFICATE)this.Fields[pMedicalCertificate].Value;
			}
			set
			{
               this.Fields[pMedicalCertificate].Value = value;
            }
		}
		#region object Manipulating
		/// <summary>
		/// returns instance of MEDICAL_CERTIFICATE_SIGNATURE from the current or a new apartment
		/// </summary>
		/// <param name="isNew">if true returns a new object</param>
		/// <returns>new instance of MEDICAL_CERTIFICATE_SIGNATURE</returns>
		public static MEDICAL_CERTIFICATE_SIGNATURE GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// A null apartment means the object comes from BaseObject; otherwise the given
			// apartment supplies it.
			if (apartment == null) return (MEDICAL_CERTIFICATE_SIGNATURE)BaseObject.GetInstance(_Entity, isNew);
			return (MEDICAL_CERTIFICATE_SIGNATURE)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Returns instance of MEDICAL_CERTIFICATE_SIGNATURE by primary key
		/// </summary>
		/// <param name="primaryKey">primary key value</param>
		/// <returns>Populated instance of MEDICAL_CERTIFICATE_SIGNATURE or null</returns>
		public static MEDICAL_CERTIFICATE_SIGNATURE GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			// Key lookup follows the same split; according to its doc comment, an unknown key
			// yields null.
			if (apartment == null) return (MEDICAL_CERTIFICATE_SIGNATURE)BaseObject.GetInstance(_Entity, primaryKey);
			return (MEDICAL_CERTIFICATE_SIGNATURE)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion
		protected override void Initialize()
		{
			base.Initialize();
			// After base initialization, new signatures get the time from
			// LocalConfiguration.GetDateTime, so SignatureTime has a value even if the caller
			// never assigns one.
			SignatureTime.Value = LocalConfiguration.GetDateTime();
		}
		#region Equipment

		/// <summary>
		/// Namespace URIs kept as constants: a single string and an array of two.
		/// </summary>
		public const string WSSecurityWSUNamespaceUrl = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd";
		static public string[] FileOperationsLnNamespaceUrlsV2 = {
                "http://www.fss.ru/integration/types/eln/mo/v01" ,
                "http://www.fss.ru/integration/types/eln/v01"
                };
				
		public const string ELN_FSS_CERTIFICATE_THUMBPRINT = "ElnFssCertificateThumbprint";

        ///<summary>
        ///Константы для возможных значений поля ""Тип подписываемого объекта""
        ///</summary>
        public static class _SignatureObject
        {
            public const int __1 = 1;

			/// <summary>
			/// CreateUri compares sObj only with _0; every other value just fills the second slot
			/// of the formats.
			/// </summary>
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
			public const int _5 = 5;

		}


        ///<summary>
        ///Константы для возможных значений поля ""Тип подписи""
        ///</summary>
        public static class _SignatureType
        {
			/// <summary>
			/// CreateUri accepts only _0, _1 and _2, while CreateActorId treats anything other than
			/// _0 and _1 like _2.
			/// </summary>
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;

		
		}

        /// <summary>
        /// Types _0 and _1 give ELN_ followed by the id, the object and "doc" or "vk". Type _2
        /// gives ELN_ with the id alone when sObj is _0, else OGRN_ with the id, so id "273" with
        /// sObj 1 yields "OGRN_273". Any other type throws NotImplementedException.
        /// </summary>
        public static string CreateUri(string id, int sType, int sObj)
        {
            string format_doc = "ELN_{0}_{1}_{2}";
            string format_mo = "ELN_{0}";
            string format_doc_guid = "OGRN_{0}";

            switch (sType)
            {
                case MEDICAL_CERTIFICATE_SIGNATURE._SignatureType._0://эцп
                    return String.Format(format_doc, id, sObj, "doc");//пример: "ELN_273_0_doc"
                case MEDICAL_CERTIFICATE_SIGNATURE._SignatureType._1://подпись от имени лпу
                    return String.Format(format_doc, id, sObj, "vk");//пример: "ELN_273_0_vk"
                case MEDICAL_CERTIFICATE_SIGNATURE._SignatureType._2://кепка
                    if (sObj == MEDICAL_CERTIFICATE_SIGNATURE._SignatureObject._0) // medicalcertificatesid
                        return String.Format(format_mo, id);//пример: "ELN_273"
                    else
                        return String.Format(format_doc_guid, id);
                default:
                    throw new NotImplementedException(String.Format("Неподдерживаемый тип подписи: {0}", sType));
            }
        }
        /// <summary>
        /// Builds the actor URI from one of two formats; for id "273", type _1 and object 2, the
        /// doc format ends in "273_2_vk". Unlike CreateUri, unknown types do not throw but fall
        /// through to the per-id format, which ignores sObj.
        /// </summary>
        public static string CreateActorId(string id, int sType, int sObj)
        {
            string format = "http://eln.fss.ru/actor/doc/{0}_{1}_{2}";//подпись врача и подпись ЛПУ
            string format_mo = "http://eln.fss.ru/actor/mo/{0}";//подпись МЛН

            switch (sType)
            {
                case MEDICAL_CERTIFICATE_SIGNATURE._SignatureType._0://эцп
                    return String.Format(format, id, sObj, "doc");
                case MEDICAL_CERTIFICATE_SIGNATURE._SignatureType._1://подпись от имени лпу
                    return String.Format(format, id, sObj, "vk");
                default://кепка
                    return String.Format(format_mo, id);
            }
        }

        #endregion
		        

		#region field static StepString definitions



        /// <summary>
        /// Path objects mirroring the attribute constants one for one.
        /// </summary>
        public static readonly StepString siaMedicalCertificateSignatureID = new StepString("MedicalCertificateSignatureID");
        public static readonly StepString siaSignature = new StepString("Signature");
        public static readonly StepString siaRefUri = new StepString("RefUri");
        public static readonly StepString siaActorId = new StepString("ActorId");
        public static readonly StepString siaSignatureTime = new StepString("SignatureTime");
        public static readonly StepString siaMchdID = new StepString("MchdID");
        public static readonly StepString sichSignatureType = new StepString("SignatureType");
        public static readonly StepString sichSignatureObject = new StepString("SignatureObject");
        public static readonly StepString sipMedicalCertificate = new StepString("MedicalCertificate");

		#endregion
	}
}
