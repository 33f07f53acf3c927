#pragma warning disable 1591

namespace AKUZ.Entities
{
	using System;
	using PriteTra.Common;
	using PriteTra.Common.Fields;
	using PriteTra.Common.Collections;
	using PriteTra.Description;
	using PriteTra.Expression;
	
	
	[Serializable]
	public partial class PATIENT_ATTACHMENT : AKUZDataObject
	{
		
		/// <summary>
		/// The name prefix follows how each constant is read below: "a" names are cast to Guid,
		/// DateTime, String or Long fields, "ch" names to ChoiceField, "p" and "l" names are read
		/// through the field's Value as linked objects, and "c" names are cast to ChildList. Each
		/// property's lookup depends on its constant matching a field name in the object's
		/// description, so renaming a constant changes which field the property reads.
		/// </summary>
		public const string aPatientAttachmentID = "PatientAttachmentID";
		
		public const string aDetachMedicalOrgDate = "DetachMedicalOrgDate";
		
		public const string aFamilyName = "FamilyName";
		
		public const string aFirstName = "FirstName";
		
		public const string aPatronymic = "Patronymic";
		
		public const string aBirthDate = "BirthDate";
		
		public const string aBirthPlace = "BirthPlace";
		
		public const string aCitizenship = "Citizenship";
		
		public const string aSNILS = "SNILS";
		
		public const string aRegion = "Region";
		
		public const string aRegionName = "RegionName";
		
		public const string aInsuranceOrganization = "InsuranceOrganization";
		
		public const string aInsuranceOrganizationCode = "InsuranceOrganizationCode";
		
		public const string aUnitedPolicyNumber = "UnitedPolicyNumber";
		
		public const string aPolicyType = "PolicyType";
		
		public const string aPolicyNumber = "PolicyNumber";
		
		public const string aStartDate = "StartDate";
		
		public const string aEndDate = "EndDate";
		
		public const string aApplicationDate = "ApplicationDate";
		
		public const string aRegDate = "RegDate";
		
		public const string aPhoneNumber = "PhoneNumber";
		
		public const string aEmail = "Email";
		
		public const string aPrFamilyName = "PrFamilyName";
		
		public const string aPrFirstName = "PrFirstName";
		
		public const string aPrPatronymic = "PrPatronymic";
		
		public const string aPrBirthDate = "PrBirthDate";
		
		public const string aPrBirthPlace = "PrBirthPlace";
		
		public const string aPrCitizenship = "PrCitizenship";
		
		public const string aPrSNILS = "PrSNILS";
		
		public const string aCurrentMedicalOrgAttachDate = "CurrentMedicalOrgAttachDate";
		
		public const string aCancelRequest = "CancelRequest";
		
		public const string aOrderId = "OrderId";
		
		public const string aResponseMessageID = "ResponseMessageID";
		
		public const string aErrorCode = "ErrorCode";
		
		public const string aErrorMessage = "ErrorMessage";
		
		public const string aGetMsgResponseDate = "GetMsgResponseDate";
		
		/// <summary>
		/// Every "ch" constant has a matching nested code class further down, such as _Gender for
		/// Gender, that holds the integer values the choice field may take.
		/// </summary>
		public const string chApplicationSpec = "ApplicationSpec";
		
		public const string chGender = "Gender";
		
		public const string chChoiceReason = "ChoiceReason";
		
		public const string chApplicationPerson = "ApplicationPerson";
		
		public const string chPrGender = "PrGender";
		
		public const string chPrRelation = "PrRelation";
		
		public const string chAgeCategory = "AgeCategory";
		
		public const string chMessageType = "MessageType";
		
		public const string chStatus = "Status";
		
		public const string chResult = "Result";
		
		public const string chMessageTypeRus = "MessageTypeRus";
		
		/// <summary>
		/// Patient, LpuMain and Users are typed as PATIENT, LPU_MAIN and USERS, and each has a
		/// setter as well as a getter.
		/// </summary>
		public const string pPatient = "Patient";
		
		public const string pLpuMain = "LpuMain";
		
		public const string pUsers = "Users";
		
		/// <summary>
		/// ChoicedMedicalOrg and CurrentMedicalOrg both link to MEDICAL_ORG, and CancelResponse and
		/// CancelResult both link to CANCEL_RESPONSE. Each pair uses two different names, so the
		/// two links in a pair are stored and read separately.
		/// </summary>
		public const string lChoicedMedicalOrg = "ChoicedMedicalOrg";
		
