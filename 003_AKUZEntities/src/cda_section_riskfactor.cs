using System;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Xml.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;


namespace AKUZ.Entities
{
	/// <summary>
	/// Выявленные факторы риска
	/// </summary>
	[Serializable]
	public class CDA_SECTION_RISKFACTOR : AKUZDataObject
	{
		/// <summary>
		/// Имя атрибута
		/// </summary>
		public const string
			aCdaSectionRiskfactorID = @"CdaSectionRiskfactorID",
			pCdaDispanserisation = @"CdaDispanserisation",
			pCdaDocumentMedexaminfo = @"CdaDocumentMedexaminfo",
			cCdaScaleEstimations = @"CdaScaleEstimations",
			cCdaDetectedDiagnosiss = @"CdaDetectedDiagnosiss";



		/// <summary>
		/// Краткое описание объекта
		/// </summary>
		public const string ObjectDescription = "Выявленные факторы риска";


		/// <summary>
		/// Сущность
		/// </summary>
		public new const string _Entity = "AKUZ.CDA_SECTION_RISKFACTOR";


		/// <summary>
		/// Инициализирует новый экземпляр класса 
		/// </summary>
		public CDA_SECTION_RISKFACTOR() : base("AKUZ.CDA_SECTION_RISKFACTOR") { }

		/// <summary>
		/// Инициализирует новый экземпляр класса 
		/// </summary>
		/// <param name="DataName">Имя сущности</param>
		protected CDA_SECTION_RISKFACTOR(string DataName) : base(DataName) { }
		/// <summary>
		/// Инициализирует новый экземпляр класса 
		/// </summary>
		/// <param name="od">Описание объекта</param>
		/// <param name="apartment">Раздел</param>
		/// <param name="pkValue">Значение первичного ключа</param>
		protected CDA_SECTION_RISKFACTOR(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		/// <summary>
		/// Инициализирует новый экземпляр класса при десериализации
		/// </summary>
		/// <param name="info">Информация, необходимая для сериализации</param>
		/// <param name="context">Контекст, откуда будет получен объект</param>
		protected CDA_SECTION_RISKFACTOR(SerializationInfo info, StreamingContext context) : base(info, context) { }


		/// <summary>
		/// Возвращает новый экземпляр данного объекта
		/// </summary>
		/// <param name="od"></param>
		/// <param name="apartment">Раздел</param>
		/// <param name="pkValue"></param>
		/// <returns></returns>
		/// <remarks>
		/// Эта функция предназначена для внутреннего использования, никогда не вызывайте ее явно!!!
		/// </remarks>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Builds the instance for a known description, apartment and key. A subclass that does
			// not override this gets a CDA_SECTION_RISKFACTOR, not its own type.
			return new CDA_SECTION_RISKFACTOR(od, apartment, pkValue);
		}
		/// <summary>
		/// Возвращает новый экземпляр данного объекта
		/// </summary>
		/// <returns></returns>
		/// <remarks>
		/// Эта функция предназначена для внутреннего использования, никогда не вызывайте ее явно!!!
		/// </remarks>
		protected override BaseObject KernelGetObject()
		{return new CDA_SECTION_RISKFACTOR(this.DataName); }

		#region Атрибуты

		#region Идентификатор записи о факторе риска

		/// <summary>
		/// Поле "Идентификатор записи о факторе риска"
		/// </summary>
		public GuidField CdaSectionRiskfactorID
		{
			// Returns the field object itself, not its value. The cast fails if the entry stored
			// under this attribute name is not a GuidField.
			get { return (GuidField) this.Fields[aCdaSectionRiskfactorID]; }
		}
		/// <summary>
		/// Имя атрибута "Идентификатор записи о факторе риска"
		/// </summary>
		public static readonly StepString siaCdaSectionRiskfactorID = new StepString("CdaSectionRiskfactorID");
		/// <summary>
		/// Идентификатор записи о факторе риска 	
		/// Не NULL.
		/// </summary>
		/// <seealso cref="CDA_SECTION_RISKFACTOR.CdaSectionRiskfactorID"/>
		public System.Guid CdaSectionRiskfactorIDData
		{
			// The getter casts Value straight to Guid with no check. It is only usable once an
			// identifier has been assigned.
			get { return (System.Guid) this.CdaSectionRiskfactorID.Value; }
			set { this.CdaSectionRiskfactorID.Value = value; }
		}
		#endregion Идентификатор записи о факторе риска
		#endregion Атрибуты

