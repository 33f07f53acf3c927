using System;
using VCLib.Entities;
using VCLib.Common;

namespace AKUZ.Entities
{
	/********************************************************************
	* Сущность: Свидетельство о рождении
	********************************************************************/
	[Serializable]
	public class BIRTH_CERTIFICATE_NEW : AMBULANCE_CARD_RECORD // вхождения сущности AMBULANCE_CARD_RECORD
	{
		#region Константы
		/// <summary>
		/// Как указано в TDL
		/// </summary>
		public const string aDocSeries = "DocSeries"; // атрибут "Как указано в TDL"
		/// <summary>
		/// Как указано в TDL
		/// </summary>
		public const string aDocumentNumber = "DocumentNumber"; // атрибут "Как указано в TDL"
		/// <summary>
		/// Как указано в TDL
		/// </summary>
		public const string aExecuteDate = "ExecuteDate"; // атрибут "Как указано в TDL"
		/// <summary>
		/// Как указано в TDL
		/// </summary>
		public const string aPresenceElectDoc = "PresenceElectDoc"; // атрибут "Как указано в TDL"
		/// <summary>
		/// Как указано в TDL
		/// </summary>
		public const string aMotherFirstName = "MotherFirstName"; // атрибут "Как указано в TDL"
		/// <summary>
		/// Как указано в TDL
		/// </summary>
		public const string aMotherLastName = "MotherLastName"; // атрибут "Как указано в TDL"
		/// <summary>
		/// Как указано в TDL
		/// </summary>
		public const string aMotherFathName = "MotherFathName"; // атрибут "Как указано в TDL"
		/// <summary>
		/// Как указано в TDL
		/// </summary>
		public const string aMotherBirthday = "MotherBirthday"; // атрибут "Как указано в TDL"
		/// <summary>
		/// Как указано в TDL
		/// </summary>
		public const string aDepartmentCode = "DepartmentCode"; // атрибут "Как указано в TDL"
		/// <summary>
		/// Как указано в TDL
		/// </summary>
		public const string aOMSPolicy = "OMSPolicy"; // атрибут "Как указано в TDL"
		/// <summary>
		/// Как указано в TDL
		/// </summary>
		public const string aBirthCount = "BirthCount"; // атрибут "Как указано в TDL"
		/// <summary>
		/// Как указано в TDL
		/// </summary>
		public const string aIssuedBy = "IssuedBy"; // атрибут "Как указано в TDL"
		/// <summary>
		/// Как указано в TDL
		/// </summary>
		public const string aIssueDate = "IssueDate"; // атрибут "Как указано в TDL"
		/// <summary>
		/// Как указано в TDL
		/// </summary>
		public const string aFirstContactDate = "FirstContactDate"; // атрибут "Как указано в TDL"
		/// <summary>
		/// Как указано в TDL
		/// </summary>
		public const string aChildCount = "ChildCount"; // атрибут "Как указано в TDL"
		/// <summary>
		/// Как указано в TDL
		/// </summary>
		public const string aTermOfDelivery = "TermOfDelivery"; // атрибут "Как указано в TDL"
		/// <summary>
		/// Как указано в TDL
		/// </summary>
		public const string aChildBirthday = "ChildBirthday"; // атрибут "Как указано в TDL"
		/// <summary>
		/// Как указано в TDL
		/// </summary>
		public const string aChildTimeBirthday = "ChildTimeBirthday"; // атрибут "Как указано в TDL"
		/// <summary>
		/// Как указано в TDL
		/// </summary>
		public const string aChildName = "ChildName"; // атрибут "Как указано в TDL"
		/// <summary>
		/// Как указано в TDL
		/// </summary>
		public const string aChildFamilyname = "ChildFamilyname"; // атрибут "Как указано в TDL"
		/// <summary>
		/// Как указано в TDL
		/// </summary>
		public const string aChildSecondName = "ChildSecondName"; // атрибут "Как указано в TDL"
		/// <summary>
		/// Как указано в TDL
		/// </summary>
		public const string aChildCountInFamily = "ChildCountInFamily"; // атрибут "Как указано в TDL"
		/// <summary>
		/// Как указано в TDL
		/// </summary>
		public const string aChildCountInDelivery = "ChildCountInDelivery"; // атрибут "Как указано в TDL"
		/// <summary>
		/// Как указано в TDL
		/// </summary>
		public const string aBirthMass = "BirthMass"; // атрибут "Как указано в TDL"
		/// <summary>
		/// Как указано в TDL
		/// </summary>
		public const string aBirthHeight = "BirthHeight"; // атрибут "Как указано в TDL"
		/// <summary>
		/// Как указано в TDL
		/// </summary>
		public const string aSNILS = "SNILS"; // атрибут "Как указано в TDL"
		/// <summary>
		/// Как указано в TDL
		/// </summary>
		public const string aReceivingDate = "ReceivingDate"; // атрибут "Как указано в TDL"
		/// <summary>
		/// Как указано в TDL
		/// </summary>
		public const string aLicenseDate = "LicenseDate"; // атрибут "Как указано в TDL"
		/// <summary>
		/// Как указано в TDL
		/// </summary>
		public const string aLicenseNumber = "LicenseNumber"; // атрибут "Как указано в TDL"
		/// <summary>
		/// Информация о регионе
		/// </summary>
		public const string aRepublicRegion = "RepublicRegion"; // атрибут "Информация о регионе"
		/// <summary>
		/// Информация о районе
		/// </summary>
		public const string aRajon = "Rajon"; // атрибут "Информация о районе"
		/// <summary>
		/// Информация о городе
		/// </summary>
		public const string aCity = "City"; // атрибут "Информация о городе"
		/// <summary>
		/// Как указано в TDL
		/// </summary>
		public const string aIsMother = "IsMother"; // атрибут "Как указано в TDL"
		/// <summary>
		/// Как указано в TDL
		/// </summary>
		public const string aNameRec = "NameRec"; // атрибут "Как указано в TDL"
		/// <summary>
		/// Как указано в TDL
		/// </summary>
		public const string aSurnameRec = "SurnameRec"; // атрибут "Как указано в TDL"
		/// <summary>
		/// Как указано в TDL
		/// </summary>
		public const string aPatronymicRec = "PatronymicRec"; // атрибут "Как указано в TDL"
		/// <summary>
		/// Как указано в TDL
		/// </summary>
		public const string aRecDocSeries = "RecDocSeries"; // атрибут "Как указано в TDL"
		/// <summary>
		/// Как указано в TDL
		/// </summary>
		public const string aRecDocNumber = "RecDocNumber"; // атрибут "Как указано в TDL"
		/// <summary>
		/// Как указано в TDL
		/// </summary>
		public const string aRecIssue = "RecIssue"; // атрибут "Как указано в TDL"
		/// <summary>
		/// Как указано в TDL
		/// </summary>
		public const string aRecIssueDate = "RecIssueDate"; // атрибут "Как указано в TDL"
		/// <summary>
		/// Как указано в TDL
		/// </summary>
		public const string aMotherSeries = "MotherSeries"; // атрибут "Как указано в TDL"
		/// <summary>
		/// Как указано в TDL
		/// </summary>
		public const string aMotherNumber = "MotherNumber"; // атрибут "Как указано в TDL"
		/// <summary>
		/// Идентификатор подразделения
		/// </summary>
		public const string aRecDepartmentCode = "RecDepartmentCode"; // атрибут "Идентификатор подразделения"
		/// <summary>
		/// Как указано в TDL
		/// </summary>
		public const string pMotherAddress = "MotherAddress"; // навигация "Как указано в TDL"
		/// <summary>
		/// Дата посещения пациентом организации. Естественный ключ.
		/// </summary>
		public const string pEhrRus6cm4779hld = "EhrRus6cm4779hld"; // навигация "Дата посещения пациентом организации. Естественный ключ."
		/// <summary>
		/// Дата посещения пациентом организации. Естественный ключ.
		/// </summary>
		public const string pEhrRusJjd6fhfvqc = "EhrRusJjd6fhfvqc"; // навигация "Дата посещения пациентом организации. Естественный ключ."
		/// <summary>
		/// Дата посещения пациентом организации. Естественный ключ.
		/// </summary>
		public const string pEhrRusSrml41u2ge = "EhrRusSrml41u2ge"; // навигация "Дата посещения пациентом организации. Естественный ключ."
		/// <summary>
		/// Субъект Российской
		/// </summary>
		public const string pEhrRusNn5meatu5t = "EhrRusNn5meatu5t"; // навигация "Субъект Российской"
		/// <summary>
		/// Код организации в соответствии со Справочником подразделений МО
		/// </summary>
		public const string pEhrRusPrk438 = "EhrRusPrk438"; // навигация "Код организации в соответствии со Справочником подразделений МО"
		/// <summary>
		/// Единица измерения
		/// </summary>
		public const string pEhrRusAnhco4hvbo = "EhrRusAnhco4hvbo"; // навигация "Единица измерения"
		/// <summary>
		/// Как указано в TDL
		/// </summary>
		public const string pChildbirthPost = "ChildbirthPost"; // навигация "Как указано в TDL"
		/// <summary>
		/// Субъект Российской Федерации
		/// </summary>
		public const string pEhrRusNoterddv83 = "EhrRusNoterddv83"; // навигация "Субъект Российской Федерации"
		/// <summary>
		/// Единица измерения
		/// </summary>
		public const string pEhrRus2pgin0j8k4 = "EhrRus2pgin0j8k4"; // навигация "Единица измерения"
		/// <summary>
		/// Код организации в соответствии со Справочником подразделений МО
		/// </summary>
		public const string pEhrRusPrk438Child = "EhrRusPrk438Child"; // навигация "Код организации в соответствии со Справочником подразделений МО"
		/// <summary>
		/// Как указано в TDL
		/// </summary>
		public const string pSex = "Sex"; // навигация "Как указано в TDL"
		/// <summary>
		/// Как указано в TDL
		/// </summary>
		public const string pPatientAddress = "PatientAddress"; // навигация "Как указано в TDL"
		/// <summary>
		/// Вид вмешательства операционный
		/// </summary>
		public const string pEhrRus7c1skgluah = "EhrRus7c1skgluah"; // навигация "Вид вмешательства операционный"
		/// <summary>
		/// Субъект Российской Федерации
		/// </summary>
		public const string pEhrRusNn5meatu5tRec = "EhrRusNn5meatu5tRec"; // навигация "Субъект Российской Федерации"
		#endregion Константы

