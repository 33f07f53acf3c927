using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Common.Fields;

namespace AKUZ.Entities
{
	#region CDA_ONKO_NEGLECTED_PROTOCOL_V4

	/// <summary>
	/// Объект предметной области "Протокол на случай выявления у больного запущенной формы злокачественного новообразования (в.4)".
	/// </summary>
	[Serializable]
	public class CDA_ONKO_NEGLECTED_PROTOCOL_V4 : CDA_DOCUMENT
	{
		#region Constructor

		/// <summary>
		/// Конструктор вновь создаваемого объекта.
		/// </summary>
		public CDA_ONKO_NEGLECTED_PROTOCOL_V4(): base("AKUZ.CDA_ONKO_NEGLECTED_PROTOCOL_V4")
		{
		}

		/// <summary>
		/// Конструктор объекта с именем DataObject, определяемым во время выполнения.
		/// </summary>
		/// <param name="DataName">имя создаваемого объекта.</param>
		protected CDA_ONKO_NEGLECTED_PROTOCOL_V4(string DataName): base(DataName)
		{
		}

		/// <summary>
		/// Конструктор объекта с заданным описанием, областью видимости и значением первичного ключа.
		/// </summary>
		/// <param name="od">Описание создаваемого объекта.</param>
		/// <param name="apartment">Область видимости значений объектов.</param>
		/// <param name="pkValue">Значение первичного ключа создаваемого объекта.</param>
		protected CDA_ONKO_NEGLECTED_PROTOCOL_V4(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue): base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Конструктор сериализованного объекта.
		/// </summary>
		/// <param name="info">Данные о сериализации.</param>
		/// <param name="context">Информация о передаче сериализованного потока.</param>
		protected CDA_ONKO_NEGLECTED_PROTOCOL_V4(SerializationInfo info, StreamingContext context): base(info, context)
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
			// Factory hook for loading by description and key. It must return this V4 class, or
			// loaded objects lose the V4 sections, required-attribute list and validation defined
			// here.
			return new CDA_ONKO_NEGLECTED_PROTOCOL_V4(od, apartment, pkValue);
		}

