using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;
using AKUZ.Entities;
using EHR.Entities;
using Fields = PriteTra.Common.Fields;


namespace AKUZ.Entities
{
	#region CDA_MO_REFERRAL_RENMEZO entity

	/// <summary>
	/// <para xml:lang="ru">Организация, куда направлен пациент, АКИНЕО</para>
	/// </summary>
	[Serializable]
	public class CDA_MO_REFERRAL_RENMEZO : AKUZDataObject
	{

		#region Fields

		/// <summary>
		/// <para xml:lang="ru">Код</para>
		/// </summary>
		public const string aCdaMoReferralRenmezoID = (string)"CdaMoReferralRenmezoID";

		/// <summary>
		/// <para xml:lang="ru">Телефон для связи</para>
		/// </summary>
		public const string aPhoneNumber = (string)"PhoneNumber";

		/// <summary>
		/// <para xml:lang="ru">Режим работы</para>
		/// </summary>
		public const string aOrgOtherContacts = (string)"OrgOtherContacts";

		#endregion

		#region Properties

		/// <summary>
		/// <para xml:lang="ru">Тип организации, куда направлен пациент</para>
		/// </summary>
		public const string pEhrRusMdr308 = (string)"EhrRusMdr308";

		/// <summary>
		/// <para xml:lang="ru">Раздел, содержащий медицинскую организацию, в которую пациент направлен на лечение, АКИНЕО</para>
		/// </summary>
		public const string pCdaSectionScoporgRefMedicalServiceRenmezo = (string)"CdaSectionScoporgRefMedicalServiceRenmezo";

		#endregion

		#region Constructors

		/// <summary>
		/// Конструктор для создания экземпляра объекта.
		/// </summary>
		public CDA_MO_REFERRAL_RENMEZO() : base(_Entity)
		{
		}


		protected CDA_MO_REFERRAL_RENMEZO(string DataName) : base(DataName)
		{
		}

		protected CDA_MO_REFERRAL_RENMEZO(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}



		/// <summary>
		/// Deserialization constructor; the base constructor restores all state.
		/// </summary>
		protected  CDA_MO_REFERRAL_RENMEZO(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// This must return this exact type, since the GetInstance overloads cast the result
			// directly and throw InvalidCastException for any other.
			return new CDA_MO_REFERRAL_RENMEZO(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// The new instance gets the current DataName, not _Entity, so it keeps whatever data
			// name this one was built with.
			return new CDA_MO_REFERRAL_RENMEZO(DataName);
		}

		#endregion

		#region Selectors

        /// <summary>
        /// As in the medicament entity, these literals duplicate the key constants above and must
        /// stay identical to them.
        /// </summary>
        public static readonly StepString siaCdaMoReferralRenmezoID = new StepString("CdaMoReferralRenmezoID");

        public static readonly StepString siaPhoneNumber = new StepString("PhoneNumber");

        public static readonly StepString siaOrgOtherContacts = new StepString("OrgOtherContacts");

        public static readonly StepString sipEhrRusMdr308 = new StepString("EhrRusMdr308");

        public static readonly StepString sipCdaSectionScoporgRefMedicalServiceRenmezo = new StepString("CdaSectionScoporgRefMedicalServiceRenmezo");

		#endregion

		#region Utils
		/// <summary>
		/// <para xml:lang="ru">Возвращает поле: Код</para>
		/// </summary>
		public Fields.GuidField CdaMoReferralRenmezoID
		{
			get { return (Fields.GuidField)Fields[aCdaMoReferralRenmezoID]; }
		}

		/// <summary>
		/// <para xml:lang="ru">Возвращает поле: Телефон для связи</para>
		/// </summary>
		public Fields.StringField PhoneNumber
		{
			// PhoneNumber and OrgOtherContacts return the StringField itself, so callers get the
			// field, not a string.
			get { return (Fields.StringField)Fields[aPhoneNumber]; }
		}

		/// <summary>
		/// <para xml:lang="ru">Возвращает поле: Режим работы</para>
		/// </summary>
		public Fields.StringField OrgOtherContacts
		{
			get { return (Fields.StringField)Fields[aOrgOtherContacts]; }
		}



		/// <summary>
		/// <para xml:lang="ru">Возвращает или устанавливает значение свойства: Тип организации, куда направлен пациент</para>
		/// </summary>
		public EHR_RUS_MDR308 EhrRusMdr308
		{
			// The stored value is cast directly, so a value of another type throws
			// InvalidCastException rather than yielding null.
			get { return (EHR_RUS_MDR308)Fields[pEhrRusMdr308].Value; }
			set { Fields[pEhrRusMdr308].Value = value; }
		}

		/// <summary>
		/// <para xml:lang="ru">Возвращает или устанавливает значение свойства: Раздел, содержащий медицинскую организацию, в которую пациент направлен на лечение, АКИНЕО</para>
		/// </summary>
		public CDA_SECTION_SCOPORG_REF_MEDICAL_SERVICE_RENMEZO CdaSectionScoporgRefMedicalServiceRenmezo
		{
			get { return (CDA_SECTION_SCOPORG_REF_MEDICAL_SERVICE_RENMEZO)Fields[pCdaSectionScoporgRefMedicalServiceRenmezo].Value; }
			set { Fields[pCdaSectionScoporgRefMedicalServiceRenmezo].Value = value; }
		}

		#endregion

		/// <summary>
		/// <para xml:lang="ru">Описание объекта</para>
		/// </summary>
		public const string ObjectDescription = (string)"организация, куда направлен пациент, АКИНЕО";

		/// <summary>
		/// <para xml:lang="ru">Имя объекта</para>
		/// </summary>
		public const string _Entity = (string)"AKUZ.CDA_MO_REFERRAL_RENMEZO";
		
		/// <summary>
		/// <para xml:lang="ru">Возвращает экземпляр объекта класса CDA_MO_REFERRAL_RENMEZO.</para>
		/// </summary>
		public static CDA_MO_REFERRAL_RENMEZO GetInstance(bool isNew = true, Apartment apartment = null)
		{  
			// With no apartment, the static BaseObject.GetInstance is used; otherwise the given
			// apartment creates the instance. isNew is passed through as is.
			if (apartment == null)
				return (CDA_MO_REFERRAL_RENMEZO)(BaseObject.GetInstance(_Entity, isNew));
			
			return (CDA_MO_REFERRAL_RENMEZO)(apartment.GetInstance(_Entity, isNew));
			
		}
		
		/// <summary>
		/// <para xml:lang="ru">Возвращает экземпляр объекта класса CDA_MO_REFERRAL_RENMEZO.</para>
		/// </summary>
		public static CDA_MO_REFERRAL_RENMEZO GetInstance(object primaryKey, Apartment apartment = null)
		{  
			// The primary-key lookup follows the same apartment rule. The direct cast throws if
			// the returned object belongs to another type.
			if (apartment == null)
				return (CDA_MO_REFERRAL_RENMEZO)(BaseObject.GetInstance(_Entity, primaryKey));
			
			return (CDA_MO_REFERRAL_RENMEZO)(apartment.GetInstance(_Entity, primaryKey));
			
		}
	}

	#endregion

}
