using System;
using System.Runtime.Serialization;

using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;

namespace VMP.Entities
{
	/// <summary>
	/// Сведения о пациенте случая ВМП
	/// </summary>
	[Serializable]
	public class PATIENT_INFO : VCLibDataObject
	{
		#region Attributes names
		/// <summary>
		/// Идентификатор
		/// </summary>
		public const string aPatientInfoID = "PatientInfoID";
		/// <summary>
		/// Идентификатор пациента (PATIENT)
		/// </summary>
		public const string aPatientID = "PatientID";
		/// <summary>
		/// Фамилия
		/// </summary>
		public const string aLastName = "LastName";
		/// <summary>
		/// Имя
		/// </summary>
		public const string aFirstName = "FirstName";
		/// <summary>
		/// Отчество
		/// </summary>
		public const string aFatherName = "FatherName";
		/// <summary>
		/// Дата рождения
		/// </summary>
		public const string aBirthday = "Birthday";
		/// <summary>
		/// Пол (ENUMS)
		/// </summary>
		public const string pSex = "Sex";
		/// <summary>
		/// СНИЛС
		/// </summary>
		public const string aSnils = "Snils";
		/// <summary>
		/// ИНН
		/// </summary>
		public const string aInn = "Inn";
		/// <summary>
		/// Тип документа (ENUMS)
		/// </summary>
		public const string pDocType = "DocType";
		/// <summary>
		/// Серия документа
		/// </summary>
		public const string aDocSeries = "DocSeries";
		/// <summary>
		/// Номер документа
		/// </summary>
		public const string aDocNumber = "DocNumber";
		/// <summary>
		/// Кем выдан документ
		/// </summary>
		public const string aDocIssueOrg = "DocIssueOrg";
		/// <summary>
		/// Код подразделения, выдавшего документ
		/// </summary>
		public const string aDocIssueOrgNumber = "DocIssueOrgNumber";
		/// <summary>
		/// Дата выдачи документа
		/// </summary>
		public const string aDocIssueDate = "DocIssueDate";
		/// <summary>
		/// Место рождения
		/// </summary>
		public const string aPlaceOfBirth = "PlaceOfBirth";
		/// <summary>
		/// Адрес фактический
		/// </summary>
		public const string aAddressReal = "AddressReal";
		/// <summary>
		/// Адрес регистрации
		/// </summary>
		public const string aAddressLegal = "AddressLegal";
		/// <summary>
		/// Единый номер полиса
		/// </summary>
		public const string aEnp = "Enp";
		/// <summary>
		/// Телефон
		/// </summary>
		public const string aPhone = "Phone";
		#endregion

		#region Object description
		public const string ObjectDescription = "Сведения о пациенте случая ВМП";
		public const string _Entity = "VMP.PATIENT_INFO";
		#endregion

		#region Constructors
		public PATIENT_INFO() : base(_Entity)
		{
		}

		protected PATIENT_INFO(string DataName) : base(DataName)
		{
		}

