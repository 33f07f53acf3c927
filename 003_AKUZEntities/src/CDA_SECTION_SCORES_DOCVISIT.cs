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
	/// Объективизированная оценка состояния больного
	/// </summary>
	[Serializable]
	public class CDA_SECTION_SCORES_DOCVISIT : AKUZDataObject
	{

		#region Field names
	
		/// <summary>
		/// Field name used by the key property's Fields lookup and by
		/// siaCdaSectionScoresDocvisitID. Changing it changes both, so it must still match the
		/// stored field name.
		/// </summary>
		public const string aCdaSectionScoresDocvisitID = "CdaSectionScoresDocvisitID";
		/// <summary>
		/// Протоколы эпикризных осмотров[<see cref="CDA_DSIPANDPMO_EPICRIS"/>]
		/// </summary>
		public const string pCdaDsipandpmoEpicris = "CdaDsipandpmoEpicris";
		/// <summary>
		/// Врачебные осмотры[<see cref="CDA_DOCUMENT_DOCTOR_VISIT"/>]
		/// </summary>
		public const string pCdaDocumentDoctorVisit = "CdaDocumentDoctorVisit";
		/// <summary>
		/// ШKAЛЫ (вычисляемые)[<see cref="PROC_SCORES_PRSCALE"/>]
		/// </summary>
		public const string cProcScoresPrscales = "ProcScoresPrscales";

		#endregion // Field names
		#region Entity Description

		/// <summary>
		/// Описание сущности
		/// </summary>
		public const string ObjectDescription = "Объективизированная оценка состояния больного";

		/// <summary>
		/// Идентификатор сущности
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_SCORES_DOCVISIT";


		/// <summary>
		///  Конструктор по умолчанию. Создает новый объект Объективизированная оценка состояния больного
		/// </summary>
		public CDA_SECTION_SCORES_DOCVISIT() : base("AKUZ.CDA_SECTION_SCORES_DOCVISIT")
		{
		}

		/// <summary>
		/// Создает новый объект Объективизированная оценка состояния больного
		/// </summary>
		protected CDA_SECTION_SCORES_DOCVISIT(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Создает новый объект Объективизированная оценка состояния больного
		/// </summary>
		/// <param name="od">Описание создаваемого объекта</param>
		/// <param name="apartment">Окружение объекта</param>
		/// <param name="pkValue">Идентификатор класса структуры. Если null, новый объект</param>
		protected CDA_SECTION_SCORES_DOCVISIT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}
		
			
		/// <summary>
		/// Создает новый объект Объективизированная оценка состояния больного c использованием сериализации
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected CDA_SECTION_SCORES_DOCVISIT(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		#endregion // Entity Description

			#region Construction

		/// <summary>
		/// Создает и возвращает новый объект Объективизированная оценка состояния больного .
		/// </summary>
		/// <param name="od">Описание создаваемого объекта</param>
		/// <param name="pkValue">Идентификатор класса структуры. Если null, новый объект</param>
		/// <param name="apartment">Окружение объекта</param>
		/// <returns>Объект Объективизированная оценка состояния больного </returns>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Returns this class rather than a base type. GetInstance casts what it gets for
			// _Entity to CDA_SECTION_SCORES_DOCVISIT, and that cast throws InvalidCastException
			// for any other type.
			return new CDA_SECTION_SCORES_DOCVISIT(od, apartment, pkValue);
		}

		/// <summary>
		/// Создает и возвращает демонстрационный объект для структуры данных Объективизированная оценка состояния больного .
		/// </summary>
		/// <returns>Демонстрационный объект объект Объективизированная оценка состояния больного </returns>
		protected override BaseObject KernelGetObject()
		{
			// Passes the current DataName on, so the demonstration object is built for the same
			// data structure as this one.
			return new CDA_SECTION_SCORES_DOCVISIT(this.DataName);
		}

		#endregion // Construction

		#region Template Fields

		#region Scalar attributes

		/// <summary>
		/// Ключевое поле Ключевое поле
		/// </summary>
		public GuidField CdaSectionScoresDocvisitID { get { return (GuidField) Fields[aCdaSectionScoresDocvisitID]; } }

		#endregion // Scalar attributes 
		#region Parent attributes

		/// <summary>
		/// Протоколы эпикризных осмотров
		/// </summary>
		public CDA_DSIPANDPMO_EPICRIS CdaDsipandpmoEpicris
		{
			// DebuggerStepThrough makes the debugger step over these accessors instead of into
			// them.
			[System.Diagnostics.DebuggerStepThrough]
			get { return (CDA_DSIPANDPMO_EPICRIS) Fields[pCdaDsipandpmoEpicris].Value; }
			[System.Diagnostics.DebuggerStepThrough]
			set { Fields[pCdaDsipandpmoEpicris].Value = value; }
		}
				
		/// <summary>
		/// Врачебные осмотры
		/// </summary>
		public CDA_DOCUMENT_DOCTOR_VISIT CdaDocumentDoctorVisit
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return (CDA_DOCUMENT_DOCTOR_VISIT) Fields[pCdaDocumentDoctorVisit].Value; }
			[System.Diagnostics.DebuggerStepThrough]
			set { Fields[pCdaDocumentDoctorVisit].Value = value; }
		}
				
		#endregion // Parent attributes
		#region Child attributes

		/// <summary>
		/// ШKAЛЫ (вычисляемые)
		/// </summary>
		public ChildList ProcScoresPrscales { get { return (ChildList) Fields[cProcScoresPrscales]; } }
		
		#endregion // Child attributes
		#endregion // Template Fields 

		#region Functions

		/// <summary>
		///  Конструктор по умолчанию. Создает новый объект Объективизированная оценка состояния больного
		/// </summary>
		/// <param name="isNew">Указывает, можно ли модифицировать полученный объект. По умолчанию, объект можно только прочитать</param>
		/// <param name="apartment">Апартамент в котором должен быть создан объект. Если null будет создан объект в своем апартаменте</param>
		/// <returns>Созданный объект CDA_SECTION_SCORES_DOCVISIT</returns>
		public new static CDA_SECTION_SCORES_DOCVISIT GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// GetInstance() and GetInstance(true) bind to this overload. A bool meant as a primary
			// key must be cast to object to reach the other overload.
			if (apartment == null) 
			{
				return (CDA_SECTION_SCORES_DOCVISIT) PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			}
			else 
			{
				return (CDA_SECTION_SCORES_DOCVISIT) apartment.GetInstance(_Entity, isNew);
			}
		}


		/// <summary>
		/// Создать объект Объективизированная оценка состояния больного по первичному ключу
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа для создаваемого экземпляра</param>
		/// <param name="apartment">Апартамент в котором должен быть создан объект. Если null будет создан объект в своем апартаменте</param>
		/// <returns>Созданный объект CDA_SECTION_SCORES_DOCVISIT</returns>
		public new static CDA_SECTION_SCORES_DOCVISIT GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A null from either branch passes through the cast unchanged. Any type other than
			// this class throws InvalidCastException.
			if (apartment == null) 
			{
				return (CDA_SECTION_SCORES_DOCVISIT) BaseObject.GetInstance(_Entity, primaryKey);
			}
			else 
			{
				return (CDA_SECTION_SCORES_DOCVISIT) apartment.GetInstance(_Entity, primaryKey);
			}
		}

		/// <summary>
		/// Возвращает перечень требуемых полей описывающих структуру связанных данных
		/// </summary>
		/// <returns>Перечень требуемых полей описывающих структуру связанных данных</returns>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// Starts from the base set so inherited paths are kept. The additions below apply only
			// to a ValidationContext, and every other context gets the base set unchanged.
			PathsCollection result = base.GetRequiredAttributes(context);
			if (context is ValidationContext) 
			{
				// Nests the required paths of AKUZ.PROC_SCORES_PRSCALE under the scores list path,
				// matching the child validation done at the end of InternalValidate.
				result.GetCollection(sicProcScoresPrscales).Add(BaseObject.GetRequiredAttributes("AKUZ.PROC_SCORES_PRSCALE", context));
				// Both parent links are listed because InternalValidate reads both of them.
				result.Add(sipCdaDocumentDoctorVisit);
				result.Add(sipCdaDsipandpmoEpicris);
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
			// At least one parent document must be linked, and either one alone passes. When both
			// are empty, the single error is filed under the epicris path, not the doctor visit
			// path.
			if (CdaDocumentDoctorVisit == null && CdaDsipandpmoEpicris == null)
			{
				errors[this, sipCdaDsipandpmoEpicris] = "Отсутствует привязка к документу";
			}
			// An empty scores list is an error on its own, and then no child is validated. With
			// one or more children, each is validated into the same errors collection.
			if (ProcScoresPrscales.Count == 0) 
			{
				errors[this, sicProcScoresPrscales] = "Обязательное поле";
			}
			else 
			{
				Validate(context, sicProcScoresPrscales, errors);
			}
			// Checks only add to errors. A missing link and an empty list are both reported in one
			// pass, together with whatever the base found.
			return errors;
		}

		#endregion Functions

		#region Static Path fields

		/// <summary>
		/// Ключевое поле
		/// </summary>
		public static readonly StepString siaCdaSectionScoresDocvisitID = new StepString(aCdaSectionScoresDocvisitID);

		/// <summary>
		/// Протоколы эпикризных осмотров
		/// </summary>
		public static readonly StepString sipCdaDsipandpmoEpicris = new StepString(pCdaDsipandpmoEpicris);

		/// <summary>
		/// Врачебные осмотры
		/// </summary>
		public static readonly StepString sipCdaDocumentDoctorVisit = new StepString(pCdaDocumentDoctorVisit);

		/// <summary>
		/// ШKAЛЫ (вычисляемые)
		/// </summary>
		public static readonly StepString sicProcScoresPrscales = new StepString(cProcScoresPrscales);

		#endregion // Static Path Fields

	}
}
