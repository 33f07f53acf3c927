using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Common.Fields;

namespace AKUZ.Entities
{
	#region CDA_ONKO_NEGLECTED_PROTOCOL

	/// <summary>
	/// Объект предметной области "Протокол на случай выявления у больного запущенной формы ЗНО".<br />
	/// <br />
	/// Просрочка представления формы к-52 Запущенная форма ЗНО
	/// </summary>
	[Serializable]
	public class CDA_ONKO_NEGLECTED_PROTOCOL : CDA_DOCUMENT
	{
		#region Constructor

		/// <summary>
		/// Конструктор вновь создаваемого объекта.
		/// </summary>
		public CDA_ONKO_NEGLECTED_PROTOCOL(): base("AKUZ.CDA_ONKO_NEGLECTED_PROTOCOL")
		{
		}

		/// <summary>
		/// Конструктор объекта с именем DataObject, определяемым во время выполнения.
		/// </summary>
		/// <param name="DataName">имя создаваемого объекта.</param>
		protected CDA_ONKO_NEGLECTED_PROTOCOL(string DataName): base(DataName)
		{
		}

		/// <summary>
		/// Конструктор объекта с заданным описанием, областью видимости и значением первичного ключа.
		/// </summary>
		/// <param name="od">Описание создаваемого объекта.</param>
		/// <param name="apartment">Область видимости значений объектов.</param>
		/// <param name="pkValue">Значение первичного ключа создаваемого объекта.</param>
		protected CDA_ONKO_NEGLECTED_PROTOCOL(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue): base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Конструктор сериализованного объекта.
		/// </summary>
		/// <param name="info">Данные о сериализации.</param>
		/// <param name="context">Информация о передаче сериализованного потока.</param>
		protected CDA_ONKO_NEGLECTED_PROTOCOL(SerializationInfo info, StreamingContext context): base(info, context)
		{
		}
		#endregion //Constructor
		#region KernelGetObject

		/// <summary>
		/// Метод создает объект из объявленного класса, его предка (при необходимости).
		/// </summary>
		/// <param name="od">Описание создаваемого объекта.</param>
		/// <param name="apartment">Область видимости значений объектов.</param>
		/// <param name="pkValue">Значение первичного ключа создаваемого объекта.</param>
		/// <returns>Объект класса.</returns>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			// Factory hook used by the framework. Returning this concrete type makes objects
			// loaded by description and key come back as CDA_ONKO_NEGLECTED_PROTOCOL rather than
			// as the CDA_DOCUMENT base. A subclass must override this again, or it will be built
			// as this class.
			return new CDA_ONKO_NEGLECTED_PROTOCOL(od, apartment, pkValue);
		}