		public const string lChoicedMedicalOrgDepart = "ChoicedMedicalOrgDepart";
		
		public const string lStayAddress = "StayAddress";
		
		public const string lRegResidentialAddress = "RegResidentialAddress";
		
		public const string lCurrentMedicalOrg = "CurrentMedicalOrg";
		
		public const string lAttachmentResult = "AttachmentResult";
		
		public const string lDetachMoResult = "DetachMoResult";
		
		public const string lCancelResponse = "CancelResponse";
		
		public const string lCancelResult = "CancelResult";
		
		/// <summary>
		/// DocumentList and PrDocumentList name two separate child collections, held as ChildList
		/// fields rather than as single linked objects.
		/// </summary>
		public const string cDocumentList = "DocumentList";
		
		public const string cPrDocumentList = "PrDocumentList";
		
		/// <summary>
		/// Readable description of the entity: the status of an application and the outcome of its
		/// review.
		/// </summary>
		public const string ObjectDescription = "Статус заявления и результат его рассмотрения";
		
		/// <summary>
		/// Entity name passed to the base class by the public constructor and by both GetInstance
		/// overloads. The base infrastructure uses it to find this type's description.
		/// </summary>
		public const string _Entity = "AKUZ.PATIENT_ATTACHMENT";
		
		#region Статические атрибуты для генерируемых имен полей. Они нужны например при использовании выражений и в других методах, нуждающихся в ссылках на поля
		
		/// <summary>
		/// Each static path wraps the matching name constant once, so expressions and path lists
		/// can share it. For example, sichMessageType and silCancelResult are added to the required
		/// attributes in the other partial file.
		/// </summary>
		public static readonly StepString siaPatientAttachmentID = new StepString(aPatientAttachmentID);
		
		public static readonly StepString siaDetachMedicalOrgDate = new StepString(aDetachMedicalOrgDate);
		
		public static readonly StepString siaFamilyName = new StepString(aFamilyName);
		
		public static readonly StepString siaFirstName = new StepString(aFirstName);
		
		public static readonly StepString siaPatronymic = new StepString(aPatronymic);
		
		public static readonly StepString siaBirthDate = new StepString(aBirthDate);
		
		public static readonly StepString siaBirthPlace = new StepString(aBirthPlace);
		
		public static readonly StepString siaCitizenship = new StepString(aCitizenship);
		
		public static readonly StepString siaSNILS = new StepString(aSNILS);
		
		public static readonly StepString siaRegion = new StepString(aRegion);
		
		public static readonly StepString siaRegionName = new StepString(aRegionName);
		
		public static readonly StepString siaInsuranceOrganization = new StepString(aInsuranceOrganization);
		
		public static readonly StepString siaInsuranceOrganizationCode = new StepString(aInsuranceOrganizationCode);
		
		public static readonly StepString siaUnitedPolicyNumber = new StepString(aUnitedPolicyNumber);
		
		public static readonly StepString siaPolicyType = new StepString(aPolicyType);
		
		public static readonly StepString siaPolicyNumber = new StepString(aPolicyNumber);
		
		public static readonly StepString siaStartDate = new StepString(aStartDate);
		
		public static readonly StepString siaEndDate = new StepString(aEndDate);
		
		public static readonly StepString siaApplicationDate = new StepString(aApplicationDate);
		
		public static readonly StepString siaRegDate = new StepString(aRegDate);
		
		public static readonly StepString siaPhoneNumber = new StepString(aPhoneNumber);
		
		public static readonly StepString siaEmail = new StepString(aEmail);
		
		public static readonly StepString siaPrFamilyName = new StepString(aPrFamilyName);
		
		public static readonly StepString siaPrFirstName = new StepString(aPrFirstName);
		
		public static readonly StepString siaPrPatronymic = new StepString(aPrPatronymic);
		
		public static readonly StepString siaPrBirthDate = new StepString(aPrBirthDate);
		
		public static readonly StepString siaPrBirthPlace = new StepString(aPrBirthPlace);
		
		public static readonly StepString siaPrCitizenship = new StepString(aPrCitizenship);
		
		public static readonly StepString siaPrSNILS = new StepString(aPrSNILS);
		