		#region Описание
		/// <summary>
		///  Описание сущности: свидетельство о рождении
		/// </summary>
		public const string ObjectDescription = "Свидетельство о рождении";
		/// <summary>
		/// Имя сущности
		/// </summary>
		public const string _Entity = "AKUZ.BIRTH_CERTIFICATE_NEW";
		#endregion Описание

		#region Конструкторы
		/// <summary>
		/// Таблица: Свидетельство о рождении 
		/// </summary>
		public BIRTH_CERTIFICATE_NEW() : base(_Entity) { }

		/// <summary>
		/// Таблица: Свидетельство о рождении 
		/// Для внутреннего использования  
		/// </summary>
		protected BIRTH_CERTIFICATE_NEW(string DataName) : base(DataName) { }

		/// <summary>
		/// Таблица: Свидетельство о рождении 
		/// Для внутреннего использования  
		/// </summary>
		protected BIRTH_CERTIFICATE_NEW(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

		/// <summary>
		/// Таблица: Свидетельство о рождении 
		/// Для внутреннего использования  
		/// </summary>
		protected BIRTH_CERTIFICATE_NEW(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

		/// <summary>
		/// Таблица: Свидетельство о рождении 
		/// Для внутреннего использования  
		/// </summary>
		/// <param name="od">Описание сущности. Используется для оптимизации</param>
		/// <param name="apartment">Квартира. </param>
		/// <param name="pkValue">Значение первичного ключа</param>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			// Returning this class rather than the base type lets records the framework builds for
			// this entity be cast to BIRTH_CERTIFICATE_NEW. The direct casts in both GetInstance
			// overloads depend on that. All three arguments are passed on unchanged to the
			// matching protected constructor.
			return new BIRTH_CERTIFICATE_NEW(od, apartment, pkValue);
		}

		/// <summary>
		/// Таблица: Свидетельство о рождении 
		/// Для внутреннего использования  
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			// The new object takes the entity name of the current instance rather than _Entity,
			// but it is always of this class. A subclass that needs objects of its own type must
			// override this method as well.
			return new BIRTH_CERTIFICATE_NEW(DataName);
		}
		#endregion Конструкторы

		#region Свойства для атрибутов
		/// <summary>
		/// Свойство для атрибута "Как указано в TDL". Описание атрибута: Как указано в TDL ( Как указано в TDL ).
		/// </summary>
		public PriteTra.Common.Fields.StringField DocSeries
		{
			get
			{
				// Attribute properties return the field object itself, not its value, so callers
				// read and assign through Value. Each one looks up Fields by its matching
				// constant, so changing a constant's string changes which field is found. The cast
				// throws InvalidCastException if the field stored under that key is of another
				// kind.
				return (PriteTra.Common.Fields.StringField)Fields[aDocSeries];
			}
		}

		/// <summary>
		/// Свойство для атрибута "Как указано в TDL". Описание атрибута: Как указано в TDL ( Как указано в TDL ).
		/// </summary>
		public PriteTra.Common.Fields.StringField DocumentNumber
		{
			get
			{
				return (PriteTra.Common.Fields.StringField)Fields[aDocumentNumber];
			}
		}

		/// <summary>
		/// Свойство для атрибута "Как указано в TDL". Описание атрибута: Как указано в TDL ( Как указано в TDL ).
		/// </summary>
		public PriteTra.Common.Fields.DateTimeField ExecuteDate
		{
			get
			{
				// Held as a DateTimeField. MotherBirthday, IssueDate, ChildBirthday,
				// ReceivingDate, LicenseDate and RecIssueDate use the same field kind.
				return (PriteTra.Common.Fields.DateTimeField)Fields[aExecuteDate];
			}
		}

