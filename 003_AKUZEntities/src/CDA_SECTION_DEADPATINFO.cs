/*
 * Holds a stored record of data about a deceased person for the PriteTra object layer. Each scalar
 * property casts the entry of the inherited Fields collection named by one of the string
 * constants. Each reference property reads or writes that entry's Value as a typed related object.
 * Objects come from the static GetInstance overloads, which ask either the given Apartment or
 * BaseObject for the entity named by _Entity, while the framework builds concrete instances
 * through the KernelGetObject overrides. GetRequiredAttributes and InternalValidate work as a pair
 * around OMS: the first lists it when validating, the second rejects a null value.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra;
namespace AKUZ.Entities
{
	[Serializable]
	public class CDA_SECTION_DEADPATINFO: AKUZDataObject
	{
		
		#region Описание сущности
		
		/// <summary>
		/// Each constant is the key used with Fields and is also wrapped in a StepString further
		/// down, so renaming one changes the property lookup and every path built from it together.
		/// </summary>
		public const string aLastName = "LastName";
		public const string aFirstName = "FirstName";
		public const string aFatherName = "FatherName";
		public const string aBirthDate = "BirthDate";
		public const string aDeathDate = "DeathDate";
		public const string aLocation = "Location";
		public const string aState = "State";
		public const string aDeathLocation = "DeathLocation";
		public const string aChildMass = "ChildMass";
		public const string aChildCount = "ChildCount";
		public const string aSNILS = "SNILS";
		public const string aOMS = "OMS";
		public const string aDeathTime = "DeathTime";
		public const string aCdaSectionDeadpatinfoID = "CdaSectionDeadpatinfoID";
		public const string chSex = "Sex";
		/// <summary>
		/// EhrRusPrk438 and EhrRusPrk438_1 point to the same type but are separate entries, so code
		/// must choose the one whose meaning it needs.
		/// </summary>
		public const string pEhrRusPrk438 = "EhrRusPrk438";
		public const string pEhrRusJjd6fhfvqc = "EhrRusJjd6fhfvqc";
		public const string pEhrRus6cm4779hld = "EhrRus6cm4779hld";
		public const string pEhrRusSrml41u2ge = "EhrRusSrml41u2ge";
		public const string pEhrRus71DRHAEA4K = "EhrRus71DRHAEA4K";
		public const string pEhrRusL0T0ENKF8H = "EhrRusL0T0ENKF8H";
		public const string pEhrRusPrk438_1 = "EhrRusPrk438_1";
		public const string pCdaDeathSertificate = "CdaDeathSertificate";
		public const string ObjectDescription = "Информация об умершем";
		/// <summary>
		/// _Entity repeats the literal the public constructor passes to the base; GetInstance
		/// resolves objects through _Entity, so the two strings have to stay equal.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_DEADPATINFO";
		#endregion
		#region Конструкторы
		public CDA_SECTION_DEADPATINFO() 
		:	base("AKUZ.CDA_SECTION_DEADPATINFO")
		{
		}
		
		protected CDA_SECTION_DEADPATINFO(string DataName) 
		:	base(DataName)
		{
		}
		
		protected CDA_SECTION_DEADPATINFO(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue):base(od, apartment, pkValue)
		{
		}
		
		/// <summary>
		/// Forwards the serialized state to the base and restores nothing itself; the class keeps
		/// no instance fields of its own, only the inherited Fields.
		/// </summary>
		protected CDA_SECTION_DEADPATINFO(SerializationInfo info, StreamingContext context):base(info, context)
		{
		}
		/// <summary>
		/// Returns this concrete type so that objects produced by the base can be cast to
		/// CDA_SECTION_DEADPATINFO, as GetInstance does.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_DEADPATINFO(od, apartment, pkValue);
		}
		/// <summary>
		/// Reuses the current DataName, so the new object gets the same entity name as the one it
		/// is created from.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new CDA_SECTION_DEADPATINFO(DataName);
		}
		#endregion
		#region Атрибуты
		/// <summary>
		/// Each accessor casts the Fields entry found by its constant, so an entry whose runtime
		/// type differs from the cast throws InvalidCastException. It returns the field object, not
		/// its value; read Value or IsNull on it.
		/// </summary>
		public StringField LastName
		{
			get { return (StringField)Fields[aLastName];}
		}
		public StringField FirstName
		{
			get { return (StringField)Fields[aFirstName];}
		}
		public StringField FatherName
		{
			get { return (StringField)Fields[aFatherName];}
		}
		public DateTimeField BirthDate
		{
			get { return (DateTimeField)Fields[aBirthDate];}
		}
		public DateTimeField DeathDate
		{
			get { return (DateTimeField)Fields[aDeathDate];}
		}
		public StringField Location
		{
			get { return (StringField)Fields[aLocation];}
		}
		public IntField State
		{
			get { return (IntField)Fields[aState];}
		}
		public StringField DeathLocation
		{
			get { return (StringField)Fields[aDeathLocation];}
		}
		public IntField ChildMass
		{
			get { return (IntField)Fields[aChildMass];}
		}
		public IntField ChildCount
		{
			get { return (IntField)Fields[aChildCount];}
		}
		public StringField SNILS
		{
			get { return (StringField)Fields[aSNILS];}
		}
		public StringField OMS
		{
			get { return (StringField)Fields[aOMS];}
		}
		public DateTimeField DeathTime
		{
			get { return (DateTimeField)Fields[aDeathTime];}
		}
		public GuidField CdaSectionDeadpatinfoID
		{
			get { return (GuidField)Fields[aCdaSectionDeadpatinfoID];}
		}
		public ChoiceField Sex
		{
			get { return (ChoiceField)Fields[chSex];}
		}
		#endregion
		#region Ссылки
		/// <summary>
		/// Casts on read and stores straight into Value on write; a null Value comes back as null,
		/// while a related object of another type throws on read.
		/// </summary>
		public EHR.Entities.EHR_RUS_PRK438 EhrRusPrk438
		{
			get { return (EHR.Entities.EHR_RUS_PRK438)Fields[pEhrRusPrk438].Value; }
			set { Fields[pEhrRusPrk438].Value = value; }
		}
		/// <summary>
		/// Информация ЭМД РФ ОБ УМЕРШЕМ: подписанты ЭМД
		/// </summary>
		public EHR.Entities.EHR_RUS_JJD6FHFVQC EhrRusJjd6fhfvqc
		{
			get { return (EHR.Entities.EHR_RUS_JJD6FHFVQC)Fields[pEhrRusJjd6fhfvqc].Value; }
			set { Fields[pEhrRusJjd6fhfvqc].Value = value; }
		}
		/// <summary>
		/// Информация ЭМД РФ ОБ УМЕРШЕМ: пол
		/// </summary>
		public EHR.Entities.EHR_RUS_6CM4779HLD EhrRus6cm4779hld
		{
			get { return (EHR.Entities.EHR_RUS_6CM4779HLD)Fields[pEhrRus6cm4779hld].Value; }
			set { Fields[pEhrRus6cm4779hld].Value = value; }
		}
		/// <summary>
		/// Информация ЭМД РФ ОБ УМЕРШЕМ: образование
		/// </summary>
		public EHR.Entities.EHR_RUS_SRML41U2GE EhrRusSrml41u2ge
		{
			get { return (EHR.Entities.EHR_RUS_SRML41U2GE)Fields[pEhrRusSrml41u2ge].Value; }
			set { Fields[pEhrRusSrml41u2ge].Value = value; }
		}
		/// <summary>
		/// Информация ЭМД РФ ОБ УМЕРШЕМ: занятость
		/// </summary>
		public EHR.Entities.EHR_RUS_71DRHAEA4K EhrRus71DRHAEA4K
		{
			get { return (EHR.Entities.EHR_RUS_71DRHAEA4K)Fields[pEhrRus71DRHAEA4K].Value; }
			set { Fields[pEhrRus71DRHAEA4K].Value = value; }
		}
		/// <summary>
		/// Информация ЭМД РФ ОБ УМЕРШЕМ: тип автопсии
		/// </summary>
		public EHR.Entities.EHR_RUS_L0T0ENKF8H EhrRusL0T0ENKF8H
		{
			get { return (EHR.Entities.EHR_RUS_L0T0ENKF8H)Fields[pEhrRusL0T0ENKF8H].Value; }
			set { Fields[pEhrRusL0T0ENKF8H].Value = value; }
		}
		/// <summary>
		/// Информация ЭМД РФ ОБ УМЕРШЕМ: документы подтверждающие смерть: Вид совокупности документов подтверждающих смерть
		/// </summary>
		public EHR.Entities.EHR_RUS_PRK438 EhrRusPrk438_1
		{
			get { return (EHR.Entities.EHR_RUS_PRK438)Fields[pEhrRusPrk438_1].Value; }
			set { Fields[pEhrRusPrk438_1].Value = value; }
		}
		/// <summary>
		/// Свидетельство о смерти (ЭМД)
		/// </summary>
		public CDA_DEATH_SERTIFICATE CdaDeathSertificate
		{
			get { return (CDA_DEATH_SERTIFICATE)Fields[pCdaDeathSertificate].Value; }
			set { Fields[pCdaDeathSertificate].Value = value; }
		}
		#endregion
		#region Класс-одиночка
		/// <summary>
		/// Получить экземпляр
		/// </summary>
		public static CDA_SECTION_DEADPATINFO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment the static BaseObject lookup is used, otherwise the apartment's
			// own. GetInstance() with no arguments picks this overload with isNew true, while
			// GetInstance(5) resolves to the key overload because an int does not convert to bool.
			if (apartment == null)
				return (CDA_SECTION_DEADPATINFO)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_SECTION_DEADPATINFO)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Получить экземпляр по значению первичного ключа.
		/// </summary>
		public static CDA_SECTION_DEADPATINFO GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Same choice of source as the overload above, but the object is looked up by primary
			// key; a bool typed as object also lands here.
			if (apartment == null)
				return (CDA_SECTION_DEADPATINFO)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_SECTION_DEADPATINFO)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
		#region Ссылки на классы
		/// <summary>
		/// InternalValidate uses these path steps as error keys, and GetRequiredAttributes adds
		/// them to the required paths.
		/// </summary>
		public static readonly StepString siaLastName = new StepString(aLastName);
		public static readonly StepString siaFirstName = new StepString(aFirstName);
		public static readonly StepString siaFatherName = new StepString(aFatherName);
		public static readonly StepString siaBirthDate = new StepString(aBirthDate);
		public static readonly StepString siaDeathDate = new StepString(aDeathDate);
		public static readonly StepString siaLocation = new StepString(aLocation);
		public static readonly StepString siaState = new StepString(aState);
		public static readonly StepString siaDeathLocation = new StepString(aDeathLocation);
		public static readonly StepString siaChildMass = new StepString(aChildMass);
		public static readonly StepString siaChildCount = new StepString(aChildCount);
		public static readonly StepString siaSNILS = new StepString(aSNILS);
		public static readonly StepString siaOMS = new StepString(aOMS);
		public static readonly StepString siaDeathTime = new StepString(aDeathTime);
		public static readonly StepString siaCdaSectionDeadpatinfoID = new StepString(aCdaSectionDeadpatinfoID);
		public static readonly StepString sichSex = new StepString(chSex);
		public static readonly StepString sipEhrRusPrk438 = new StepString(pEhrRusPrk438);
		public static readonly StepString sipEhrRusJjd6fhfvqc = new StepString(pEhrRusJjd6fhfvqc);
		public static readonly StepString sipEhrRus6cm4779hld = new StepString(pEhrRus6cm4779hld);
		public static readonly StepString sipEhrRusSrml41u2ge = new StepString(pEhrRusSrml41u2ge);
		public static readonly StepString sipEhrRus71DRHAEA4K = new StepString(pEhrRus71DRHAEA4K);
		public static readonly StepString sipEhrRusL0T0ENKF8H = new StepString(pEhrRusL0T0ENKF8H);
		public static readonly StepString sipEhrRusPrk438_1 = new StepString(pEhrRusPrk438_1);
		public static readonly StepString sipCdaDeathSertificate = new StepString(pCdaDeathSertificate);
		#endregion
		#region Значения перечислений
		/// <summary>
		/// The integer constants 1 and 2 declared for the Sex choice field; compare with these
		/// rather than with bare numbers.
		/// </summary>
		public static class _Sex
		{
			public const int _1 = 1;
			public const int _2 = 2;
		}
		#endregion
		#region Функциональные методы
		/// <summary>
		/// Функция возвращает выражения, которые должны быть обязательно вычислены при обращении к функции
		/// </summary>
		public override PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			// Starts from the base list and adds OMS only for a ValidationContext, matching
			// InternalValidate's read of OMS.IsNull; other contexts get the base paths unchanged.
			var result = base.GetRequiredAttributes(context);
			if (context is ValidationContext)
			{
				result.Add(siaOMS);
			}
			return result;
		}
		
		/// <summary>
		/// Процедура выполняет проверку данных перед записью
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
		{
			var result = base.InternalValidate(context);
			
			// The OMS check runs only when the base validation returned no errors. A record with
			// other faults therefore reports those first, and the missing-policy message appears
			// only once they are cleared; it is keyed by this object and siaOMS.
			if (result.Count == 0 && OMS.IsNull) result[this, siaOMS] = "Полис ОМС должен быть заполнен";
			
			return result;
		}
		#endregion
	}
}
