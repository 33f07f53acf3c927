/*
 * Holds a stored record about a deceased person linked to a CdaAutopsy object, built on the same
 * PriteTra pattern. Scalar properties cast named entries of Fields, reference properties read and
 * write typed related objects, and GetInstance obtains objects from BaseObject or a given
 * Apartment. Initialize sets PriznakPrisutstvLechaschVracha to false when an object is created.
 * For validation, GetRequiredAttributes lists ObrazKomment, ZanyatKomment and the IdEHR attribute
 * reached through Obrazovanie and Zanyatostj. InternalValidate reads exactly those values to
 * demand a comment when a particular code is chosen.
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
	public class CDA_SECTION_DEADPATINFO_AUTOPSY: AKUZDataObject
	{
		
		#region Описание сущности
		
		/// <summary>
		/// Each constant is both the Fields key for its property and the source of a StepString
		/// further down, so a rename affects lookup and paths alike.
		/// </summary>
		public const string aCdaSectionDeadpatinfoAutopsyID = "CdaSectionDeadpatinfoAutopsyID";
		public const string aDataPostupl = "DataPostupl";
		public const string aVremyaPostupl = "VremyaPostupl";
		public const string aFamiliya = "Familiya";
		public const string aImya = "Imya";
		public const string aOtchestvo = "Otchestvo";
		public const string aVremyaProshedshOtMomentNachalZ = "VremyaProshedshOtMomentNachalZ";
		public const string aDataSmerti = "DataSmerti";
		public const string aVremyaSmerti = "VremyaSmerti";
		public const string aObrazKomment = "ObrazKomment";
		public const string aZanyatKomment = "ZanyatKomment";
		public const string aPriznakPrisutstvLechaschVracha = "PriznakPrisutstvLechaschVracha";
		public const string aOsnovnKlinichDanni = "OsnovnKlinichDanni";
		/// <summary>
		/// Zanyatostj is typed EHR_RUS_H6K2RK7817, unlike the EHR_RUS_71DRHAEA4K reference in
		/// CDA_SECTION_DEADPATINFO, so its IdEHR codes are read from that type.
		/// </summary>
		public const string pDivision = "Division";
		public const string pSemejnPolozh = "SemejnPolozh";
		public const string pObrazovanie = "Obrazovanie";
		public const string pZanyatostj = "Zanyatostj";
		public const string pCdaAutopsy = "CdaAutopsy";
		public const string ObjectDescription = "Информация об умершем";
		/// <summary>
		/// Must stay equal to the literal passed by the public constructor, because both
		/// GetInstance overloads look objects up by _Entity.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_DEADPATINFO_AUTOPSY";
		#endregion
		#region Конструкторы
		public CDA_SECTION_DEADPATINFO_AUTOPSY() 
		:	base("AKUZ.CDA_SECTION_DEADPATINFO_AUTOPSY")
		{
		}
		
		protected CDA_SECTION_DEADPATINFO_AUTOPSY(string DataName) 
		:	base(DataName)
		{
		}
		
		protected CDA_SECTION_DEADPATINFO_AUTOPSY(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue):base(od, apartment, pkValue)
		{
		}
		
		protected CDA_SECTION_DEADPATINFO_AUTOPSY(SerializationInfo info, StreamingContext context):base(info, context)
		{
		}
		/// <summary>
		/// Returns this concrete type so that objects built by the base survive the casts in
		/// GetInstance.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_DEADPATINFO_AUTOPSY(od, apartment, pkValue);
		}
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new CDA_SECTION_DEADPATINFO_AUTOPSY(DataName);
		}
		#endregion
		#region Атрибуты
		/// <summary>
		/// Each accessor casts its Fields entry and throws InvalidCastException if the runtime type
		/// differs; it returns the field object, whose Value or IsNull callers then read.
		/// </summary>
		public GuidField CdaSectionDeadpatinfoAutopsyID
		{
			get { return (GuidField)Fields[aCdaSectionDeadpatinfoAutopsyID];}
		}
		/// <summary>
		/// The date and time of arrival are kept in two separate DateTimeFields, as are DataSmerti
		/// and VremyaSmerti, so code that needs a single moment must combine both.
		/// </summary>
		public DateTimeField DataPostupl
		{
			get { return (DateTimeField)Fields[aDataPostupl];}
		}
		public DateTimeField VremyaPostupl
		{
			get { return (DateTimeField)Fields[aVremyaPostupl];}
		}
		public StringField Familiya
		{
			get { return (StringField)Fields[aFamiliya];}
		}
		public StringField Imya
		{
			get { return (StringField)Fields[aImya];}
		}
		public StringField Otchestvo
		{
			get { return (StringField)Fields[aOtchestvo];}
		}
		/// <summary>
		/// A StringField, so this holds free text rather than a value the code computes.
		/// </summary>
		public StringField VremyaProshedshOtMomentNachalZ
		{
			get { return (StringField)Fields[aVremyaProshedshOtMomentNachalZ];}
		}
		public DateTimeField DataSmerti
		{
			get { return (DateTimeField)Fields[aDataSmerti];}
		}
		public DateTimeField VremyaSmerti
		{
			get { return (DateTimeField)Fields[aVremyaSmerti];}
		}
		public StringField ObrazKomment
		{
			get { return (StringField)Fields[aObrazKomment];}
		}
		public StringField ZanyatKomment
		{
			get { return (StringField)Fields[aZanyatKomment];}
		}
		/// <summary>
		/// Given the value false by Initialize, so a newly created object never starts with this
		/// flag null.
		/// </summary>
		public BoolField PriznakPrisutstvLechaschVracha
		{
			get { return (BoolField)Fields[aPriznakPrisutstvLechaschVracha];}
		}
		public StringField OsnovnKlinichDanni
		{
			get { return (StringField)Fields[aOsnovnKlinichDanni];}
		}
		#endregion
		#region Ссылки
		/// <summary>
		/// Организационная структура
		/// </summary>
		public DIVISION Division
		{
			// Casts Value on read and assigns it on write; a null reference comes back as null.
			get { return (DIVISION)Fields[pDivision].Value; }
			set { Fields[pDivision].Value = value; }
		}
		/// <summary>
		/// Информация ЭМД РФ ОБ УМЕРШЕМ: семейный положение
		/// </summary>
		public EHR.Entities.EHR_RUS_JJD6FHFVQC SemejnPolozh
		{
			get { return (EHR.Entities.EHR_RUS_JJD6FHFVQC)Fields[pSemejnPolozh].Value; }
			set { Fields[pSemejnPolozh].Value = value; }
		}
		/// <summary>
		/// Информация ЭМД РФ ОБ УМЕРШЕМ: образование
		/// </summary>
		public EHR.Entities.EHR_RUS_SRML41U2GE Obrazovanie
		{
			get { return (EHR.Entities.EHR_RUS_SRML41U2GE)Fields[pObrazovanie].Value; }
			set { Fields[pObrazovanie].Value = value; }
		}
		/// <summary>
		/// Информация ЭМД РФ ОБ УМЕРШЕМ: занятость
		/// </summary>
		public EHR.Entities.EHR_RUS_H6K2RK7817 Zanyatostj
		{
			get { return (EHR.Entities.EHR_RUS_H6K2RK7817)Fields[pZanyatostj].Value; }
			set { Fields[pZanyatostj].Value = value; }
		}
		/// <summary>
		/// Аутопсия (ЭМД)
		/// </summary>
		public CDA_AUTOPSY CdaAutopsy
		{
			get { return (CDA_AUTOPSY)Fields[pCdaAutopsy].Value; }
			set { Fields[pCdaAutopsy].Value = value; }
		}
		#endregion
		#region Класс-одиночка
		/// <summary>
		/// Получить экземпляр
		/// </summary>
		public static CDA_SECTION_DEADPATINFO_AUTOPSY GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Uses the static BaseObject lookup when no apartment is given, otherwise the
			// apartment's; GetInstance() with no arguments resolves here with isNew true.
			if (apartment == null)
				return (CDA_SECTION_DEADPATINFO_AUTOPSY)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_SECTION_DEADPATINFO_AUTOPSY)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Получить экземпляр по значению первичного ключа.
		/// </summary>
		public static CDA_SECTION_DEADPATINFO_AUTOPSY GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Loads by primary key from the same choice of source; an int key resolves to this
			// overload because it does not convert to bool.
			if (apartment == null)
				return (CDA_SECTION_DEADPATINFO_AUTOPSY)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_SECTION_DEADPATINFO_AUTOPSY)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
		#region Ссылки на классы
		/// <summary>
		/// These steps serve as error keys in InternalValidate and as parts of the Path objects
		/// built in GetRequiredAttributes.
		/// </summary>
		public static readonly StepString siaCdaSectionDeadpatinfoAutopsyID = new StepString(aCdaSectionDeadpatinfoAutopsyID);
		public static readonly StepString siaDataPostupl = new StepString(aDataPostupl);
		public static readonly StepString siaVremyaPostupl = new StepString(aVremyaPostupl);
		public static readonly StepString siaFamiliya = new StepString(aFamiliya);
		public static readonly StepString siaImya = new StepString(aImya);
		public static readonly StepString siaOtchestvo = new StepString(aOtchestvo);
		public static readonly StepString siaVremyaProshedshOtMomentNachalZ = new StepString(aVremyaProshedshOtMomentNachalZ);
		public static readonly StepString siaDataSmerti = new StepString(aDataSmerti);
		public static readonly StepString siaVremyaSmerti = new StepString(aVremyaSmerti);
		public static readonly StepString siaObrazKomment = new StepString(aObrazKomment);
		public static readonly StepString siaZanyatKomment = new StepString(aZanyatKomment);
		public static readonly StepString siaPriznakPrisutstvLechaschVracha = new StepString(aPriznakPrisutstvLechaschVracha);
		public static readonly StepString siaOsnovnKlinichDanni = new StepString(aOsnovnKlinichDanni);
		public static readonly StepString sipDivision = new StepString(pDivision);
		public static readonly StepString sipSemejnPolozh = new StepString(pSemejnPolozh);
		public static readonly StepString sipObrazovanie = new StepString(pObrazovanie);
		public static readonly StepString sipZanyatostj = new StepString(pZanyatostj);
		public static readonly StepString sipCdaAutopsy = new StepString(pCdaAutopsy);
		#endregion
		#region Функциональные методы
		/// <summary>
		/// Выполнение действий при создании объекта
		/// </summary>
		protected override void Initialize()
		{
			// Base initialization runs first, and the flag is assigned afterwards so that this
			// default is what a new object ends up with.
			base.Initialize();
			PriznakPrisutstvLechaschVracha.Value = false;
		}
		
		/// <summary>
		/// Функция возвращает выражения, которые должны быть обязательно вычислены при обращении к функции
		/// </summary>
		public override PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			// Each Path has two steps, the reference and then the target type's IdEHR. This makes
			// the values that InternalValidate reads through Obrazovanie?.IdEHR and
			// Zanyatostj?.IdEHR part of what is required during validation.
			var result = base.GetRequiredAttributes(context);
			if (context is ValidationContext)
			{
				result.Add(siaObrazKomment);
				result.Add(siaZanyatKomment);
				result.Add(
			new Path(new ILexem[]
        	{
				sipObrazovanie,
				EHR.Entities.EHR_RUS_SRML41U2GE.siaIdEHR})
				);
				result.Add(
			new Path(new ILexem[]
        	{
				sipZanyatostj,
				EHR.Entities.EHR_RUS_H6K2RK7817.siaIdEHR})
				);
			}
			return result;
		}
		
		/// <summary>
		/// Процедура выполняет проверку данных перед записью
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
		{
			var result = base.InternalValidate(context);
			// The two checks run regardless of base errors and of each other, so both comment
			// errors can appear together. Example: if Obrazovanie has IdEHR value 9 and
			// ObrazKomment is null, an error is set under siaObrazKomment. If Obrazovanie is null,
			// ?. yields null, the comparison is false and nothing is added.
			if (ObrazKomment.IsNull)
			{
				if (Obrazovanie?.IdEHR.Value == 9) result[this, siaObrazKomment] = "Необходимо внести Образование - комментарий";
			}
			// Same rule for Zanyatostj with IdEHR value 10; a filled ZanyatKomment skips the check
			// whatever code is chosen.
			if (ZanyatKomment.IsNull)
			{
				if (Zanyatostj?.IdEHR.Value == 10) result[this, siaZanyatKomment] = "Необходимо внести Занятость - комментарий";
			}
			return result;
		}
		#endregion
	}
}