		/// <summary>
		/// Свойство для атрибута "Как указано в TDL". Описание атрибута: Как указано в TDL ( Как указано в TDL ).
		/// </summary>
		public PriteTra.Common.Fields.BoolField PresenceElectDoc
		{
			get
			{
				return (PriteTra.Common.Fields.BoolField)Fields[aPresenceElectDoc];
			}
		}

		/// <summary>
		/// Свойство для атрибута "Как указано в TDL". Описание атрибута: Как указано в TDL ( Как указано в TDL ).
		/// </summary>
		public PriteTra.Common.Fields.StringField MotherFirstName
		{
			get
			{
				return (PriteTra.Common.Fields.StringField)Fields[aMotherFirstName];
			}
		}

		/// <summary>
		/// Свойство для атрибута "Как указано в TDL". Описание атрибута: Как указано в TDL ( Как указано в TDL ).
		/// </summary>
		public PriteTra.Common.Fields.StringField MotherLastName
		{
			get
			{
				return (PriteTra.Common.Fields.StringField)Fields[aMotherLastName];
			}
		}

		/// <summary>
		/// Свойство для атрибута "Как указано в TDL". Описание атрибута: Как указано в TDL ( Как указано в TDL ).
		/// </summary>
		public PriteTra.Common.Fields.StringField MotherFathName
		{
			get
			{
				return (PriteTra.Common.Fields.StringField)Fields[aMotherFathName];
			}
		}

		/// <summary>
		/// Свойство для атрибута "Как указано в TDL". Описание атрибута: Как указано в TDL ( Как указано в TDL ).
		/// </summary>
		public PriteTra.Common.Fields.DateTimeField MotherBirthday
		{
			get
			{
				return (PriteTra.Common.Fields.DateTimeField)Fields[aMotherBirthday];
			}
		}

		/// <summary>
		/// Свойство для атрибута "Как указано в TDL". Описание атрибута: Как указано в TDL ( Как указано в TDL ).
		/// </summary>
		public PriteTra.Common.Fields.StringField DepartmentCode
		{
			get
			{
				return (PriteTra.Common.Fields.StringField)Fields[aDepartmentCode];
			}
		}

		/// <summary>
		/// Свойство для атрибута "Как указано в TDL". Описание атрибута: Как указано в TDL ( Как указано в TDL ).
		/// </summary>
		public PriteTra.Common.Fields.StringField OMSPolicy
		{
			get
			{
				return (PriteTra.Common.Fields.StringField)Fields[aOMSPolicy];
			}
		}

		/// <summary>
		/// Свойство для атрибута "Как указано в TDL". Описание атрибута: Как указано в TDL ( Как указано в TDL ).
		/// </summary>
		public PriteTra.Common.Fields.IntField BirthCount
		{
			get
			{
				// BirthCount, ChildCount, ChildCountInFamily and ChildCountInDelivery are all
				// IntFields. Nothing in this class checks their ranges or that they agree with one
				// another.
				return (PriteTra.Common.Fields.IntField)Fields[aBirthCount];
			}
		}

		/// <summary>
		/// Свойство для атрибута "Как указано в TDL". Описание атрибута: Как указано в TDL ( Как указано в TDL ).
		/// </summary>
		public PriteTra.Common.Fields.StringField IssuedBy
		{
			get
			{
				return (PriteTra.Common.Fields.StringField)Fields[aIssuedBy];
			}
		}

		/// <summary>
		/// Свойство для атрибута "Как указано в TDL". Описание атрибута: Как указано в TDL ( Как указано в TDL ).
		/// </summary>
		public PriteTra.Common.Fields.DateTimeField IssueDate
		{
			get
			{
				return (PriteTra.Common.Fields.DateTimeField)Fields[aIssueDate];
			}
		}

		/// <summary>
		/// Свойство для атрибута "Как указано в TDL". Описание атрибута: Как указано в TDL ( Как указано в TDL ).
		/// </summary>
		public PriteTra.Common.Fields.IntField FirstContactDate
		{
			get
			{
				// Despite its name this is an IntField, not a DateTimeField, so callers read and
				// write an integer here rather than a date.
				return (PriteTra.Common.Fields.IntField)Fields[aFirstContactDate];
			}
		}

		/// <summary>
		/// Свойство для атрибута "Как указано в TDL". Описание атрибута: Как указано в TDL ( Как указано в TDL ).
		/// </summary>
		public PriteTra.Common.Fields.IntField ChildCount
		{
			get
			{
				return (PriteTra.Common.Fields.IntField)Fields[aChildCount];
			}
		}

		/// <summary>
		/// Свойство для атрибута "Как указано в TDL". Описание атрибута: Как указано в TDL ( Как указано в TDL ).
		/// </summary>
		public PriteTra.Common.Fields.IntField TermOfDelivery
		{
			get
			{
				return (PriteTra.Common.Fields.IntField)Fields[aTermOfDelivery];
			}
		}

		/// <summary>
		/// Свойство для атрибута "Как указано в TDL". Описание атрибута: Как указано в TDL ( Как указано в TDL ).
		/// </summary>
		public PriteTra.Common.Fields.DateTimeField ChildBirthday
		{
			get
			{
				return (PriteTra.Common.Fields.DateTimeField)Fields[aChildBirthday];
			}
		}

		/// <summary>
		/// Свойство для атрибута "Как указано в TDL". Описание атрибута: Как указано в TDL ( Как указано в TDL ).
		/// </summary>
		public PriteTra.Common.Fields.StringField ChildTimeBirthday
		{
			get
			{
				// The birth time is a StringField kept apart from ChildBirthday. Nothing here
				// parses it or merges it into the date value.
				return (PriteTra.Common.Fields.StringField)Fields[aChildTimeBirthday];
			}
		}

		/// <summary>
		/// Свойство для атрибута "Как указано в TDL". Описание атрибута: Как указано в TDL ( Как указано в TDL ).
		/// </summary>
		public PriteTra.Common.Fields.StringField ChildName
		{
			get
			{
				return (PriteTra.Common.Fields.StringField)Fields[aChildName];
			}
		}

		/// <summary>
		/// Свойство для атрибута "Как указано в TDL". Описание атрибута: Как указано в TDL ( Как указано в TDL ).
		/// </summary>
		public PriteTra.Common.Fields.StringField ChildFamilyname
		{
			get
			{
				return (PriteTra.Common.Fields.StringField)Fields[aChildFamilyname];
			}
		}

		/// <summary>
		/// Свойство для атрибута "Как указано в TDL". Описание атрибута: Как указано в TDL ( Как указано в TDL ).
		/// </summary>
		public PriteTra.Common.Fields.StringField ChildSecondName
		{
			get
			{
				return (PriteTra.Common.Fields.StringField)Fields[aChildSecondName];
			}
		}

		/// <summary>
		/// Свойство для атрибута "Как указано в TDL". Описание атрибута: Как указано в TDL ( Как указано в TDL ).
		/// </summary>
		public PriteTra.Common.Fields.IntField ChildCountInFamily
		{
			get
			{
				return (PriteTra.Common.Fields.IntField)Fields[aChildCountInFamily];
			}
		}

		/// <summary>
		/// Свойство для атрибута "Как указано в TDL". Описание атрибута: Как указано в TDL ( Как указано в TDL ).
		/// </summary>
		public PriteTra.Common.Fields.IntField ChildCountInDelivery
		{
			get
			{
				return (PriteTra.Common.Fields.IntField)Fields[aChildCountInDelivery];
			}
		}

