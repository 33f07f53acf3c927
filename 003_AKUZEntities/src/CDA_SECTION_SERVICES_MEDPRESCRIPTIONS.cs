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
	/// МЕДИЦИНСИКЕ УСЛУГИ (выполнение в соответствии с врачебными назначениями)
	/// </summary>
	[Serializable]
	public class CDA_SECTION_SERVICES_MEDPRESCRIPTIONS : AKUZDataObject
	{

		#region Field names
	
		/// <summary>
		/// Key field name. The key property and siaCdaSectionServicesMedprescriptionsID both read
		/// it, so it must keep matching the stored field name.
		/// </summary>
		public const string aCdaSectionServicesMedprescriptionsID = "CdaSectionServicesMedprescriptionsID";
		/// <summary>
		/// Перечень выполненных процедур[<see cref="CDA_COMPLETED_PRESCRIPTIONS"/>]
		/// </summary>
		public const string pCdaCompletedPrescriptions = "CdaCompletedPrescriptions";
		/// <summary>
		/// Мед документ "Выполнение назначений"[<see cref="CDA_DOCUMENT_COMPLETED_MED_APP"/>]
		/// </summary>
		public const string pCdaDocumentCompletedMedApp = "CdaDocumentCompletedMedApp";
		/// <summary>
		/// 3.14.7 РЕФЕРАТИВНЫЕ УСЛУГИ[<see cref="CDA_SERVICES_PRESCRIBE"/>]
		/// </summary>
		public const string cCdaServicesPrescribes = "CdaServicesPrescribes";

		#endregion // Field names
		#region Entity Description

		/// <summary>
		/// Описание сущности
		/// </summary>
		public const string ObjectDescription = "МЕДИЦИНСИКЕ УСЛУГИ (выполнение в соответствии с врачебными назначениями)";

		/// <summary>
		/// Идентификатор сущности
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_SERVICES_MEDPRESCRIPTIONS";


		/// <summary>
		///  Конструктор по умолчанию. Создает новый объект МЕДИЦИНСИКЕ УСЛУГИ (выполнение в соответствии с врачебными назначениями)
		/// </summary>
		public CDA_SECTION_SERVICES_MEDPRESCRIPTIONS() : base("AKUZ.CDA_SECTION_SERVICES_MEDPRESCRIPTIONS")
		{
		}

		/// <summary>
		/// Создает новый объект МЕДИЦИНСИКЕ УСЛУГИ (выполнение в соответствии с врачебными назначениями)
		/// </summary>
		protected CDA_SECTION_SERVICES_MEDPRESCRIPTIONS(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Создает новый объект МЕДИЦИНСИКЕ УСЛУГИ (выполнение в соответствии с врачебными назначениями)
		/// </summary>
		/// <param name="od">Описание создаваемого объекта</param>
		/// <param name="apartment">Окружение объекта</param>
		/// <param name="pkValue">Идентификатор класса структуры. Если null, новый объект</param>
		protected CDA_SECTION_SERVICES_MEDPRESCRIPTIONS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}
		
			
		/// <summary>
		/// Создает новый объект МЕДИЦИНСИКЕ УСЛУГИ (выполнение в соответствии с врачебными назначениями) c использованием сериализации
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected CDA_SECTION_SERVICES_MEDPRESCRIPTIONS(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		#endregion // Entity Description

			#region Construction

		/// <summary>
		/// Создает и возвращает новый объект МЕДИЦИНСИКЕ УСЛУГИ (выполнение в соответствии с врачебными назначениями) .
		/// </summary>
		/// <param name="od">Описание создаваемого объекта</param>
		/// <param name="pkValue">Идентификатор класса структуры. Если null, новый объект</param>
		/// <param name="apartment">Окружение объекта</param>
		/// <returns>Объект МЕДИЦИНСИКЕ УСЛУГИ (выполнение в соответствии с врачебными назначениями) </returns>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Returns this class. GetInstance casts what it gets for _Entity to
			// CDA_SECTION_SERVICES_MEDPRESCRIPTIONS, and the cast throws InvalidCastException for
			// any other type.
			return new CDA_SECTION_SERVICES_MEDPRESCRIPTIONS(od, apartment, pkValue);
		}

		/// <summary>
		/// Создает и возвращает демонстрационный объект для структуры данных МЕДИЦИНСИКЕ УСЛУГИ (выполнение в соответствии с врачебными назначениями) .
		/// </summary>
		/// <returns>Демонстрационный объект объект МЕДИЦИНСИКЕ УСЛУГИ (выполнение в соответствии с врачебными назначениями) </returns>
		protected override BaseObject KernelGetObject()
		{
			// Passes the current DataName on, so the demonstration object describes the same data
			// structure as this one.
			return new CDA_SECTION_SERVICES_MEDPRESCRIPTIONS(this.DataName);
		}

		#endregion // Construction

		#region Template Fields

		#region Scalar attributes

		/// <summary>
		/// Ключевое поле Ключевое поле
		/// </summary>
		public GuidField CdaSectionServicesMedprescriptionsID { get { return (GuidField) Fields[aCdaSectionServicesMedprescriptionsID]; } }

		#endregion // Scalar attributes 
		#region Parent attributes

		/// <summary>
		/// Перечень выполненных процедур
		/// </summary>
		public CDA_COMPLETED_PRESCRIPTIONS CdaCompletedPrescriptions
		{
			// DebuggerStepThrough makes the debugger step over these accessors instead of into
			// them.
			[System.Diagnostics.DebuggerStepThrough]
			get { return (CDA_COMPLETED_PRESCRIPTIONS) Fields[pCdaCompletedPrescriptions].Value; }
			[System.Diagnostics.DebuggerStepThrough]
			set { Fields[pCdaCompletedPrescriptions].Value = value; }
		}
				
		/// <summary>
		/// Мед документ "Выполнение назначений"
		/// </summary>
		public CDA_DOCUMENT_COMPLETED_MED_APP CdaDocumentCompletedMedApp
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return (CDA_DOCUMENT_COMPLETED_MED_APP) Fields[pCdaDocumentCompletedMedApp].Value; }
			[System.Diagnostics.DebuggerStepThrough]
			set { Fields[pCdaDocumentCompletedMedApp].Value = value; }
		}
				
		#endregion // Parent attributes
		#region Child attributes

		/// <summary>
		/// 3.14.7 РЕФЕРАТИВНЫЕ УСЛУГИ
		/// </summary>
		public ChildList CdaServicesPrescribes { get { return (ChildList) Fields[cCdaServicesPrescribes]; } }
		
		#endregion // Child attributes
		#endregion // Template Fields 

		#region Functions

		/// <summary>
		///  Конструктор по умолчанию. Создает новый объект МЕДИЦИНСИКЕ УСЛУГИ (выполнение в соответствии с врачебными назначениями)
		/// </summary>
		/// <param name="isNew">Указывает, можно ли модифицировать полученный объект. По умолчанию, объект можно только прочитать</param>
		/// <param name="apartment">Апартамент в котором должен быть создан объект. Если null будет создан объект в своем апартаменте</param>
		/// <returns>Созданный объект CDA_SECTION_SERVICES_MEDPRESCRIPTIONS</returns>
		public new static CDA_SECTION_SERVICES_MEDPRESCRIPTIONS GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// GetInstance() and GetInstance(true) bind to this overload. A bool meant as a key
			// must be cast to object to reach the primary key overload.
			if (apartment == null) 
			{
				return (CDA_SECTION_SERVICES_MEDPRESCRIPTIONS) PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			}
			else 
			{
				return (CDA_SECTION_SERVICES_MEDPRESCRIPTIONS) apartment.GetInstance(_Entity, isNew);
			}
		}


		/// <summary>
		/// Создать объект МЕДИЦИНСИКЕ УСЛУГИ (выполнение в соответствии с врачебными назначениями) по первичному ключу
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа для создаваемого экземпляра</param>
		/// <param name="apartment">Апартамент в котором должен быть создан объект. Если null будет создан объект в своем апартаменте</param>
		/// <returns>Созданный объект CDA_SECTION_SERVICES_MEDPRESCRIPTIONS</returns>
		public new static CDA_SECTION_SERVICES_MEDPRESCRIPTIONS GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A null from either branch passes through the cast unchanged. Any type other than
			// this class throws InvalidCastException.
			if (apartment == null) 
			{
				return (CDA_SECTION_SERVICES_MEDPRESCRIPTIONS) BaseObject.GetInstance(_Entity, primaryKey);
			}
			else 
			{
				return (CDA_SECTION_SERVICES_MEDPRESCRIPTIONS) apartment.GetInstance(_Entity, primaryKey);
			}
		}

		/// <summary>
		/// Возвращает перечень требуемых полей описывающих структуру связанных данных
		/// </summary>
		/// <returns>Перечень требуемых полей описывающих структуру связанных данных</returns>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// Starts from the base set so inherited paths are kept. The additions below apply only
			// to a ValidationContext, and other contexts get the base set unchanged.
			PathsCollection result = base.GetRequiredAttributes(context);
			if (context is ValidationContext) 
			{
				// Nests the required paths of AKUZ.CDA_SERVICES_PRESCRIBE under the services list
				// path, matching the child validation at the end of InternalValidate.
				result.GetCollection(sicCdaServicesPrescribes).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_SERVICES_PRESCRIBE", context));
				// Both parent links are listed because InternalValidate reads both of them.
				result.Add(sipCdaCompletedPrescriptions);
				result.Add(sipCdaDocumentCompletedMedApp);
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
			// At least one parent must be linked: the list of completed procedures or the
			// completed prescriptions document. Either one alone passes. When both are empty, the
			// single error is filed under the document path only.
			if (CdaCompletedPrescriptions == null && CdaDocumentCompletedMedApp == null)
			{
				errors[this, sipCdaDocumentCompletedMedApp] = "Отсутствует привязка к документу";
			}
			// An empty services list is an error on its own, and then no child is validated. With
			// one or more children, each is validated into the same errors collection.
			if (CdaServicesPrescribes.Count == 0) 
			{
				errors[this, sicCdaServicesPrescribes] = "Обязательное поле";
			}
			else 
			{
				Validate(context, sicCdaServicesPrescribes, errors);
			}
			// Checks only add to errors. A missing link and an empty list are reported together in
			// one pass, along with whatever the base found.
			return errors;
		}

		#endregion Functions

		#region Static Path fields

		/// <summary>
		/// Ключевое поле
		/// </summary>
		public static readonly StepString siaCdaSectionServicesMedprescriptionsID = new StepString(aCdaSectionServicesMedprescriptionsID);

		/// <summary>
		/// Перечень выполненных процедур
		/// </summary>
		public static readonly StepString sipCdaCompletedPrescriptions = new StepString(pCdaCompletedPrescriptions);

		/// <summary>
		/// Мед документ "Выполнение назначений"
		/// </summary>
		public static readonly StepString sipCdaDocumentCompletedMedApp = new StepString(pCdaDocumentCompletedMedApp);

		/// <summary>
		/// 3.14.7 РЕФЕРАТИВНЫЕ УСЛУГИ
		/// </summary>
		public static readonly StepString sicCdaServicesPrescribes = new StepString(cCdaServicesPrescribes);

		#endregion // Static Path Fields

	}
}