		public static readonly StepString siaCurrentMedicalOrgAttachDate = new StepString(aCurrentMedicalOrgAttachDate);
		
		public static readonly StepString siaCancelRequest = new StepString(aCancelRequest);
		
		public static readonly StepString siaOrderId = new StepString(aOrderId);
		
		public static readonly StepString siaResponseMessageID = new StepString(aResponseMessageID);
		
		public static readonly StepString siaErrorCode = new StepString(aErrorCode);
		
		public static readonly StepString siaErrorMessage = new StepString(aErrorMessage);
		
		public static readonly StepString siaGetMsgResponseDate = new StepString(aGetMsgResponseDate);
		
		public static readonly StepString sichApplicationSpec = new StepString(chApplicationSpec);
		
		public static readonly StepString sichGender = new StepString(chGender);
		
		public static readonly StepString sichChoiceReason = new StepString(chChoiceReason);
		
		public static readonly StepString sichApplicationPerson = new StepString(chApplicationPerson);
		
		public static readonly StepString sichPrGender = new StepString(chPrGender);
		
		public static readonly StepString sichPrRelation = new StepString(chPrRelation);
		
		public static readonly StepString sichAgeCategory = new StepString(chAgeCategory);
		
		public static readonly StepString sichMessageType = new StepString(chMessageType);
		
		public static readonly StepString sichStatus = new StepString(chStatus);
		
		public static readonly StepString sichResult = new StepString(chResult);
		
		public static readonly StepString sichMessageTypeRus = new StepString(chMessageTypeRus);
		
		public static readonly StepString sipPatient = new StepString(pPatient);
		
		public static readonly StepString sipLpuMain = new StepString(pLpuMain);
		
		public static readonly StepString sipUsers = new StepString(pUsers);
		
		public static readonly StepString silChoicedMedicalOrg = new StepString(lChoicedMedicalOrg);
		
		public static readonly StepString silChoicedMedicalOrgDepart = new StepString(lChoicedMedicalOrgDepart);
		
		public static readonly StepString silStayAddress = new StepString(lStayAddress);
		
		public static readonly StepString silRegResidentialAddress = new StepString(lRegResidentialAddress);
		
		public static readonly StepString silCurrentMedicalOrg = new StepString(lCurrentMedicalOrg);
		
		public static readonly StepString silAttachmentResult = new StepString(lAttachmentResult);
		
		public static readonly StepString silDetachMoResult = new StepString(lDetachMoResult);
		
		public static readonly StepString silCancelResponse = new StepString(lCancelResponse);
		
		public static readonly StepString silCancelResult = new StepString(lCancelResult);
		
		public static readonly StepString sicDocumentList = new StepString(cDocumentList);
		
		public static readonly StepString sicPrDocumentList = new StepString(cPrDocumentList);
		#endregion
		
		#region Константы для полей типа choice и внутренних значений
		/// <summary>
		/// The codes below are plain ints, not enums. Only the integer value matters, and the
		/// member names just repeat the number: 0 means an adult, 1 a child.
		/// </summary>
		public static class _AgeCategory
		{

            /// <summary>
            /// взрослый
            /// </summary>
            public const int _0 = 0;

            /// <summary>
            /// ребенок
            /// </summary>
            public const int _1 = 1;

		}
		
		/// <summary>
		/// 0 means the patient filed the application, 1 means a representative filed it.
		/// </summary>
		public static class _ApplicationPerson
		{

            /// <summary>
            /// пациент
            /// </summary>
            public const int _0 = 0;

            /// <summary>
            /// представитель
            /// </summary>
            public const int _1 = 1;

		}
		
		/// <summary>
		/// 0 is attachment to a medical organisation, 1 is detachment, and 2 is correction of wrong
		/// data.
		/// </summary>
		public static class _ApplicationSpec
		{

            /// <summary>
            /// прикрепление к МО
            /// </summary>
            public const int _0 = 0;

            /// <summary>
            /// открепление от МО
            /// </summary>
            public const int _1 = 1;

            /// <summary>
            /// устранение ошибочных данных
            /// </summary>
            public const int _2 = 2;

		}
		
		/// <summary>
		/// Four reasons for choosing an organisation, coded 0 to 3.
		/// </summary>
		public static class _ChoiceReason
		{