		/// <summary>
		/// Свойство для атрибута "Как указано в TDL". Описание атрибута: Как указано в TDL ( Как указано в TDL ).
		/// </summary>
		public PriteTra.Common.Fields.IntField BirthMass
		{
			get
			{
				// BirthMass and BirthHeight are IntFields, so only whole numbers pass through
				// these properties. This class does not fix their unit.
				return (PriteTra.Common.Fields.IntField)Fields[aBirthMass];
			}
		}

		/// <summary>
		/// Свойство для атрибута "Как указано в TDL". Описание атрибута: Как указано в TDL ( Как указано в TDL ).
		/// </summary>
		public PriteTra.Common.Fields.IntField BirthHeight
		{
			get
			{
				return (PriteTra.Common.Fields.IntField)Fields[aBirthHeight];
			}
		}

		/// <summary>
		/// Свойство для атрибута "Как указано в TDL". Описание атрибута: Как указано в TDL ( Как указано в TDL ).
		/// </summary>
		public PriteTra.Common.Fields.StringField SNILS
		{
			get
			{
				// SNILS is kept as a string, so leading zeros and any separators stay as entered.
				// No format check is made here.
				return (PriteTra.Common.Fields.StringField)Fields[aSNILS];
			}
		}

		/// <summary>
		/// Свойство для атрибута "Как указано в TDL". Описание атрибута: Как указано в TDL ( Как указано в TDL ).
		/// </summary>
		public PriteTra.Common.Fields.DateTimeField ReceivingDate
		{
			get
			{
				return (PriteTra.Common.Fields.DateTimeField)Fields[aReceivingDate];
			}
		}

		/// <summary>
		/// Свойство для атрибута "Как указано в TDL". Описание атрибута: Как указано в TDL ( Как указано в TDL ).
		/// </summary>
		public PriteTra.Common.Fields.DateTimeField LicenseDate
		{
			get
			{
				return (PriteTra.Common.Fields.DateTimeField)Fields[aLicenseDate];
			}
		}

		/// <summary>
		/// Свойство для атрибута "Как указано в TDL". Описание атрибута: Как указано в TDL ( Как указано в TDL ).
		/// </summary>
		public PriteTra.Common.Fields.StringField LicenseNumber
		{
			get
			{
				return (PriteTra.Common.Fields.StringField)Fields[aLicenseNumber];
			}
		}

		/// <summary>
		/// Свойство для атрибута "Информация о регионе". Описание атрибута: Информация о регионе ( Информация о регионе ).
		/// </summary>
		public PriteTra.Common.Fields.StringField RepublicRegion
		{
			get
			{
				// RepublicRegion, Rajon and City are plain strings stored on the record itself.
				// They are independent of the MotherAddress and PatientAddress navigations, and
				// nothing here keeps them in step.
				return (PriteTra.Common.Fields.StringField)Fields[aRepublicRegion];
			}
		}

		/// <summary>
		/// Свойство для атрибута "Информация о районе". Описание атрибута: Информация о районе ( Информация о районе ).
		/// </summary>
		public PriteTra.Common.Fields.StringField Rajon
		{
			get
			{
				return (PriteTra.Common.Fields.StringField)Fields[aRajon];
			}
		}

		/// <summary>
		/// Свойство для атрибута "Информация о городе". Описание атрибута: Информация о городе ( Информация о городе ).
		/// </summary>
		public PriteTra.Common.Fields.StringField City
		{
			get
			{
				return (PriteTra.Common.Fields.StringField)Fields[aCity];
			}
		}

		/// <summary>
		/// Свойство для атрибута "Как указано в TDL". Описание атрибута: Как указано в TDL ( Как указано в TDL ).
		/// </summary>
		public PriteTra.Common.Fields.BoolField IsMother
		{
			get
			{
				// Initialize sets this flag to true. Any other value has to be assigned
				// explicitly.
				return (PriteTra.Common.Fields.BoolField)Fields[aIsMother];
			}
		}

		/// <summary>
		/// Свойство для атрибута "Как указано в TDL". Описание атрибута: Как указано в TDL ( Как указано в TDL ).
		/// </summary>
		public PriteTra.Common.Fields.StringField NameRec
		{
			get
			{
				// The Rec name, document and issue fields are stored separately from the Mother
				// ones. This class never copies between them, whatever IsMother holds.
				return (PriteTra.Common.Fields.StringField)Fields[aNameRec];
			}
		}

		/// <summary>
		/// Свойство для атрибута "Как указано в TDL". Описание атрибута: Как указано в TDL ( Как указано в TDL ).
		/// </summary>
		public PriteTra.Common.Fields.StringField SurnameRec
		{
			get
			{
				return (PriteTra.Common.Fields.StringField)Fields[aSurnameRec];
			}
		}

		/// <summary>
		/// Свойство для атрибута "Как указано в TDL". Описание атрибута: Как указано в TDL ( Как указано в TDL ).
		/// </summary>
		public PriteTra.Common.Fields.StringField PatronymicRec
		{
			get
			{
				return (PriteTra.Common.Fields.StringField)Fields[aPatronymicRec];
			}
		}

		/// <summary>
		/// Свойство для атрибута "Как указано в TDL". Описание атрибута: Как указано в TDL ( Как указано в TDL ).
		/// </summary>
		public PriteTra.Common.Fields.StringField RecDocSeries
		{
			get
			{
				return (PriteTra.Common.Fields.StringField)Fields[aRecDocSeries];
			}
		}

		/// <summary>
		/// Свойство для атрибута "Как указано в TDL". Описание атрибута: Как указано в TDL ( Как указано в TDL ).
		/// </summary>
		public PriteTra.Common.Fields.StringField RecDocNumber
		{
			get
			{
				return (PriteTra.Common.Fields.StringField)Fields[aRecDocNumber];
			}
		}

		/// <summary>
		/// Свойство для атрибута "Как указано в TDL". Описание атрибута: Как указано в TDL ( Как указано в TDL ).
		/// </summary>
		public PriteTra.Common.Fields.StringField RecIssue
		{
			get
			{
				return (PriteTra.Common.Fields.StringField)Fields[aRecIssue];
			}
		}

		/// <summary>
		/// Свойство для атрибута "Как указано в TDL". Описание атрибута: Как указано в TDL ( Как указано в TDL ).
		/// </summary>
		public PriteTra.Common.Fields.DateTimeField RecIssueDate
		{
			get
			{
				return (PriteTra.Common.Fields.DateTimeField)Fields[aRecIssueDate];
			}
		}

		/// <summary>
		/// Свойство для атрибута "Как указано в TDL". Описание атрибута: Как указано в TDL ( Как указано в TDL ).
		/// </summary>
		public PriteTra.Common.Fields.StringField MotherSeries
		{
			get
			{
				// MotherSeries and MotherNumber form a third series-and-number pair, alongside
				// DocSeries/DocumentNumber and RecDocSeries/RecDocNumber. Each pair is read from
				// its own keys.
				return (PriteTra.Common.Fields.StringField)Fields[aMotherSeries];
			}
		}