		/// <summary>
		/// Метод создает объект из объявленного класса, его предка (при необходимости).
		/// </summary>
		/// <returns>Объект класса.</returns>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			// The same hook for runtime-named objects. DataName is passed on, so the new object
			// keeps the name of the object that created it instead of the fixed entity name used
			// by the public constructor.
			return new CDA_ONKO_NEGLECTED_PROTOCOL(DataName);
		}
		#endregion // KernelGetObject

		#region Attribute

		/// <summary>
		/// Ссылка на документ.
		/// </summary>
		public const string aCdaOnkoNeglectedProtocolID = "CdaOnkoNeglectedProtocolID";

		/// <summary>
		/// Ссылка на документ.
		/// </summary>
		public GuidField CdaOnkoNeglectedProtocolID
		{ 	
			get 
			{ 
				// The field stored under this name must be a GuidField, or this cast throws
				// InvalidCastException. There is no setter, so the key is changed through the
				// field object rather than by replacing it.
				return (GuidField)Fields[aCdaOnkoNeglectedProtocolID]; 
			} 
		}
		#endregion // Attribute

		#region Property
		#region pCardNote

		/// <summary>
		/// Адрес встроенного обходного пути: CARD_NOTE.<br />
		/// <br />
		/// Примечания к карте
		/// </summary>
		public const string pCardNote = "CardNote";

		/// <summary>
		/// Путь: CARD_NOTE.<br />
		/// <br />
		/// Примечания к карте
		/// </summary>
		public CN_CDA_ONKO_NEGLECTED_PROTOCOL CardNote
		{ 	
			get 
			{ 
				// An unset note reads as null through the cast. A value of another type throws
				// InvalidCastException here, not when it was assigned.
				return ((CN_CDA_ONKO_NEGLECTED_PROTOCOL)(Fields[pCardNote].Value)); 
			}
			set 
			{ 
				// No type check is made on assignment, so a wrong object is only caught on the
				// next read through the getter.
				Fields[pCardNote].Value = value; 
			}
		}
		#endregion pCardNote		
		#region lCdaOnkoSectionReferenceDocs

		/// <summary>
		/// Адрес встроенного обходного пути: CDA_ONKO_SECTION_REFERENCE_DOCS.<br />
		/// <br />
		/// 1.01.01_Справочно.
		/// </summary>
		public const string lCdaOnkoSectionReferenceDocs = "CdaOnkoSectionReferenceDocs";

		/// <summary>
		/// Путь: CDA_ONKO_SECTION_REFERENCE_DOCS.<br />
		/// <br />
		/// 1.01.01_Справочно.
		/// </summary>
		public CDA_ONKO_SECTION_REFERENCE_DOCS CdaOnkoSectionReferenceDocs
		{ 	
			get 
			{ 
				return ((CDA_ONKO_SECTION_REFERENCE_DOCS)(Fields[lCdaOnkoSectionReferenceDocs].Value)); 
			}
			set 
			{ 
				Fields[lCdaOnkoSectionReferenceDocs].Value = value; 
			}
		}
		#endregion lCdaOnkoSectionReferenceDocs		
		#region lCdaOnkoSectionCancerInfo

		/// <summary>
		/// Адрес встроенного обходного пути: CDA_ONKO_SECTION_CANCER_INFO.<br />
		/// <br />
		/// 1.01.05_Данные по запущенному ЗНО.
		/// </summary>
		public const string lCdaOnkoSectionCancerInfo = "CdaOnkoSectionCancerInfo";

		/// <summary>
		/// Путь: CDA_ONKO_SECTION_CANCER_INFO.<br />
		/// <br />
		/// 1.01.05_Данные по запущенному ЗНО.
		/// </summary>
		public CDA_ONKO_SECTION_CANCER_INFO CdaOnkoSectionCancerInfo
		{ 	
			get 
			{ 
				return ((CDA_ONKO_SECTION_CANCER_INFO)(Fields[lCdaOnkoSectionCancerInfo].Value)); 
			}
			set 
			{ 
				Fields[lCdaOnkoSectionCancerInfo].Value = value; 
			}
		}
		#endregion lCdaOnkoSectionCancerInfo		
		#region lCdaSectionAll

		/// <summary>
		/// Адрес встроенного обходного пути: CDA_SECTION_ALL.
		/// </summary>
		public const string lCdaSectionAll = "CdaSectionAll";

		/// <summary>
		/// Путь: CDA_SECTION_ALL.
		/// </summary>
		public CDA_SECTION_ALL CdaSectionAll
		{ 	
			get 
			{ 
				return ((CDA_SECTION_ALL)(Fields[lCdaSectionAll].Value)); 
			}
			set 
			{ 
				Fields[lCdaSectionAll].Value = value; 
			}
		}
		#endregion lCdaSectionAll		
		#region lCdaOnkoSectionDgn

		/// <summary>
		/// Адрес встроенного обходного пути: CDA_ONKO_SECTION_DGN.<br />
		/// <br />
		/// 1.02.03_Диагноз.
		/// </summary>
		public const string lCdaOnkoSectionDgn = "CdaOnkoSectionDgn";

		/// <summary>
		/// Путь: CDA_ONKO_SECTION_DGN.<br />
		/// <br />
		/// 1.02.03_Диагноз.
		/// </summary>
		public CDA_ONKO_SECTION_DGN CdaOnkoSectionDgn
		{ 	
			get 
			{ 
				return ((CDA_ONKO_SECTION_DGN)(Fields[lCdaOnkoSectionDgn].Value)); 
			}
			set 
			{ 
				Fields[lCdaOnkoSectionDgn].Value = value; 
			}
		}
		#endregion lCdaOnkoSectionDgn		
		#region lVimisSectionMedicalCard

		/// <summary>
		/// Адрес встроенного обходного пути: VIMIS_SECTION_MEDICAL_CARD.<br />
		/// <br />
		/// Данные о медицинский картах пациента.
		/// </summary>
		public const string lVimisSectionMedicalCard = "VimisSectionMedicalCard";

		/// <summary>
		/// Путь: VIMIS_SECTION_MEDICAL_CARD.<br />
		/// <br />
		/// Данные о медицинский картах пациента.
		/// </summary>
		public VIMIS_SECTION_MEDICAL_CARD VimisSectionMedicalCard
		{ 	
			get 
			{ 
				return ((VIMIS_SECTION_MEDICAL_CARD)(Fields[lVimisSectionMedicalCard].Value)); 
			}
			set 
			{ 
				Fields[lVimisSectionMedicalCard].Value = value; 
			}
		}
		#endregion lVimisSectionMedicalCard		
		#endregion // Property

		#region Static

		/// <summary>
		/// Имя сущности прикладной области.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_ONKO_NEGLECTED_PROTOCOL";


		/// <summary>
		/// Имя объекта предметной области.
		/// </summary>
		public const string ObjectDescription = "Протокол на случай выявления у больного запущенной формы ЗНО";

		/// <summary>
		/// Метод получения экземпляра объекта предметной области.
		/// </summary>
		/// <param name="isNew">Булевый флаг, определяющий необходимость создания нового объекта. Если true - метод всегда создаст новый объект, а если false - то метод попытается сначала найти в глобальной области видимости, а если не удастся - то создаст новый объект.</param>
		/// <param name="apartment">Область видимости создаваемого объекта.</param>
		/// <returns>Объект предметной области.</returns>
		public static CDA_ONKO_NEGLECTED_PROTOCOL GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			{
				// A null apartment means the global scope. Otherwise lookup and creation stay
				// inside the given apartment. The cast throws if _Entity resolves to a different
				// class.
				if (apartment == null) return (CDA_ONKO_NEGLECTED_PROTOCOL)PriteTra.Common.BaseObject.GetInstance(_Entity,isNew );
				else return (CDA_ONKO_NEGLECTED_PROTOCOL)apartment.GetInstance(_Entity, isNew);
			}
		}

		/// <summary>
		/// Метод получения экземпляра объекта предметной области c заданным первичным ключом.
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа получаемого объекта.</param>
		/// <param name="apartment">Область видимости создаваемого объекта.</param>
		/// <returns>Объект предметной области.</returns>
		public static CDA_ONKO_NEGLECTED_PROTOCOL GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			{
				// Splits on the apartment in the same way, but looks up by primary key instead of
				// choosing between a new and an existing object.
				if (apartment == null) return (CDA_ONKO_NEGLECTED_PROTOCOL)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
				else return (CDA_ONKO_NEGLECTED_PROTOCOL)apartment.GetInstance(_Entity, primaryKey);
			}
		}
		#endregion // Static
		#region GetRequiredAttributes

		/// <summary>
		/// Метод определяет список обязательных атрибутов в соответствии с переданным контекстом: в зависимости от контекста могут возвращаться различные результаты:
		/// <list type="bullet">
		/// <item>Для проверки полноты или обновления - все атрибуты, значения которых обязательны к заполнению при сохранении объекта в базе данных;</item>
		/// <item>Для выборки - субъект доступа;</item>
		/// <item>Для обновления - субъект доступа и все необходимое для параметров.</item>
		/// </list>
		/// </summary>
		/// <param name="context">Контекст, в котором получается список обязательных атрибутов.</param>
		/// <returns>набор обязательных атрибутов.</returns>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// The base attributes come first, so inherited requirements are kept. The extra
			// sections are added only for ValidationContext; every other context gets the base
			// list unchanged.
			PathsCollection RetVal = base.GetRequiredAttributes(context);
			if (context is ValidationContext)
			{

				// These three are exactly the sections that InternalValidate reports when absent.
				// Keep both lists in step when a required section is added or removed.
				RetVal.Add(silCdaOnkoSectionDgn);
				RetVal.Add(silCdaOnkoSectionCancerInfo);
				RetVal.Add(silVimisSectionMedicalCard);
			}
			return RetVal;
		}
		#endregion //GetRequiredAttributes

		#region InternalValidate

		/// <summary>
		/// Метод проверяет значения атрибутов объекта на принадлежность домену или ссылочной целостности.
		/// </summary>
		/// <param name="context">Контекст проверки.</param>
		/// <returns>Набор сообщений об ошибках проверки объекта в целом.</returns>
		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
		{
			// Base errors are kept. Each check below adds its own error keyed by this object and
			// the section path, so every missing section is reported at once instead of stopping
			// at the first.
			PriteTra.Common.ValidateErrorsCollection RetVal = base.InternalValidate(context);
			// Only a null reference counts as missing. A section record that exists but has empty
			// content passes this check.
			if (GetAttribute(silCdaOnkoSectionDgn) == null)
			{
				RetVal[this, silCdaOnkoSectionDgn] = "Секция \"Диагноз\" обязательна к заполнению";
			}
			if (GetAttribute(silCdaOnkoSectionCancerInfo) == null)
			{
				RetVal[this, silCdaOnkoSectionCancerInfo] = "Секция \"Данные по запущенному ЗНО\" обязательна к заполнению";
			}
			if (GetAttribute(silVimisSectionMedicalCard) == null)
			{
				RetVal[this, silVimisSectionMedicalCard] = "Секция \"Данные о медицинских картах пациента\" обязательна к заполнению";
			}
			return RetVal;
		}
		#endregion // InternalValidate

		#region CdaSectionsPaths

		/// <summary>
		/// Последовательность секций документа.<br />
		/// <br />
		/// Запись, на которую ссылается путь, должна существовать.<br />
		/// <br />
		/// Для правильного формирования структуры XML комплексного документа необходимо использовать упорядоченные значения.
		/// </summary>
		public override PathsList CdaSectionsPaths
		{
			get
			{
				// Built on first read and kept in the inherited cdaSectionsPaths field. Later
				// reads return that same list, so anything that modifies it changes the order for
				// every later caller until the field is reset.
				if (cdaSectionsPaths == null)
				{
					var RetVal = new PathsList();
					// The order of these Add calls is the order of sections in the assembled XML.
					// It does not follow the section numbers in the property summaries, so keep it
					// as listed. ReferenceDocs and SectionAll appear here but are not among the
					// sections that InternalValidate checks.
					RetVal.Add(silCdaOnkoSectionReferenceDocs);
					RetVal.Add(silCdaOnkoSectionCancerInfo);
					RetVal.Add(silCdaSectionAll);
					RetVal.Add(silCdaOnkoSectionDgn);
					RetVal.Add(silVimisSectionMedicalCard);
					cdaSectionsPaths = RetVal;
				}
				return cdaSectionsPaths;
			}
		}
		#endregion CdaSectionsPaths

		#region StepString

		/// <summary>
		/// Шаг пути: CdaOnkoNeglectedProtocolID.
		/// </summary>
		public static readonly StepString siaCdaOnkoNeglectedProtocolID = new StepString("CdaOnkoNeglectedProtocolID");

		/// <summary>
		/// Шаг пути: CardNote.
		/// </summary>
		public static readonly StepString sipCardNote = new StepString("CardNote");

		/// <summary>
		/// Шаг пути: CdaOnkoSectionReferenceDocs.
		/// </summary>
		public static readonly StepString silCdaOnkoSectionReferenceDocs = new StepString("CdaOnkoSectionReferenceDocs");

		/// <summary>
		/// Шаг пути: CdaOnkoSectionCancerInfo.
		/// </summary>
		public static readonly StepString silCdaOnkoSectionCancerInfo = new StepString("CdaOnkoSectionCancerInfo");

		/// <summary>
		/// Шаг пути: CdaSectionAll.
		/// </summary>
		public static readonly StepString silCdaSectionAll = new StepString("CdaSectionAll");

		/// <summary>
		/// Шаг пути: CdaOnkoSectionDgn.
		/// </summary>
		public static readonly StepString silCdaOnkoSectionDgn = new StepString("CdaOnkoSectionDgn");

		/// <summary>
		/// Шаг пути: VimisSectionMedicalCard.
		/// </summary>
		public static readonly StepString silVimisSectionMedicalCard = new StepString("VimisSectionMedicalCard");
		#endregion // StepString

	}
	#endregion //CDA_ONKO_NEGLECTED_PROTOCOL
}