            /// <summary>
            /// необходимо оказание первичной медико-санитарной помощи
            /// </summary>
            public const int _0 = 0;

            /// <summary>
            /// различные семейные обстоятельства
            /// </summary>
            public const int _1 = 1;

            /// <summary>
            /// рекомендации врачей-специалистов
            /// </summary>
            public const int _2 = 2;

            /// <summary>
            /// транспортная недоступность медицинских организаций (структурных подразделений медицинской организации)
            /// </summary>
            public const int _3 = 3;

		}
		
		/// <summary>
		/// Gender codes for the patient: 0 male, 1 female. _PrGender repeats the same codes for the
		/// representative.
		/// </summary>
		public static class _Gender
		{

            /// <summary>
            /// мужской
            /// </summary>
            public const int _0 = 0;

            /// <summary>
            /// женский
            /// </summary>
            public const int _1 = 1;

		}
		
		/// <summary>
		/// The members are declared out of numeric order, with _2 before _1, but only their values
		/// count. GetStyle colours 0 green or gray and 1 red, and 2 (detachment started by the
		/// organisation) gets the base style.
		/// </summary>
		public static class _MessageType
		{

            /// <summary>
            /// запрос на прикрепление или открепление
            /// </summary>
            public const int _0 = 0;

            /// <summary>
            /// сообщение на открепление по инициативе МО
            /// </summary>
            public const int _2 = 2;

            /// <summary>
            /// сообщение на открепление по инициативе ТФОМС
            /// </summary>
            public const int _1 = 1;

		}
		
		/// <summary>
		/// This choice is separate from _MessageType and has its own codes: 0 is an application
		/// from the new workstation, 1 is waiting for an application from the AKUZ system, and 2 is
		/// the result of passing it on from AKUZ.
		/// </summary>
		public static class _MessageTypeRus
		{

            /// <summary>
            /// заявление с нового рабочего места
            /// </summary>
            public const int _0 = 0;

            /// <summary>
            /// в ожидании заявление из  АКУЗ
            /// </summary>
            public const int _1 = 1;

            /// <summary>
            /// результат передачи заявления из АКУЗ
            /// </summary>
            public const int _2 = 2;

		}
		
		/// <summary>
		/// Gender codes for the representative, using the same 0/1 meaning as _Gender.
		/// </summary>
		public static class _PrGender
		{

            /// <summary>
            /// мужской
            /// </summary>
            public const int _0 = 0;

            /// <summary>
            /// женский
            /// </summary>
            public const int _1 = 1;

		}
		
		/// <summary>
		/// The representative's relation to the patient: 0 mother, 1 father, 2 adoptive parent, 3
		/// guardian.
		/// </summary>
		public static class _PrRelation
		{

            /// <summary>
            /// мать
            /// </summary>
            public const int _0 = 0;

            /// <summary>
            /// отец
            /// </summary>
            public const int _1 = 1;

            /// <summary>
            /// усыновитель
            /// </summary>
            public const int _2 = 2;

            /// <summary>
            /// опекун
            /// </summary>
            public const int _3 = 3;

		}
		
		/// <summary>
		/// Outcome of the review: 0 accepted, 1 in progress, 2 refused.
		/// </summary>
		public static class _Result
		{

            /// <summary>
            /// принято
            /// </summary>
            public const int _0 = 0;

            /// <summary>
            /// обрабатывается
            /// </summary>
            public const int _1 = 1;

            /// <summary>
            /// отказ
            /// </summary>
            public const int _2 = 2;

		}
		
		/// <summary>
		/// Sending status: 0 new, 1 sent to the territorial fund.
		/// </summary>
		public static class _Status
		{

            /// <summary>
            /// новое
            /// </summary>
            public const int _0 = 0;

            /// <summary>
            /// отправлено в ТФОМС
            /// </summary>
            public const int _1 = 1;

		}
		#endregion
		
		#region Конструкторы и внутренняя инфраструктура
		
		/// <summary>
		/// Public constructor that binds the object to the fixed entity name, so a plain new gives
		/// a PATIENT_ATTACHMENT description.
		/// </summary>
		public PATIENT_ATTACHMENT() : 
				base(_Entity)
		{
		}

		/// <summary>
		/// Lets a derived class pass its own data name instead of _Entity.
		/// </summary>
		protected PATIENT_ATTACHMENT(string DataName) : 
				base(DataName)
		{
		}
		