		/// <summary>
		/// Свойство для атрибута "Как указано в TDL". Описание атрибута: Как указано в TDL ( Как указано в TDL ).
		/// </summary>
		public PriteTra.Common.Fields.StringField MotherNumber
		{
			get
			{
				return (PriteTra.Common.Fields.StringField)Fields[aMotherNumber];
			}
		}

		/// <summary>
		/// Свойство для атрибута "Идентификатор подразделения". Описание атрибута: Идентификатор подразделения ( Идентификатор подразделения, выдавшего документ ).
		/// </summary>
		public PriteTra.Common.Fields.StringField RecDepartmentCode
		{
			get
			{
				// Separate from DepartmentCode. Each code is read from its own key, so filling one
				// leaves the other empty.
				return (PriteTra.Common.Fields.StringField)Fields[aRecDepartmentCode];
			}
		}
		#endregion Свойства для атрибутов

		#region Свойства для навигаций
		/// <summary>
		/// Свойство для навигации "Как указано в TDL". Описание навигации: Как указано в TDL.
		/// </summary>
		public PATIENT_ADDRESS MotherAddress
		{
			get
			{
				// Navigation properties hold the linked object in the field's Value. A null Value
				// comes back as null, and an object of another type makes the cast throw
				// InvalidCastException.
				return (PATIENT_ADDRESS)Fields[pMotherAddress].Value;
			}
			set
			{
				// The object is stored as given. This setter does no checking of its own, and the
				// declared type only limits what compiles.
				Fields[pMotherAddress].Value = value;
			}
		}

		/// <summary>
		/// Свойство для навигации "Дата посещения пациентом организации. Естественный ключ.". Описание навигации: Дата посещения пациентом организации. Естественный ключ.
		/// </summary>
		public EHR.Entities.EHR_RUS_6CM4779HLD EhrRus6cm4779hld
		{
			get
			{
				// EhrRus6cm4779hld, EhrRusJjd6fhfvqc and EhrRusSrml41u2ge have identical doc
				// comments but different types and keys. The declared type of each property
				// decides which object it accepts.
				return (EHR.Entities.EHR_RUS_6CM4779HLD)Fields[pEhrRus6cm4779hld].Value;
			}
			set
			{
				Fields[pEhrRus6cm4779hld].Value = value;
			}
		}

		/// <summary>
		/// Свойство для навигации "Дата посещения пациентом организации. Естественный ключ.". Описание навигации: Дата посещения пациентом организации. Естественный ключ.
		/// </summary>
		public EHR.Entities.EHR_RUS_JJD6FHFVQC EhrRusJjd6fhfvqc
		{
			get
			{
				return (EHR.Entities.EHR_RUS_JJD6FHFVQC)Fields[pEhrRusJjd6fhfvqc].Value;
			}
			set
			{
				Fields[pEhrRusJjd6fhfvqc].Value = value;
			}
		}

		/// <summary>
		/// Свойство для навигации "Дата посещения пациентом организации. Естественный ключ.". Описание навигации: Дата посещения пациентом организации. Естественный ключ.
		/// </summary>
		public EHR.Entities.EHR_RUS_SRML41U2GE EhrRusSrml41u2ge
		{
			get
			{
				return (EHR.Entities.EHR_RUS_SRML41U2GE)Fields[pEhrRusSrml41u2ge].Value;
			}
			set
			{
				Fields[pEhrRusSrml41u2ge].Value = value;
			}
		}

		/// <summary>
		/// Свойство для навигации "Субъект Российской". Описание навигации: Субъект Российской().
		/// </summary>
		public EHR.Entities.EHR_RUS_NN5MEATU5T EhrRusNn5meatu5t
		{
			get
			{
				return (EHR.Entities.EHR_RUS_NN5MEATU5T)Fields[pEhrRusNn5meatu5t].Value;
			}
			set
			{
				Fields[pEhrRusNn5meatu5t].Value = value;
			}
		}

		/// <summary>
		/// Свойство для навигации "Код организации в соответствии со Справочником подразделений МО". Описание навигации: Код организации в соответствии со Справочником подразделений МО().
		/// </summary>
		public EHR.Entities.EHR_RUS_PRK438 EhrRusPrk438
		{
			get
			{
				return (EHR.Entities.EHR_RUS_PRK438)Fields[pEhrRusPrk438].Value;
			}
			set
			{
				Fields[pEhrRusPrk438].Value = value;
			}
		}

		/// <summary>
		/// Свойство для навигации "Единица измерения". Описание навигации: Единица измерения().
		/// </summary>
		public EHR.Entities.EHR_RUS_ANHCO4HVBO EhrRusAnhco4hvbo
		{
			get
			{
				return (EHR.Entities.EHR_RUS_ANHCO4HVBO)Fields[pEhrRusAnhco4hvbo].Value;
			}
			set
			{
				Fields[pEhrRusAnhco4hvbo].Value = value;
			}
		}

		/// <summary>
		/// Свойство для навигации "Как указано в TDL". Описание навигации: Как указано в TDL.
		/// </summary>
		public POST ChildbirthPost
		{
			get
			{
				return (POST)Fields[pChildbirthPost].Value;
			}
			set
			{
				Fields[pChildbirthPost].Value = value;
			}
		}

		/// <summary>
		/// Свойство для навигации "Субъект Российской Федерации". Описание навигации: Субъект Российской Федерации().
		/// </summary>
		public EHR.Entities.EHR_RUS_NOTERDDV83 EhrRusNoterddv83
		{
			get
			{
				// Its doc comment reads like that of EhrRusNn5meatu5t, but its type is different.
				// An object of one cannot be assigned to the other.
				return (EHR.Entities.EHR_RUS_NOTERDDV83)Fields[pEhrRusNoterddv83].Value;
			}
			set
			{
				Fields[pEhrRusNoterddv83].Value = value;
			}
		}

		/// <summary>
		/// Свойство для навигации "Единица измерения". Описание навигации: Единица измерения().
		/// </summary>
		public EHR.Entities.EHR_RUS_2PGIN0J8K4 EhrRus2pgin0j8k4
		{
			get
			{
				// Its doc comment matches that of EhrRusAnhco4hvbo, but the type and key differ,
				// so the two links are set independently.
				return (EHR.Entities.EHR_RUS_2PGIN0J8K4)Fields[pEhrRus2pgin0j8k4].Value;
			}
			set
			{
				Fields[pEhrRus2pgin0j8k4].Value = value;
			}
		}

		/// <summary>
		/// Свойство для навигации "Код организации в соответствии со Справочником подразделений МО". Описание навигации: Код организации в соответствии со Справочником подразделений МО().
		/// </summary>
		public EHR.Entities.EHR_RUS_PRK438 EhrRusPrk438Child
		{
			get
			{
				// Same type as EhrRusPrk438 but stored under its own key. Setting one leaves the
				// other unchanged in this class.
				return (EHR.Entities.EHR_RUS_PRK438)Fields[pEhrRusPrk438Child].Value;
			}
			set
			{
				Fields[pEhrRusPrk438Child].Value = value;
			}
		}

