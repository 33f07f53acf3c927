using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;

namespace AKUZ.Entities
{
	/// <summary>
	/// Важные результаты диагностики и лабораторных тестов
	/// </summary>
	[Serializable]
	public class CDA_SECTION_SIGNSTUD_CONSULTATION : AKUZDataObject
	{

		#region Field names
	
		/// <summary>
		/// Key field name. The key property and siaCdaSectionSignstudConsultationID both read it,
		/// so it must keep matching the stored field name.
		/// </summary>
		public const string aCdaSectionSignstudConsultationID = "CdaSectionSignstudConsultationID";
		/// <summary>
		/// Протокол консультации[<see cref="VIMIS_CDA_CONSULTATION_PROTOCOL"/>]
		/// </summary>
		public const string pVimisCdaConsultationProtocol = "VimisCdaConsultationProtocol";
		/// <summary>
		/// 3.13.1.4 Результаты инструментальных обследований[<see cref="CDA_SIGNSTUD_RESINFO"/>]
		/// </summary>
		public const string cCdaSignstudResinfos = "CdaSignstudResinfos";
		/// <summary>
		/// 3.13.2.1 Результат[<see cref="CDA_SIGNSTUD_RESLAB"/>]
		/// </summary>
		public const string cCdaSignstudReslabs = "CdaSignstudReslabs";
		/// <summary>
		/// 3.13.3.1.1 Тип заключения[<see cref="CDA_SIGNSTUD_GISTRESULT"/>]
		/// </summary>
		public const string cCdaSignstudGistresults = "CdaSignstudGistresults";

		#endregion // Field names
		#region Entity Description

		/// <summary>
		/// Описание сущности
		/// </summary>
		public const string ObjectDescription = "Важные результаты диагностики и лабораторных тестов";

		/// <summary>
		/// Идентификатор сущности
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_SIGNSTUD_CONSULTATION";


		/// <summary>
		///  Конструктор по умолчанию. Создает новый объект Важные результаты диагностики и лабораторных тестов
		/// </summary>
		public CDA_SECTION_SIGNSTUD_CONSULTATION() : base("AKUZ.CDA_SECTION_SIGNSTUD_CONSULTATION")
		{
		}

		/// <summary>
		/// Создает новый объект Важные результаты диагностики и лабораторных тестов
		/// </summary>
		protected CDA_SECTION_SIGNSTUD_CONSULTATION(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Создает новый объект Важные результаты диагностики и лабораторных тестов
		/// </summary>
		/// <param name="od">Описание создаваемого объекта</param>
		/// <param name="apartment">Окружение объекта</param>
		/// <param name="pkValue">Идентификатор класса структуры. Если null, новый объект</param>
		protected CDA_SECTION_SIGNSTUD_CONSULTATION(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}
		
			
		/// <summary>
		/// Создает новый объект Важные результаты диагностики и лабораторных тестов c использованием сериализации
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected CDA_SECTION_SIGNSTUD_CONSULTATION(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		#endregion // Entity Description

			#region Construction

		/// <summary>
		/// Создает и возвращает новый объект Важные результаты диагностики и лабораторных тестов .
		/// </summary>
		/// <param name="od">Описание создаваемого объекта</param>
		/// <param name="pkValue">Идентификатор класса структуры. Если null, новый объект</param>
		/// <param name="apartment">Окружение объекта</param>
		/// <returns>Объект Важные результаты диагностики и лабораторных тестов </returns>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Returns this class. GetInstance casts what it gets for _Entity to
			// CDA_SECTION_SIGNSTUD_CONSULTATION, and the cast throws InvalidCastException for any
			// other type.
			return new CDA_SECTION_SIGNSTUD_CONSULTATION(od, apartment, pkValue);
		}

		/// <summary>
		/// Создает и возвращает демонстрационный объект для структуры данных Важные результаты диагностики и лабораторных тестов .
		/// </summary>
		/// <returns>Демонстрационный объект объект Важные результаты диагностики и лабораторных тестов </returns>
		protected override BaseObject KernelGetObject()
		{
			// Passes the current DataName on, so the demonstration object describes the same data
			// structure as this one.
			return new CDA_SECTION_SIGNSTUD_CONSULTATION(this.DataName);
		}

		#endregion // Construction

		#region Template Fields

		#region Scalar attributes

		/// <summary>
		/// Ключевое поле Ключевое поле
		/// </summary>
		public GuidField CdaSectionSignstudConsultationID { get { return (GuidField) Fields[aCdaSectionSignstudConsultationID]; } }

		#endregion // Scalar attributes 
		#region Parent attributes

		/// <summary>
		/// Протокол консультации
		/// </summary>
		public VIMIS_CDA_CONSULTATION_PROTOCOL VimisCdaConsultationProtocol
		{
			// Parent link to the consultation protocol. Neither GetRequiredAttributes nor
			// InternalValidate here mention it, so this class raises no error when it is unset.
			[System.Diagnostics.DebuggerStepThrough]
			get { return (VIMIS_CDA_CONSULTATION_PROTOCOL) Fields[pVimisCdaConsultationProtocol].Value; }
			[System.Diagnostics.DebuggerStepThrough]
			set { Fields[pVimisCdaConsultationProtocol].Value = value; }
		}
				
		#endregion // Parent attributes
		#region Child attributes

		/// <summary>
		/// 3.13.1.4 Результаты инструментальных обследований
		/// </summary>
		public ChildList CdaSignstudResinfos { get { return (ChildList) Fields[cCdaSignstudResinfos]; } }
		
		/// <summary>
		/// 3.13.2.1 Результат
		/// </summary>
		public ChildList CdaSignstudReslabs { get { return (ChildList) Fields[cCdaSignstudReslabs]; } }
		
		/// <summary>
		/// 3.13.3.1.1 Тип заключения
		/// </summary>
		public ChildList CdaSignstudGistresults { get { return (ChildList) Fields[cCdaSignstudGistresults]; } }
		
		#endregion // Child attributes
		#endregion // Template Fields 

		#region Functions

		/// <summary>
		///  Конструктор по умолчанию. Создает новый объект Важные результаты диагностики и лабораторных тестов
		/// </summary>
		/// <param name="isNew">Указывает, можно ли модифицировать полученный объект. По умолчанию, объект можно только прочитать</param>
		/// <param name="apartment">Апартамент в котором должен быть создан объект. Если null будет создан объект в своем апартаменте</param>
		/// <returns>Созданный объект CDA_SECTION_SIGNSTUD_CONSULTATION</returns>
		public new static CDA_SECTION_SIGNSTUD_CONSULTATION GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// GetInstance() and GetInstance(true) bind to this overload. A bool meant as a key
			// must be cast to object to reach the primary key overload.
			if (apartment == null) 
			{
				return (CDA_SECTION_SIGNSTUD_CONSULTATION) PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			}
			else 
			{
				return (CDA_SECTION_SIGNSTUD_CONSULTATION) apartment.GetInstance(_Entity, isNew);
			}
		}