		/// <summary>
		/// Builds an instance from a description, apartment and primary key value.
		/// KernelGetObject(od, apartment, pkValue) calls it.
		/// </summary>
		protected PATIENT_ATTACHMENT(IObjectDescription od, Apartment apartment, object pkValue) : 
				base(od, apartment, pkValue)
		{
		}
		
		/// <summary>
		/// Deserialisation constructor. Because the class is marked [Serializable], it hands the
		/// stored state to the base class.
		/// </summary>
		protected PATIENT_ATTACHMENT(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
				base(info, context)
		{
		}
		
		/// <summary>
		/// Factory hook: the base class calls this when it needs an instance for a given
		/// description and key, and the override makes the result a PATIENT_ATTACHMENT instead of a
		/// base object.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new PATIENT_ATTACHMENT(od, apartment, pkValue);
		}
		

		/// <summary>
		/// Parameterless factory hook. It reuses the current DataName, so an object built under
		/// another data name keeps that name in the copy it creates.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new PATIENT_ATTACHMENT(DataName);
		}
		#endregion
		
		#region Поля  и свойства генерируемые из метаописания
        /// <summary>
        /// Each field property returns the field object itself, not its value, so callers read and
        /// write through it, for example MessageType.Value in GetStyle. The explicit cast throws
        /// InvalidCastException if the stored field has a different type.
        /// </summary>
        public GuidField PatientAttachmentID
		{
			get
			{
				return ((GuidField)(Fields[aPatientAttachmentID]));
			}
		}

        public DateTimeField DetachMedicalOrgDate
		{
			get
			{
				return ((DateTimeField)(Fields[aDetachMedicalOrgDate]));
			}
		}
		
		public StringField FamilyName
		{
			get
			{
				return ((StringField)(Fields[aFamilyName]));
			}
		}
		
		public StringField FirstName
		{
			get
			{
				return ((StringField)(Fields[aFirstName]));
			}
		}
		
		public StringField Patronymic
		{
			get
			{
				return ((StringField)(Fields[aPatronymic]));
			}
		}

        public DateTimeField BirthDate
		{
			get
			{
				return ((DateTimeField)(Fields[aBirthDate]));
			}
		}
		
		public StringField BirthPlace
		{
			get
			{
				return ((StringField)(Fields[aBirthPlace]));
			}
		}
		
		public StringField Citizenship
		{
			get
			{
				return ((StringField)(Fields[aCitizenship]));
			}
		}
		
		public StringField SNILS
		{
			get
			{
				return ((StringField)(Fields[aSNILS]));
			}
		}
		
		public StringField Region
		{
			get
			{
				return ((StringField)(Fields[aRegion]));
			}
		}
		
		public StringField RegionName
		{
			get
			{
				return ((StringField)(Fields[aRegionName]));
			}
		}

        public StringField InsuranceOrganization
		{
			get
			{
				return ((StringField)(Fields[aInsuranceOrganization]));
			}
		}
		
		public StringField InsuranceOrganizationCode
		{
			get
			{
				return ((StringField)(Fields[aInsuranceOrganizationCode]));
			}
		}
		
		public StringField UnitedPolicyNumber
		{
			get
			{
				return ((StringField)(Fields[aUnitedPolicyNumber]));
			}
		}
		
		public StringField PolicyType
		{
			get
			{
				return ((StringField)(Fields[aPolicyType]));
			}
		}
		
		public StringField PolicyNumber
		{
			get
			{
				return ((StringField)(Fields[aPolicyNumber]));
			}
		}

        public DateTimeField StartDate
		{
			get
			{
				return ((DateTimeField)(Fields[aStartDate]));
			}
		}

        public DateTimeField EndDate
		{
			get
			{
				return ((DateTimeField)(Fields[aEndDate]));
			}
		}

        public DateTimeField ApplicationDate
		{
			get
			{
				return ((DateTimeField)(Fields[aApplicationDate]));
			}
		}

        public DateTimeField RegDate
		{
			get
			{
				return ((DateTimeField)(Fields[aRegDate]));
			}
		}
		
		public StringField PhoneNumber
		{
			get
			{
				return ((StringField)(Fields[aPhoneNumber]));
			}
		}
		
		public StringField Email
		{
			get
			{
				return ((StringField)(Fields[aEmail]));
			}
		}
		