		/// <summary>
		/// Свойство для навигации "Как указано в TDL". Описание навигации: Как указано в TDL.
		/// </summary>
		public VCLib.Entities.ENUMS Sex
		{
			get
			{
				// Any VCLib.Entities.ENUMS object can be assigned here. This class does not
				// restrict which one.
				return (VCLib.Entities.ENUMS)Fields[pSex].Value;
			}
			set
			{
				Fields[pSex].Value = value;
			}
		}

		/// <summary>
		/// Свойство для навигации "Как указано в TDL". Описание навигации: Как указано в TDL.
		/// </summary>
		public PATIENT_ADDRESS PatientAddress
		{
			get
			{
				// Same type as MotherAddress but read from its own key, so the two addresses are
				// kept as separate links.
				return (PATIENT_ADDRESS)Fields[pPatientAddress].Value;
			}
			set
			{
				Fields[pPatientAddress].Value = value;
			}
		}

		/// <summary>
		/// Свойство для навигации "Вид вмешательства операционный". Описание навигации: Вид вмешательства операционный().
		/// </summary>
		public EHR.Entities.EHR_RUS_7C1SKGLUAH EhrRus7c1skgluah
		{
			get
			{
				return (EHR.Entities.EHR_RUS_7C1SKGLUAH)Fields[pEhrRus7c1skgluah].Value;
			}
			set
			{
				Fields[pEhrRus7c1skgluah].Value = value;
			}
		}

		/// <summary>
		/// Свойство для навигации "Субъект Российской Федерации". Описание навигации: Субъект Российской Федерации().
		/// </summary>
		public EHR.Entities.EHR_RUS_NN5MEATU5T EhrRusNn5meatu5tRec
		{
			get
			{
				// Same type as EhrRusNn5meatu5t but stored under its own key, so the two are set
				// independently.
				return (EHR.Entities.EHR_RUS_NN5MEATU5T)Fields[pEhrRusNn5meatu5tRec].Value;
			}
			set
			{
				Fields[pEhrRusNn5meatu5tRec].Value = value;
			}
		}
		#endregion Свойства для навигаций

		//_START_CUSTOM_CODE_

		#region Возвращает экземпляр сущности с заданным первичным ключом. При необходимости создает его.
		/// <summary>
		/// Возвращает или создает новый экземпляр сущности "Свидетельство о рождении". <br />
		/// Сущность Свидетельство о рождении содержит Свидетельство о рождении
		/// </summary>
		/// <param name="isNew">
		///		Признак того, что нужно возвращать новый объект. <br />Значение по умолчанию, если параметр не задан — true.
		///		<list type="bullet">
		///			<item><description>false: поиск в существующих записях по первичному ключу (primaryKey) или создание нового экземпляра сущности с определенным первичным ключом (primaryKey)</description></item>
		///			<item><description>true (по умолчанию): создание нового экземпляра сущности со сгенерированым первичным ключом</description></item>
		///		</list>
		/// </param>
		/// <param name="apartment"> Квартира. Если не указана, то используется общая квартира, хранящаяся в GService. </param>
		/// <returns>Возвращается новый экземпляр сущности "Свидетельство о рождении"</returns>
		public static BIRTH_CERTIFICATE_NEW GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// GetInstance() with no arguments resolves to this overload, because the key overload
			// has no default for primaryKey; it means isNew = true via the inherited static
			// GetInstance. A non-null apartment sends the request to that apartment instead. The
			// direct cast throws InvalidCastException if the returned object is not this class.
			if (apartment == null)
				return (BIRTH_CERTIFICATE_NEW)GetInstance(_Entity, isNew);
			else
				return (BIRTH_CERTIFICATE_NEW)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Возвращает или создает экземпляр сущности "Свидетельство о рождении" с заданным первичным ключом. <br />
		/// Сущность Свидетельство о рождении содержит Свидетельство о рождении
		/// </summary>
		/// <param name="primaryKey">
		///		Первичный ключ. Если в базе данных существует экземпляр сущности "Свидетельство о рождении" с таким ключом, то возвращается этот экземпляр.
		///		Иначе возвращается новый экземпляр сущности "Свидетельство о рождении" с заданным значением первичного ключа.	</param>
		/// <param name="apartment"> Квартира. Если не указана, то используется общая квартира, хранящаяся в GService. </param>
		/// <returns>Возвращается экземпляр сущности "Свидетельство о рождении" с указанным значением первичного ключа</returns>
		public static BIRTH_CERTIFICATE_NEW GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			// A bool literal picks the other overload. A bool boxed as object comes here and is
			// treated as a key. A null apartment uses the inherited static lookup, otherwise the
			// apartment's own.
			if (apartment == null)
				return (BIRTH_CERTIFICATE_NEW)GetInstance(_Entity, primaryKey);
			else
				return (BIRTH_CERTIFICATE_NEW)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion Возвращает экземпляр сущности с заданным первичным ключом. При необходимости создает его.

		#region Инициализация записи значениями по умолчанию
		protected override void Initialize()
		{
			// Base defaults are set first, so the value assigned below overrides anything the base
			// sets for IsMother.
			base.Initialize();

			// Records start with the mother flag on. Callers set it to false explicitly when
			// needed.
			IsMother.Value = true;
		}
		#endregion Инициализация записи значениями по умолчанию
		//_END_CUSTOM_CODE_