		/// <summary>
		/// Метод создает объект из объявленного класса, его предка (при необходимости).
		/// </summary>
		/// <returns>Объект класса.</returns>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			// Factory hook for runtime-named objects. The current DataName is passed on instead of
			// the fixed "AKUZ.CDA_ONKO_NEGLECTED_PROTOCOL_V4" used by the public constructor.
			return new CDA_ONKO_NEGLECTED_PROTOCOL_V4(DataName);
		}
		#endregion // KernelGetObject

		#region Attribute

		/// <summary>
		/// Ключ объекта.
		/// </summary>
		public const string aCdaOnkoNeglectedProtocolV4ID = "CdaOnkoNeglectedProtocolV4ID";

		/// <summary>
		/// Ключ объекта.
		/// </summary>
		public GuidField CdaOnkoNeglectedProtocolV4ID
		{ 	
			get 
			{ 
				// Key field of this version. Its name differs from the first version's
				// CdaOnkoNeglectedProtocolID, so code that reads keys by attribute name has to
				// know which version it holds.
				return (GuidField)Fields[aCdaOnkoNeglectedProtocolV4ID]; 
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
		public CN_CDA_ONKO_NEGLECTED_PROTOCOL_V4 CardNote
		{ 	
			get 
			{ 
				// The note type is CN_CDA_ONKO_NEGLECTED_PROTOCOL_V4. A note object of the first
				// version's type throws InvalidCastException when read here.
				return ((CN_CDA_ONKO_NEGLECTED_PROTOCOL_V4)(Fields[pCardNote].Value)); 
			}
			set 
			{ 
				// Stored without a type check; a mismatch only shows up on the next read.
				Fields[pCardNote].Value = value; 
			}
		}
		#endregion pCardNote		
		#region lCdaOnkoSectionAnam

		/// <summary>
		/// Адрес встроенного обходного пути: CDA_ONKO_SECTION_ANAM.<br />
		/// <br />
		/// 1.01.02_Анамнез заболевания.
		/// </summary>
		public const string lCdaOnkoSectionAnam = "CdaOnkoSectionAnam";

		/// <summary>
		/// Путь: CDA_ONKO_SECTION_ANAM.<br />
		/// <br />
		/// 1.01.02_Анамнез заболевания.
		/// </summary>
		public CDA_ONKO_SECTION_ANAM CdaOnkoSectionAnam
		{ 	
			get 
			{ 
				return ((CDA_ONKO_SECTION_ANAM)(Fields[lCdaOnkoSectionAnam].Value)); 
			}
			set 
			{ 
				Fields[lCdaOnkoSectionAnam].Value = value; 
			}
		}
		#endregion lCdaOnkoSectionAnam		
		#region lCdaOnkoSectionDgnNew

		/// <summary>
		/// Адрес встроенного обходного пути: CDA_ONKO_SECTION_DGN_NEW.<br />
		/// <br />
		/// 1.01.01_Диагноз.
		/// </summary>
		public const string lCdaOnkoSectionDgnNew = "CdaOnkoSectionDgnNew";

		/// <summary>
		/// Путь: CDA_ONKO_SECTION_DGN_NEW.<br />
		/// <br />
		/// 1.01.01_Диагноз.
		/// </summary>
		public CDA_ONKO_SECTION_DGN_NEW CdaOnkoSectionDgnNew
		{ 	
			get 
			{ 
				return ((CDA_ONKO_SECTION_DGN_NEW)(Fields[lCdaOnkoSectionDgnNew].Value)); 
			}
			set 
			{ 
				Fields[lCdaOnkoSectionDgnNew].Value = value; 
			}
		}
		#endregion lCdaOnkoSectionDgnNew		
		#region lCdaOnkoSectionPatientappealsmedorg

		/// <summary>
		/// Адрес встроенного обходного пути: CDA_ONKO_SECTION_PATIENTAPPEALSMEDORG.<br />
		/// <br />
		/// 1.01.03_Обращения пациента в медицинские организации.
		/// </summary>
		public const string lCdaOnkoSectionPatientappealsmedorg = "CdaOnkoSectionPatientappealsmedorg";

		/// <summary>
		/// Путь: CDA_ONKO_SECTION_PATIENTAPPEALSMEDORG.<br />
		/// <br />
		/// 1.01.03_Обращения пациента в медицинские организации.
		/// </summary>
		public CDA_ONKO_SECTION_PATIENTAPPEALSMEDORG CdaOnkoSectionPatientappealsmedorg
		{ 	
			get 
			{ 
				return ((CDA_ONKO_SECTION_PATIENTAPPEALSMEDORG)(Fields[lCdaOnkoSectionPatientappealsmedorg].Value)); 
			}
			set 
			{ 
				Fields[lCdaOnkoSectionPatientappealsmedorg].Value = value; 
			}
		}
		#endregion lCdaOnkoSectionPatientappealsmedorg		
		#region lCdaOnkoSectionAnalysiscliniccase

		/// <summary>
		/// Адрес встроенного обходного пути: CDA_ONKO_SECTION_ANALYSISCLINICCASE.<br />
		/// <br />
		/// 1.01.04_Сведения о разборе клинического случая.
		/// </summary>
		public const string lCdaOnkoSectionAnalysiscliniccase = "CdaOnkoSectionAnalysiscliniccase";

		/// <summary>
		/// Путь: CDA_ONKO_SECTION_ANALYSISCLINICCASE.<br />
		/// <br />
		/// 1.01.04_Сведения о разборе клинического случая.
		/// </summary>
		public CDA_ONKO_SECTION_ANALYSISCLINICCASE CdaOnkoSectionAnalysiscliniccase
		{ 	
			get 
			{ 
				return ((CDA_ONKO_SECTION_ANALYSISCLINICCASE)(Fields[lCdaOnkoSectionAnalysiscliniccase].Value)); 
			}
			set 
			{ 
				Fields[lCdaOnkoSectionAnalysiscliniccase].Value = value; 
			}
		}
		#endregion lCdaOnkoSectionAnalysiscliniccase		
		#endregion // Property

		#region Static

		/// <summary>
		/// Имя сущности прикладной области.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_ONKO_NEGLECTED_PROTOCOL_V4";


		/// <summary>
		/// Имя объекта предметной области.
		/// </summary>
		public const string ObjectDescription = "Протокол на случай выявления у больного запущенной формы злокачественного новообразования (в.4)";

		/// <summary>
		/// Метод получения экземпляра объекта предметной области.
		/// </summary>
		/// <param name="isNew">Булевый флаг, определяющий необходимость создания нового объекта. Если true - метод всегда создаст новый объект, а если false - то метод попытается сначала найти в глобальной области видимости, а если не удастся - то создаст новый объект.</param>
		/// <param name="apartment">Область видимости создаваемого объекта.</param>
		/// <returns>Объект предметной области.</returns>
		public static CDA_ONKO_NEGLECTED_PROTOCOL_V4 GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			{
				// A null apartment falls back to the global scope. With isNew false, an existing
				// object may be returned instead of a fresh one.
				if (apartment == null) return (CDA_ONKO_NEGLECTED_PROTOCOL_V4)PriteTra.Common.BaseObject.GetInstance(_Entity,isNew );
				else return (CDA_ONKO_NEGLECTED_PROTOCOL_V4)apartment.GetInstance(_Entity, isNew);
			}
		}

		/// <summary>
		/// Метод получения экземпляра объекта предметной области c заданным первичным ключом.
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа получаемого объекта.</param>
		/// <param name="apartment">Область видимости создаваемого объекта.</param>
		/// <returns>Объект предметной области.</returns>
		public static CDA_ONKO_NEGLECTED_PROTOCOL_V4 GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			{
				// Lookup by primary key, either in the given apartment or globally when apartment
				// is null.
				if (apartment == null) return (CDA_ONKO_NEGLECTED_PROTOCOL_V4)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
				else return (CDA_ONKO_NEGLECTED_PROTOCOL_V4)apartment.GetInstance(_Entity, primaryKey);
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
			// Requirements from CDA_DOCUMENT stay in the list. The four sections are added only
			// when the context is a ValidationContext.
			PathsCollection RetVal = base.GetRequiredAttributes(context);
			if (context is ValidationContext)
			{

				// All four sections of CdaSectionsPaths are mandatory in this version, and
				// CardNote is not. The first version makes only three of its five sections
				// mandatory, so rules must not be copied between the two.
				RetVal.Add(silCdaOnkoSectionDgnNew);
				RetVal.Add(silCdaOnkoSectionAnam);
				RetVal.Add(silCdaOnkoSectionPatientappealsmedorg);
				RetVal.Add(silCdaOnkoSectionAnalysiscliniccase);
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
			// Start from the base errors. Each missing section then adds its own message under its
			// own path key, so all gaps are reported together.
			PriteTra.Common.ValidateErrorsCollection RetVal = base.InternalValidate(context);
			// Checks run in the order of GetRequiredAttributes, with the diagnosis first, not in
			// the section order below. A non-null section with empty content passes.
			if (GetAttribute(silCdaOnkoSectionDgnNew) == null)
			{
				RetVal[this, silCdaOnkoSectionDgnNew] = "Секция \"Диагноз\" обязательна к заполнению";
			}
			if (GetAttribute(silCdaOnkoSectionAnam) == null)
			{
				RetVal[this, silCdaOnkoSectionAnam] = "Секция \"Анамнез заболевания\" обязательна к заполнению";
			}
			if (GetAttribute(silCdaOnkoSectionPatientappealsmedorg) == null)
			{
				RetVal[this, silCdaOnkoSectionPatientappealsmedorg] = "Секция \"Обращения пациента в медицинские организации\" обязательна к заполнению";
			}
			if (GetAttribute(silCdaOnkoSectionAnalysiscliniccase) == null)
			{
				RetVal[this, silCdaOnkoSectionAnalysiscliniccase] = "Секция \"Сведения о разборе клинического случая\" обязательна к заполнению";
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
				// Lazily built once into the inherited cdaSectionsPaths and returned as the same
				// list object on every later read. Modifying that list affects all later callers.
				if (cdaSectionsPaths == null)
				{
					var RetVal = new PathsList();
					// This is the XML output order. Anam (1.01.02) comes before DgnNew (1.01.01)
					// even though its number is higher, so do not reorder by the numbers in the
					// summaries.
					RetVal.Add(silCdaOnkoSectionAnam);
					RetVal.Add(silCdaOnkoSectionDgnNew);
					RetVal.Add(silCdaOnkoSectionPatientappealsmedorg);
					RetVal.Add(silCdaOnkoSectionAnalysiscliniccase);
					cdaSectionsPaths = RetVal;
				}
				return cdaSectionsPaths;
			}
		}
		#endregion CdaSectionsPaths

		#region StepString

		/// <summary>
		/// Шаг пути: CdaOnkoNeglectedProtocolV4ID.
		/// </summary>
		public static readonly StepString siaCdaOnkoNeglectedProtocolV4ID = new StepString("CdaOnkoNeglectedProtocolV4ID");

		/// <summary>
		/// Шаг пути: CardNote.
		/// </summary>
		public static readonly StepString sipCardNote = new StepString("CardNote");

		/// <summary>
		/// Шаг пути: CdaOnkoSectionAnam.
		/// </summary>
		public static readonly StepString silCdaOnkoSectionAnam = new StepString("CdaOnkoSectionAnam");

		/// <summary>
		/// Шаг пути: CdaOnkoSectionDgnNew.
		/// </summary>
		public static readonly StepString silCdaOnkoSectionDgnNew = new StepString("CdaOnkoSectionDgnNew");

		/// <summary>
		/// Шаг пути: CdaOnkoSectionPatientappealsmedorg.
		/// </summary>
		public static readonly StepString silCdaOnkoSectionPatientappealsmedorg = new StepString("CdaOnkoSectionPatientappealsmedorg");

		/// <summary>
		/// Шаг пути: CdaOnkoSectionAnalysiscliniccase.
		/// </summary>
		public static readonly StepString silCdaOnkoSectionAnalysiscliniccase = new StepString("CdaOnkoSectionAnalysiscliniccase");
		#endregion // StepString

	}
	#endregion //CDA_ONKO_NEGLECTED_PROTOCOL_V4
}