		/// <summary>
		/// Создать объект Важные результаты диагностики и лабораторных тестов по первичному ключу
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа для создаваемого экземпляра</param>
		/// <param name="apartment">Апартамент в котором должен быть создан объект. Если null будет создан объект в своем апартаменте</param>
		/// <returns>Созданный объект CDA_SECTION_SIGNSTUD_CONSULTATION</returns>
		public new static CDA_SECTION_SIGNSTUD_CONSULTATION GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A null from either branch passes through the cast unchanged. Any type other than
			// this class throws InvalidCastException.
			if (apartment == null) 
			{
				return (CDA_SECTION_SIGNSTUD_CONSULTATION) BaseObject.GetInstance(_Entity, primaryKey);
			}
			else 
			{
				return (CDA_SECTION_SIGNSTUD_CONSULTATION) apartment.GetInstance(_Entity, primaryKey);
			}
		}

		/// <summary>
		/// Возвращает перечень требуемых полей описывающих структуру связанных данных
		/// </summary>
		/// <returns>Перечень требуемых полей описывающих структуру связанных данных</returns>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// Starts from the base set so inherited paths are kept. The additions apply only to a
			// ValidationContext.
			PathsCollection result = base.GetRequiredAttributes(context);
			if (context is ValidationContext) 
			{
				// Each of the three child entities adds its own required paths under its list
				// path. These entries mirror the three child checks in InternalValidate, so a new
				// child list needs an entry in both places.
				result.GetCollection(sicCdaSignstudResinfos).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_SIGNSTUD_RESINFO", context));
				result.GetCollection(sicCdaSignstudReslabs).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_SIGNSTUD_RESLAB", context));
				result.GetCollection(sicCdaSignstudGistresults).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_SIGNSTUD_GISTRESULT", context));
			}

			return result;
		}

		/// <summary>
		/// Выполняет объекто-зависимую проверку данных
		/// </summary>
		/// <returns>Сообщения об ошибках</returns>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection errors = base.InternalValidate(context);
			// All three lists are optional. An empty list is skipped with no error, and a
			// non-empty one has each child validated into the same errors collection.
			if (CdaSignstudResinfos.Count > 0)
			{
				 Validate(context, sicCdaSignstudResinfos, errors);
			}

			// Lab results follow the same rule. A failure among the instrumental results does not
			// stop this check or the histology check below.
			if (CdaSignstudReslabs.Count > 0)
			{
				 Validate(context, sicCdaSignstudReslabs, errors);
			}

			// Histology results are validated only when at least one is present, like the two
			// lists above.
			if (CdaSignstudGistresults.Count > 0)
			{
				 Validate(context, sicCdaSignstudGistresults, errors);
			}

			// Errors from the base and from all three child lists come back together. If all lists
			// are empty, only the base errors remain.
			return errors;
		}

		#endregion Functions

		#region Static Path fields

		/// <summary>
		/// Ключевое поле
		/// </summary>
		public static readonly StepString siaCdaSectionSignstudConsultationID = new StepString(aCdaSectionSignstudConsultationID);

		/// <summary>
		/// Протокол консультации
		/// </summary>
		public static readonly StepString sipVimisCdaConsultationProtocol = new StepString(pVimisCdaConsultationProtocol);

		/// <summary>
		/// 3.13.1.4 Результаты инструментальных обследований
		/// </summary>
		public static readonly StepString sicCdaSignstudResinfos = new StepString(cCdaSignstudResinfos);

		/// <summary>
		/// 3.13.2.1 Результат
		/// </summary>
		public static readonly StepString sicCdaSignstudReslabs = new StepString(cCdaSignstudReslabs);

		/// <summary>
		/// 3.13.3.1.1 Тип заключения
		/// </summary>
		public static readonly StepString sicCdaSignstudGistresults = new StepString(cCdaSignstudGistresults);

		#endregion // Static Path Fields

	}
}