		#region Лексемы
		/// <summary>
		/// Лексема, соответствующая атрибуту "Как указано в TDL" со значением "DocSeries"
		/// </summary>
		public readonly static PriteTra.Expression.StepString siaDocSeries = new PriteTra.Expression.StepString(aDocSeries);
		/// <summary>
		/// Лексема, соответствующая атрибуту "Как указано в TDL" со значением "DocumentNumber"
		/// </summary>
		public readonly static PriteTra.Expression.StepString siaDocumentNumber = new PriteTra.Expression.StepString(aDocumentNumber);
		/// <summary>
		/// Лексема, соответствующая атрибуту "Как указано в TDL" со значением "ExecuteDate"
		/// </summary>
		public readonly static PriteTra.Expression.StepString siaExecuteDate = new PriteTra.Expression.StepString(aExecuteDate);
		/// <summary>
		/// Лексема, соответствующая атрибуту "Как указано в TDL" со значением "PresenceElectDoc"
		/// </summary>
		public readonly static PriteTra.Expression.StepString siaPresenceElectDoc = new PriteTra.Expression.StepString(aPresenceElectDoc);
		/// <summary>
		/// Лексема, соответствующая атрибуту "Как указано в TDL" со значением "MotherFirstName"
		/// </summary>
		public readonly static PriteTra.Expression.StepString siaMotherFirstName = new PriteTra.Expression.StepString(aMotherFirstName);
		/// <summary>
		/// Лексема, соответствующая атрибуту "Как указано в TDL" со значением "MotherLastName"
		/// </summary>
		public readonly static PriteTra.Expression.StepString siaMotherLastName = new PriteTra.Expression.StepString(aMotherLastName);
		/// <summary>
		/// Лексема, соответствующая атрибуту "Как указано в TDL" со значением "MotherFathName"
		/// </summary>
		public readonly static PriteTra.Expression.StepString siaMotherFathName = new PriteTra.Expression.StepString(aMotherFathName);
		/// <summary>
		/// Лексема, соответствующая атрибуту "Как указано в TDL" со значением "MotherBirthday"
		/// </summary>
		public readonly static PriteTra.Expression.StepString siaMotherBirthday = new PriteTra.Expression.StepString(aMotherBirthday);
		/// <summary>
		/// Лексема, соответствующая атрибуту "Как указано в TDL" со значением "DepartmentCode"
		/// </summary>
		public readonly static PriteTra.Expression.StepString siaDepartmentCode = new PriteTra.Expression.StepString(aDepartmentCode);
		/// <summary>
		/// Лексема, соответствующая атрибуту "Как указано в TDL" со значением "OMSPolicy"
		/// </summary>
		public readonly static PriteTra.Expression.StepString siaOMSPolicy = new PriteTra.Expression.StepString(aOMSPolicy);
		/// <summary>
		/// Лексема, соответствующая атрибуту "Как указано в TDL" со значением "BirthCount"
		/// </summary>
		public readonly static PriteTra.Expression.StepString siaBirthCount = new PriteTra.Expression.StepString(aBirthCount);
		/// <summary>
		/// Лексема, соответствующая атрибуту "Как указано в TDL" со значением "IssuedBy"
		/// </summary>
		public readonly static PriteTra.Expression.StepString siaIssuedBy = new PriteTra.Expression.StepString(aIssuedBy);
		/// <summary>
		/// Лексема, соответствующая атрибуту "Как указано в TDL" со значением "IssueDate"
		/// </summary>
		public readonly static PriteTra.Expression.StepString siaIssueDate = new PriteTra.Expression.StepString(aIssueDate);
		/// <summary>
		/// Лексема, соответствующая атрибуту "Как указано в TDL" со значением "FirstContactDate"
		/// </summary>
		public readonly static PriteTra.Expression.StepString siaFirstContactDate = new PriteTra.Expression.StepString(aFirstContactDate);
		/// <summary>
		/// Лексема, соответствующая атрибуту "Как указано в TDL" со значением "ChildCount"
		/// </summary>
		public readonly static PriteTra.Expression.StepString siaChildCount = new PriteTra.Expression.StepString(aChildCount);
		/// <summary>
		/// Лексема, соответствующая атрибуту "Как указано в TDL" со значением "TermOfDelivery"
		/// </summary>
		public readonly static PriteTra.Expression.StepString siaTermOfDelivery = new PriteTra.Expression.StepString(aTermOfDelivery);
		/// <summary>
		/// Лексема, соответствующая атрибуту "Как указано в TDL" со значением "ChildBirthday"
		/// </summary>
		public readonly static PriteTra.Expression.StepString siaChildBirthday = new PriteTra.Expression.StepString(aChildBirthday);
		/// <summary>
		/// Лексема, соответствующая атрибуту "Как указано в TDL" со значением "ChildTimeBirthday"
		/// </summary>
		public readonly static PriteTra.Expression.StepString siaChildTimeBirthday = new PriteTra.Expression.StepString(aChildTimeBirthday);
		/// <summary>
		/// Лексема, соответствующая атрибуту "Как указано в TDL" со значением "ChildName"
		/// </summary>
		public readonly static PriteTra.Expression.StepString siaChildName = new PriteTra.Expression.StepString(aChildName);
		/// <summary>
		/// Лексема, соответствующая атрибуту "Как указано в TDL" со значением "ChildFamilyname"
		/// </summary>
		public readonly static PriteTra.Expression.StepString siaChildFamilyname = new PriteTra.Expression.StepString(aChildFamilyname);
		/// <summary>
		/// Лексема, соответствующая атрибуту "Как указано в TDL" со значением "ChildSecondName"
		/// </summary>
		public readonly static PriteTra.Expression.StepString siaChildSecondName = new PriteTra.Expression.StepString(aChildSecondName);
		/// <summary>
		/// Лексема, соответствующая атрибуту "Как указано в TDL" со значением "ChildCountInFamily"
		/// </summary>
		public readonly static PriteTra.Expression.StepString siaChildCountInFamily = new PriteTra.Expression.StepString(aChildCountInFamily);
		/// <summary>
		/// Лексема, соответствующая атрибуту "Как указано в TDL" со значением "ChildCountInDelivery"
		/// </summary>
		public readonly static PriteTra.Expression.StepString siaChildCountInDelivery = new PriteTra.Expression.StepString(aChildCountInDelivery);
		/// <summary>
		/// Лексема, соответствующая атрибуту "Как указано в TDL" со значением "BirthMass"
		/// </summary>
		public readonly static PriteTra.Expression.StepString siaBirthMass = new PriteTra.Expression.StepString(aBirthMass);
		/// <summary>
		/// Лексема, соответствующая атрибуту "Как указано в TDL" со значением "BirthHeight"
		/// </summary>
		public readonly static PriteTra.Expression.StepString siaBirthHeight = new PriteTra.Expression.StepString(aBirthHeight);
		/// <summary>
		/// Лексема, соответствующая атрибуту "Как указано в TDL" со значением "SNILS"
		/// </summary>
		public readonly static PriteTra.Expression.StepString siaSNILS = new PriteTra.Expression.StepString(aSNILS);
		/// <summary>
		/// Лексема, соответствующая атрибуту "Как указано в TDL" со значением "ReceivingDate"
		/// </summary>
		public readonly static PriteTra.Expression.StepString siaReceivingDate = new PriteTra.Expression.StepString(aReceivingDate);
		/// <summary>
		/// Лексема, соответствующая атрибуту "Как указано в TDL" со значением "LicenseDate"
		/// </summary>
		public readonly static PriteTra.Expression.StepString siaLicenseDate = new PriteTra.Expression.StepString(aLicenseDate);
		/// <summary>
		/// Лексема, соответствующая атрибуту "Как указано в TDL" со значением "LicenseNumber"
		/// </summary>
		public readonly static PriteTra.Expression.StepString siaLicenseNumber = new PriteTra.Expression.StepString(aLicenseNumber);
		/// <summary>
		/// Лексема, соответствующая атрибуту "Информация о регионе" со значением "RepublicRegion"
		/// </summary>
		public readonly static PriteTra.Expression.StepString siaRepublicRegion = new PriteTra.Expression.StepString(aRepublicRegion);
		/// <summary>
		/// Лексема, соответствующая атрибуту "Информация о районе" со значением "Rajon"
		/// </summary>
		public readonly static PriteTra.Expression.StepString siaRajon = new PriteTra.Expression.StepString(aRajon);
		/// <summary>
		/// Лексема, соответствующая атрибуту "Информация о городе" со значением "City"
		/// </summary>
		public readonly static PriteTra.Expression.StepString siaCity = new PriteTra.Expression.StepString(aCity);
		/// <summary>
		/// Лексема, соответствующая атрибуту "Как указано в TDL" со значением "IsMother"
		/// </summary>
		public readonly static PriteTra.Expression.StepString siaIsMother = new PriteTra.Expression.StepString(aIsMother);
		/// <summary>
		/// Лексема, соответствующая атрибуту "Как указано в TDL" со значением "NameRec"
		/// </summary>
		public readonly static PriteTra.Expression.StepString siaNameRec = new PriteTra.Expression.StepString(aNameRec);
		/// <summary>
		/// Лексема, соответствующая атрибуту "Как указано в TDL" со значением "SurnameRec"
		/// </summary>
		public readonly static PriteTra.Expression.StepString siaSurnameRec = new PriteTra.Expression.StepString(aSurnameRec);
		/// <summary>
		/// Лексема, соответствующая атрибуту "Как указано в TDL" со значением "PatronymicRec"
		/// </summary>
		public readonly static PriteTra.Expression.StepString siaPatronymicRec = new PriteTra.Expression.StepString(aPatronymicRec);
		/// <summary>
		/// Лексема, соответствующая атрибуту "Как указано в TDL" со значением "RecDocSeries"
		/// </summary>
		public readonly static PriteTra.Expression.StepString siaRecDocSeries = new PriteTra.Expression.StepString(aRecDocSeries);
		/// <summary>
		/// Лексема, соответствующая атрибуту "Как указано в TDL" со значением "RecDocNumber"
		/// </summary>
		public readonly static PriteTra.Expression.StepString siaRecDocNumber = new PriteTra.Expression.StepString(aRecDocNumber);
		/// <summary>
		/// Лексема, соответствующая атрибуту "Как указано в TDL" со значением "RecIssue"
		/// </summary>
		public readonly static PriteTra.Expression.StepString siaRecIssue = new PriteTra.Expression.StepString(aRecIssue);
		/// <summary>
		/// Лексема, соответствующая атрибуту "Как указано в TDL" со значением "RecIssueDate"
		/// </summary>
		public readonly static PriteTra.Expression.StepString siaRecIssueDate = new PriteTra.Expression.StepString(aRecIssueDate);
		/// <summary>
		/// Лексема, соответствующая атрибуту "Как указано в TDL" со значением "MotherSeries"
		/// </summary>
		public readonly static PriteTra.Expression.StepString siaMotherSeries = new PriteTra.Expression.StepString(aMotherSeries);
		/// <summary>
		/// Лексема, соответствующая атрибуту "Как указано в TDL" со значением "MotherNumber"
		/// </summary>
		public readonly static PriteTra.Expression.StepString siaMotherNumber = new PriteTra.Expression.StepString(aMotherNumber);
		/// <summary>
		/// Лексема, соответствующая атрибуту "Идентификатор подразделения" со значением "RecDepartmentCode"
		/// </summary>
		public readonly static PriteTra.Expression.StepString siaRecDepartmentCode = new PriteTra.Expression.StepString(aRecDepartmentCode);
		/// <summary>
		/// Лексема, соответствующая навигации "Как указано в TDL" со значением "MotherAddress"
		/// </summary>
		public readonly static PriteTra.Expression.StepString sipMotherAddress = new PriteTra.Expression.StepString(pMotherAddress);
		/// <summary>
		/// Лексема, соответствующая навигации "Дата посещения пациентом организации. Естественный ключ." со значением "EhrRus6cm4779hld"
		/// </summary>
		public readonly static PriteTra.Expression.StepString sipEhrRus6cm4779hld = new PriteTra.Expression.StepString(pEhrRus6cm4779hld);
		/// <summary>
		/// Лексема, соответствующая навигации "Дата посещения пациентом организации. Естественный ключ." со значением "EhrRusJjd6fhfvqc"
		/// </summary>
		public readonly static PriteTra.Expression.StepString sipEhrRusJjd6fhfvqc = new PriteTra.Expression.StepString(pEhrRusJjd6fhfvqc);
		/// <summary>
		/// Лексема, соответствующая навигации "Дата посещения пациентом организации. Естественный ключ." со значением "EhrRusSrml41u2ge"
		/// </summary>
		public readonly static PriteTra.Expression.StepString sipEhrRusSrml41u2ge = new PriteTra.Expression.StepString(pEhrRusSrml41u2ge);
		/// <summary>
		/// Лексема, соответствующая навигации "Субъект Российской" со значением "EhrRusNn5meatu5t"
		/// </summary>
		public readonly static PriteTra.Expression.StepString sipEhrRusNn5meatu5t = new PriteTra.Expression.StepString(pEhrRusNn5meatu5t);
		/// <summary>
		/// Лексема, соответствующая навигации "Код организации в соответствии со Справочником подразделений МО" со значением "EhrRusPrk438"
		/// </summary>
		public readonly static PriteTra.Expression.StepString sipEhrRusPrk438 = new PriteTra.Expression.StepString(pEhrRusPrk438);
		/// <summary>
		/// Лексема, соответствующая навигации "Единица измерения" со значением "EhrRusAnhco4hvbo"
		/// </summary>
		public readonly static PriteTra.Expression.StepString sipEhrRusAnhco4hvbo = new PriteTra.Expression.StepString(pEhrRusAnhco4hvbo);
		/// <summary>
		/// Лексема, соответствующая навигации "Как указано в TDL" со значением "ChildbirthPost"
		/// </summary>
		public readonly static PriteTra.Expression.StepString sipChildbirthPost = new PriteTra.Expression.StepString(pChildbirthPost);
		/// <summary>
		/// Лексема, соответствующая навигации "Субъект Российской Федерации" со значением "EhrRusNoterddv83"
		/// </summary>
		public readonly static PriteTra.Expression.StepString sipEhrRusNoterddv83 = new PriteTra.Expression.StepString(pEhrRusNoterddv83);
		/// <summary>
		/// Лексема, соответствующая навигации "Единица измерения" со значением "EhrRus2pgin0j8k4"
		/// </summary>
		public readonly static PriteTra.Expression.StepString sipEhrRus2pgin0j8k4 = new PriteTra.Expression.StepString(pEhrRus2pgin0j8k4);
		/// <summary>
		/// Лексема, соответствующая навигации "Код организации в соответствии со Справочником подразделений МО" со значением "EhrRusPrk438Child"
		/// </summary>
		public readonly static PriteTra.Expression.StepString sipEhrRusPrk438Child = new PriteTra.Expression.StepString(pEhrRusPrk438Child);
		/// <summary>
		/// Лексема, соответствующая навигации "Как указано в TDL" со значением "Sex"
		/// </summary>
		public readonly static PriteTra.Expression.StepString sipSex = new PriteTra.Expression.StepString(pSex);
		/// <summary>
		/// Лексема, соответствующая навигации "Как указано в TDL" со значением "PatientAddress"
		/// </summary>
		public readonly static PriteTra.Expression.StepString sipPatientAddress = new PriteTra.Expression.StepString(pPatientAddress);
		/// <summary>
		/// Лексема, соответствующая навигации "Вид вмешательства операционный" со значением "EhrRus7c1skgluah"
		/// </summary>
		public readonly static PriteTra.Expression.StepString sipEhrRus7c1skgluah = new PriteTra.Expression.StepString(pEhrRus7c1skgluah);
		/// <summary>
		/// Лексема, соответствующая навигации "Субъект Российской Федерации" со значением "EhrRusNn5meatu5tRec"
		/// </summary>
		public readonly static PriteTra.Expression.StepString sipEhrRusNn5meatu5tRec = new PriteTra.Expression.StepString(pEhrRusNn5meatu5tRec);
		#endregion Лексемы
	}
}