		protected PATIENT_INFO(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected PATIENT_INFO(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new PATIENT_INFO(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new PATIENT_INFO(DataName);
		}
		#endregion

		#region Fields
		/// <summary>
		/// Идентификатор
		/// </summary>
		public GuidField PatientInfoID
		{
			get { return (GuidField)Fields[aPatientInfoID]; }
		}

		/// <summary>
		/// Идентификатор пациента (PATIENT)
		/// </summary>
		public GuidField PatientID
		{
			get { return (GuidField)Fields[aPatientID]; }
		}

		/// <summary>
		/// Фамилия
		/// </summary>
		public StringField LastName
		{
			get { return (StringField)Fields[aLastName]; }
		}

		/// <summary>
		/// Имя
		/// </summary>
		public StringField FirstName
		{
			get { return (StringField)Fields[aFirstName]; }
		}

		/// <summary>
		/// Отчество
		/// </summary>
		public StringField FatherName
		{
			get { return (StringField)Fields[aFatherName]; }
		}

		/// <summary>
		/// Дата рождения
		/// </summary>
		public DateTimeField Birthday
		{
			get { return (DateTimeField)Fields[aBirthday]; }
		}

		/// <summary>
		/// Пол (ENUMS)
		/// </summary>
		public ENUMS Sex
		{
			get { return (ENUMS)Fields[pSex].Value; }
			set { Fields[pSex].Value = value; }
		}

		/// <summary>
		/// СНИЛС
		/// </summary>
		public StringField Snils
		{
			get { return (StringField)Fields[aSnils]; }
		}

		/// <summary>
		/// ИНН
		/// </summary>
		public StringField Inn
		{
			get { return (StringField)Fields[aInn]; }
		}

		/// <summary>
		/// Тип документа (ENUMS)
		/// </summary>
		public ENUMS DocType
		{
			get { return (ENUMS)Fields[pDocType].Value; }
			set { Fields[pDocType].Value = value; }
		}

		/// <summary>
		/// Серия документа
		/// </summary>
		public StringField DocSeries
		{
			get { return (StringField)Fields[aDocSeries]; }
		}

		/// <summary>
		/// Номер документа
		/// </summary>
		public StringField DocNumber
		{
			get { return (StringField)Fields[aDocNumber]; }
		}

		/// <summary>
		/// Кем выдан документ
		/// </summary>
		public StringField DocIssueOrg
		{
			get { return (StringField)Fields[aDocIssueOrg]; }
		}

		/// <summary>
		/// Код подразделения, выдавшего документ
		/// </summary>
		public StringField DocIssueOrgNumber
		{
			get { return (StringField)Fields[aDocIssueOrgNumber]; }
		}

		/// <summary>
		/// Дата выдачи документа
		/// </summary>
		public DateTimeField DocIssueDate
		{
			get { return (DateTimeField)Fields[aDocIssueDate]; }
		}

		/// <summary>
		/// Место рождения
		/// </summary>
		public StringField PlaceOfBirth
		{
			get { return (StringField)Fields[aPlaceOfBirth]; }
		}

		/// <summary>
		/// Адрес фактический
		/// </summary>
		public StringField AddressReal
		{
			get { return (StringField)Fields[aAddressReal]; }
		}

		/// <summary>
		/// Адрес регистрации
		/// </summary>
		public StringField AddressLegal
		{
			get { return (StringField)Fields[aAddressLegal]; }
		}

		/// <summary>
		/// Единый номер полиса
		/// </summary>
		public StringField Enp
		{
			get { return (StringField)Fields[aEnp]; }
		}

		/// <summary>
		/// Телефон
		/// </summary>
		public StringField Phone
		{
			get { return (StringField)Fields[aPhone]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static PATIENT_INFO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (PATIENT_INFO)BaseObject.GetInstance(_Entity, isNew) : (PATIENT_INFO)apartment.GetInstance(_Entity, isNew);
		}

		public static PATIENT_INFO GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (PATIENT_INFO)BaseObject.GetInstance(_Entity, primaryKey) : (PATIENT_INFO)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaPatientInfoID = new StepString(aPatientInfoID);
		public static readonly StepString siaPatientID = new StepString(aPatientID);
		public static readonly StepString siaLastName = new StepString(aLastName);
		public static readonly StepString siaFirstName = new StepString(aFirstName);
		public static readonly StepString siaFatherName = new StepString(aFatherName);
		public static readonly StepString siaBirthday = new StepString(aBirthday);
		public static readonly StepString sipSex = new StepString(pSex);
		public static readonly StepString siaSnils = new StepString(aSnils);
		public static readonly StepString siaInn = new StepString(aInn);
		public static readonly StepString sipDocType = new StepString(pDocType);
		public static readonly StepString siaDocSeries = new StepString(aDocSeries);
		public static readonly StepString siaDocNumber = new StepString(aDocNumber);
		public static readonly StepString siaDocIssueOrg = new StepString(aDocIssueOrg);
		public static readonly StepString siaDocIssueOrgNumber = new StepString(aDocIssueOrgNumber);
		public static readonly StepString siaDocIssueDate = new StepString(aDocIssueDate);
		public static readonly StepString siaPlaceOfBirth = new StepString(aPlaceOfBirth);
		public static readonly StepString siaAddressReal = new StepString(aAddressReal);
		public static readonly StepString siaAddressLegal = new StepString(aAddressLegal);
		public static readonly StepString siaEnp = new StepString(aEnp);
		public static readonly StepString siaPhone = new StepString(aPhone);
		#endregion
	}
}