		public StringField PrFamilyName
		{
			get
			{
				return ((StringField)(Fields[aPrFamilyName]));
			}
		}
		
		public StringField PrFirstName
		{
			get
			{
				return ((StringField)(Fields[aPrFirstName]));
			}
		}
		
		public StringField PrPatronymic
		{
			get
			{
				return ((StringField)(Fields[aPrPatronymic]));
			}
		}

        public DateTimeField PrBirthDate
		{
			get
			{
				return ((DateTimeField)(Fields[aPrBirthDate]));
			}
		}
		
		public StringField PrBirthPlace
		{
			get
			{
				return ((StringField)(Fields[aPrBirthPlace]));
			}
		}
		
		public StringField PrCitizenship
		{
			get
			{
				return ((StringField)(Fields[aPrCitizenship]));
			}
		}
		
		public StringField PrSNILS
		{
			get
			{
				return ((StringField)(Fields[aPrSNILS]));
			}
		}

        public DateTimeField CurrentMedicalOrgAttachDate
		{
			get
			{
				return ((DateTimeField)(Fields[aCurrentMedicalOrgAttachDate]));
			}
		}
		
		public StringField CancelRequest
		{
			get
			{
				return ((StringField)(Fields[aCancelRequest]));
			}
		}
		
		public LongField OrderId
		{
			get
			{
				return ((LongField)(Fields[aOrderId]));
			}
		}
		
		public GuidField ResponseMessageID
		{
			get
			{
				return ((GuidField)(Fields[aResponseMessageID]));
			}
		}
		
		public StringField ErrorCode
		{
			get
			{
				return ((StringField)(Fields[aErrorCode]));
			}
		}
		
		public StringField ErrorMessage
		{
			get
			{
				return ((StringField)(Fields[aErrorMessage]));
			}
		}

        public DateTimeField GetMsgResponseDate
		{
			get
			{
				return ((DateTimeField)(Fields[aGetMsgResponseDate]));
			}
		}

        /// <summary>
        /// The ChoiceField properties hold integer codes from the nested classes above. MessageType
        /// is compared against _MessageType codes in the other partial file.
        /// </summary>
        public ChoiceField ApplicationSpec
		{
			get
			{
				return ((ChoiceField)(Fields[chApplicationSpec]));
			}
		}

        public ChoiceField Gender
		{
			get
			{
				return ((ChoiceField)(Fields[chGender]));
			}
		}

        public ChoiceField ChoiceReason
		{
			get
			{
				return ((ChoiceField)(Fields[chChoiceReason]));
			}
		}

        public ChoiceField ApplicationPerson
		{
			get
			{
				return ((ChoiceField)(Fields[chApplicationPerson]));
			}
		}

        public ChoiceField PrGender
		{
			get
			{
				return ((ChoiceField)(Fields[chPrGender]));
			}
		}

        public ChoiceField PrRelation
		{
			get
			{
				return ((ChoiceField)(Fields[chPrRelation]));
			}
		}

        public ChoiceField AgeCategory
		{
			get
			{
				return ((ChoiceField)(Fields[chAgeCategory]));
			}
		}

        public ChoiceField MessageType
		{
			get
			{
				return ((ChoiceField)(Fields[chMessageType]));
			}
		}

        public ChoiceField Status
		{
			get
			{
				return ((ChoiceField)(Fields[chStatus]));
			}
		}

        public ChoiceField Result
		{
			get
			{
				return ((ChoiceField)(Fields[chResult]));
			}
		}

        public ChoiceField MessageTypeRus
		{
			get
			{
				return ((ChoiceField)(Fields[chMessageTypeRus]));
			}
		}
		
		/// <summary>
		/// Unlike the field properties, the linked object properties unwrap Fields[name].Value and
		/// cast it, and the setter writes straight into that Value. A null Value casts to null,
		/// which is what GetStyle checks on CancelResult.
		/// </summary>
		public PATIENT Patient
		{
			get
			{
				return ((PATIENT)(Fields[pPatient].Value));
			}
			set
			{
				Fields[pPatient].Value = value;
			}
		}
		
		public LPU_MAIN LpuMain
		{
			get
			{
				return ((LPU_MAIN)(Fields[pLpuMain].Value));
			}
			set
			{
				Fields[pLpuMain].Value = value;
			}
		}
		