		#region Синтаксические имена

		/// <summary>
		/// Имя параметрической роли "CdaDispanserisation"
		/// </summary>
		public static readonly StepString
			sipCdaDispanserisation = new StepString("CdaDispanserisation"),
			sipCdaDocumentMedexaminfo = new StepString("CdaDocumentMedexaminfo");

		#endregion Синтаксические имена

		#region Родительские отношения

		#region Диспансеризация

		/// <summary>
		/// Поле "Диспансеризация"
		/// </summary>
		public CDA_DISPANSERISATION CdaDispanserisation
		{
			// Null when the record is not linked to a dispanserisation. InternalValidate relies on
			// that null to detect a missing parent.
			get { return (CDA_DISPANSERISATION) this.Fields[pCdaDispanserisation].Value; }
			set { this.Fields[pCdaDispanserisation].Value = value; }
		}

		#endregion Диспансеризация

		#region Документ "Сведения о медицинском осмотре"

		/// <summary>
		/// Поле "Документ "Сведения о медицинском осмотре""
		/// </summary>
		public CDA_DOCUMENT_MEDEXAMINFO CdaDocumentMedexaminfo
		{
			// Null when not linked to a medical examination document. One of this link and
			// CdaDispanserisation must be set to pass validation.
			get { return (CDA_DOCUMENT_MEDEXAMINFO) this.Fields[pCdaDocumentMedexaminfo].Value; }
			set { this.Fields[pCdaDocumentMedexaminfo].Value = value; }
		}

		#endregion Документ "Сведения о медицинском осмотре"
		#endregion Родительские отношения

		#region Дочерние отношения

		/// <summary>
		/// Имя составной роли "CdaScaleEstimations"
		/// </summary>
		public static readonly StepString sicCdaScaleEstimations = new StepString("CdaScaleEstimations");

		/// <summary>
		/// Результаты измерения модифицированной шкалы SCORE
		/// </summary>
		public ChildList CdaScaleEstimations
		{
			// Returns the child collection field itself. InternalValidate reads its Count to
			// decide whether the children are validated.
			get { return (ChildList) this.Fields[cCdaScaleEstimations]; }
		}

		/// <summary>
		/// Имя составной роли "CdaDetectedDiagnosiss"
		/// </summary>
		public static readonly StepString sicCdaDetectedDiagnosiss = new StepString("CdaDetectedDiagnosiss");

		/// <summary>
		/// Факторы риска развития заболеваний и (или) патологических состояний
		/// </summary>
		public ChildList CdaDetectedDiagnosiss
		{
			// An empty collection is allowed. Detected diagnoses are validated only when at least
			// one is present.
			get { return (ChildList) this.Fields[cCdaDetectedDiagnosiss]; }
		}
		#endregion Дочерние отношения

		#region Методы

		#region GetInstance
		/// <summary>
		/// Создает новый или возвращает уже загруженный экземпляр данного объекта
		/// </summary>
		/// <param name="isNew">Признак нового объекта</param>
		/// <param name="apartment">Раздел</param>
		/// <returns></returns>
		public new static CDA_SECTION_RISKFACTOR GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Without an apartment the instance comes from the global BaseObject registry,
			// otherwise from the given apartment. The cast fails if _Entity resolves to another
			// type.
			return apartment == null
			       	? (CDA_SECTION_RISKFACTOR) BaseObject.GetInstance(_Entity, isNew)
			       	: (CDA_SECTION_RISKFACTOR) apartment.GetInstance(_Entity, isNew);
		}