		public USERS Users
		{
			get
			{
				return ((USERS)(Fields[pUsers].Value));
			}
			set
			{
				Fields[pUsers].Value = value;
			}
		}
		
		public MEDICAL_ORG ChoicedMedicalOrg
		{
			get
			{
				return ((MEDICAL_ORG)(Fields[lChoicedMedicalOrg].Value));
			}
			set
			{
				Fields[lChoicedMedicalOrg].Value = value;
			}
		}
		
		public MEDICAL_ORG_DEPART ChoicedMedicalOrgDepart
		{
			get
			{
				return ((MEDICAL_ORG_DEPART)(Fields[lChoicedMedicalOrgDepart].Value));
			}
			set
			{
				Fields[lChoicedMedicalOrgDepart].Value = value;
			}
		}
		
		public ADDRESS_INFO StayAddress
		{
			get
			{
				return ((ADDRESS_INFO)(Fields[lStayAddress].Value));
			}
			set
			{
				Fields[lStayAddress].Value = value;
			}
		}
		
		public ADDRESS_INFO RegResidentialAddress
		{
			get
			{
				return ((ADDRESS_INFO)(Fields[lRegResidentialAddress].Value));
			}
			set
			{
				Fields[lRegResidentialAddress].Value = value;
			}
		}
		
		public MEDICAL_ORG CurrentMedicalOrg
		{
			get
			{
				return ((MEDICAL_ORG)(Fields[lCurrentMedicalOrg].Value));
			}
			set
			{
				Fields[lCurrentMedicalOrg].Value = value;
			}
		}
		
		public ATTACHMENT_RESULT AttachmentResult
		{
			get
			{
				return ((ATTACHMENT_RESULT)(Fields[lAttachmentResult].Value));
			}
			set
			{
				Fields[lAttachmentResult].Value = value;
			}
		}
		
		public DETACH_MO_RESULT DetachMoResult
		{
			get
			{
				return ((DETACH_MO_RESULT)(Fields[lDetachMoResult].Value));
			}
			set
			{
				Fields[lDetachMoResult].Value = value;
			}
		}

        public CANCEL_RESPONSE CancelResponse
		{
			get
			{
				return ((CANCEL_RESPONSE)(Fields[lCancelResponse].Value));
			}
			set
			{
				Fields[lCancelResponse].Value = value;
			}
		}
		
		/// <summary>
		/// GetStyle tests this link for null: a request of message type 0 with a cancel result is
		/// shown gray instead of green.
		/// </summary>
		public CANCEL_RESPONSE CancelResult
		{
			get
			{
				return ((CANCEL_RESPONSE)(Fields[lCancelResult].Value));
			}
			set
			{
				Fields[lCancelResult].Value = value;
			}
		}

        /// <summary>
        /// Returns the child collection field itself, so items are added to or read from that list,
        /// not swapped as a whole.
        /// </summary>
        public ChildList DocumentList
		{
			get
			{
				return ((ChildList)(Fields[cDocumentList]));
			}
		}

        public ChildList PrDocumentList
		{
			get
			{
				return ((ChildList)(Fields[cPrDocumentList]));
			}
		}
		#endregion
		
		#region Получение экземпляров объекта
		/// <summary>
		/// The new modifier hides the base class's GetInstance, so calls on this type return a
		/// typed object. With no apartment, the static BaseObject lookup is used. Otherwise the
		/// given apartment builds the instance under the same entity name.
		/// </summary>
		public static new PATIENT_ATTACHMENT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return ((PATIENT_ATTACHMENT)(BaseObject.GetInstance(_Entity, isNew)));
			else
				return ((PATIENT_ATTACHMENT)(apartment.GetInstance(_Entity, isNew)));
		}
		
		/// <summary>
		/// Looks an existing object up by primary key. A bool argument such as GetInstance(true)
		/// binds to the isNew overload above, because that is an exact match, while a Guid or other
		/// key value binds here. The apartment choice is the same as in the other overload.
		/// </summary>
		public static PATIENT_ATTACHMENT GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return ((PATIENT_ATTACHMENT)(BaseObject.GetInstance(_Entity, primaryKey)));
			else
				return ((PATIENT_ATTACHMENT)(apartment.GetInstance(_Entity, primaryKey)));
		}
		#endregion
	}
}

#pragma warning restore 1591