		/// <summary>
		/// Возвращает уже загруженный экземпляр данного объекта
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа</param>
		/// <param name="apartment">Раздел</param>
		/// <returns></returns>
		public static new CDA_SECTION_RISKFACTOR GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Looks up an already loaded instance by primary key, in the given apartment or
			// globally when none is passed.
			return apartment == null
			       	? (CDA_SECTION_RISKFACTOR) BaseObject.GetInstance(_Entity, primaryKey)
			       	: (CDA_SECTION_RISKFACTOR) apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion GetInstance

		#region GetRequiredAttributes
		/// <summary>
		/// Получение полного списка параметров объекта доступного для данного контекста
		/// </summary>
		/// <param name="context">
		/// Контекст <see cref="RequiredAttributeContext">требований атрибутов объекта</see> который будет использован для выбора необходимых атрибутов
		/// </param>
		/// <returns>
		/// Путевое дерево координат объекта  <see cref="PathsCollection">PathsCollection</see> содержащее путевые деревья координат обязательных атрибутов объекта 
		/// </returns>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// Starts from the base list, so the paths added below are in addition to the inherited
			// required attributes.
			PathsCollection _paths = base.GetRequiredAttributes(context);

			// The child and parent paths are added only when validating. Other contexts get the
			// base list unchanged.
			if (context is ValidationContext)
			{
				// Nests the required attributes of AKUZ.CDA_DETECTED_DIAGNOSIS under the child
				// role. This lets each detected diagnosis be checked with its own rules.
				_paths
					.GetCollection(sicCdaDetectedDiagnosiss)
						.Add(BaseObject.GetRequiredAttributes(@"AKUZ.CDA_DETECTED_DIAGNOSIS", context));
				_paths
					.GetCollection(sicCdaScaleEstimations)
						.Add(BaseObject.GetRequiredAttributes(@"AKUZ.CDA_SCALE_ESTIMATION", context));
				// Both parent roles are listed because InternalValidate reads both links. Dropping
				// either would leave that check without its data.
				_paths.Add(sipCdaDispanserisation);
				_paths.Add(sipCdaDocumentMedexaminfo);
			}

			return _paths;
		}
		#endregion GetRequiredAttributes

		#region InternalValidate
		/// <summary>
		/// Проверка объекта на корректность заполнения полей.
		/// </summary>
		/// <param name="context">Контекст для проверки</param>
		/// <returns>
		/// Список ошибок <see cref="ValidateErrorsCollection" />
		/// </returns>
		/// <remarks>
		/// Встроенная проверка на обязательность заполнения полей, наличия обязательных дочерних записей, уникальности записи
		/// в коллекции дочерних записей <br />
		/// Для дополнительной проверки необходимо перекрыть данную функцию в конечном классе в Entity.cs, 
		/// добавив в перекрытой функции проверки на целостность данных, взаимосвязь полей и т.д <br />
		/// После проверки необходимо вызвать базовую функцию метода для выполнения внутренней проверки данных.
		/// <code>return base.InternalValidate(context);</code>
		/// </remarks>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			// The base checks run first. The checks below add to the same error collection, so
			// earlier errors are kept.
			ValidateErrorsCollection _validateErrors = base.InternalValidate(context);

			// Either parent link is enough, and both may be set. The error is always recorded
			// under the CdaDocumentMedexaminfo role, even when only the dispanserisation link was
			// expected.
			if(CdaDispanserisation == null && CdaDocumentMedexaminfo == null)
				_validateErrors[this, sipCdaDocumentMedexaminfo] = "Отсутствует привязка к документу";

			// Validate runs per child role only when that list is non-empty. An empty list adds no
			// error here.
			if (CdaDetectedDiagnosiss.Count > 0)
				Validate(context, sicCdaDetectedDiagnosiss, _validateErrors);
			if (CdaScaleEstimations.Count > 0)
				Validate(context, sicCdaScaleEstimations, _validateErrors);

			return _validateErrors;
		}
		#endregion InternalValidate
		#endregion Методы
	}
}
