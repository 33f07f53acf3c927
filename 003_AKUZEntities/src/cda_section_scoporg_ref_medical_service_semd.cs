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
	/// Цель направления и медицинская организация, куда направлен
	/// </summary>
	[Serializable]
	public class CDA_SECTION_SCOPORG_REF_MEDICAL_SERVICE_SEMD : AKUZDataObject
	{
		/// <summary>
		/// Имя атрибута
		/// </summary>
		public const string
			aCdaSectionScoporgRefMedicalServiceSemdID = @"CdaSectionScoporgRefMedicalServiceSemdID",
			pEhrRusUfv619e3su = @"EhrRusUfv619e3su",
			pDivision = @"Division",
			pLpuMain = @"LpuMain",
			pCdaRefHospReahabExamCons = @"CdaRefHospReahabExamCons",
			cCdaScoporgRefMedicalServiceSemds = @"CdaScoporgRefMedicalServiceSemds";



		/// <summary>
		/// Краткое описание объекта
		/// </summary>
		public const string ObjectDescription = "Цель направления и медицинская организация, куда направлен";


		/// <summary>
		/// Сущность
		/// </summary>
		public new const string _Entity = "AKUZ.CDA_SECTION_SCOPORG_REF_MEDICAL_SERVICE_SEMD";


		/// <summary>
		/// Инициализирует новый экземпляр класса 
		/// </summary>
		public CDA_SECTION_SCOPORG_REF_MEDICAL_SERVICE_SEMD() : base("AKUZ.CDA_SECTION_SCOPORG_REF_MEDICAL_SERVICE_SEMD") { }

		/// <summary>
		/// Инициализирует новый экземпляр класса 
		/// </summary>
		/// <param name="DataName">Имя сущности</param>
		protected CDA_SECTION_SCOPORG_REF_MEDICAL_SERVICE_SEMD(string DataName) : base(DataName) { }
		/// <summary>
		/// Инициализирует новый экземпляр класса 
		/// </summary>
		/// <param name="od">Описание объекта</param>
		/// <param name="apartment">Раздел</param>
		/// <param name="pkValue">Значение первичного ключа</param>
		protected CDA_SECTION_SCOPORG_REF_MEDICAL_SERVICE_SEMD(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		/// <summary>
		/// Инициализирует новый экземпляр класса при десериализации
		/// </summary>
		/// <param name="info">Информация, необходимая для сериализации</param>
		/// <param name="context">Контекст, откуда будет получен объект</param>
		protected CDA_SECTION_SCOPORG_REF_MEDICAL_SERVICE_SEMD(SerializationInfo info, StreamingContext context) : base(info, context) { }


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
			// not override this gets this class, not its own type.
			return new CDA_SECTION_SCOPORG_REF_MEDICAL_SERVICE_SEMD(od, apartment, pkValue);
		}
		/// <summary>
		/// Возвращает новый экземпляр данного объекта
		/// </summary>
		/// <returns></returns>
		/// <remarks>
		/// Эта функция предназначена для внутреннего использования, никогда не вызывайте ее явно!!!
		/// </remarks>
		protected override BaseObject KernelGetObject()
		{return new CDA_SECTION_SCOPORG_REF_MEDICAL_SERVICE_SEMD(this.DataName); }

		#region Атрибуты

		#region Id

		/// <summary>
		/// Поле "Id"
		/// </summary>
		public GuidField CdaSectionScoporgRefMedicalServiceSemdID
		{
			// Returns the identifier field object itself. The cast fails if the stored entry is
			// not a GuidField.
			get { return (GuidField) this.Fields[aCdaSectionScoporgRefMedicalServiceSemdID]; }
		}
		/// <summary>
		/// Имя атрибута "Id"
		/// </summary>
		public static readonly StepString siaCdaSectionScoporgRefMedicalServiceSemdID = new StepString("CdaSectionScoporgRefMedicalServiceSemdID");
		/// <summary>
		/// Id 	
		/// Не NULL.
		/// </summary>
		/// <seealso cref="CDA_SECTION_SCOPORG_REF_MEDICAL_SERVICE_SEMD.CdaSectionScoporgRefMedicalServiceSemdID"/>
		public System.Guid CdaSectionScoporgRefMedicalServiceSemdIDData
		{
			// The getter casts Value straight to Guid and assumes an identifier has been assigned.
			get { return (System.Guid) this.CdaSectionScoporgRefMedicalServiceSemdID.Value; }
			set { this.CdaSectionScoporgRefMedicalServiceSemdID.Value = value; }
		}
		#endregion Id
		#endregion Атрибуты

		#region Синтаксические имена

		/// <summary>
		/// Имя параметрической роли "EhrRusUfv619e3su"
		/// </summary>
		public static readonly StepString
			sipEhrRusUfv619e3su = new StepString("EhrRusUfv619e3su"),
			sipDivision = new StepString("Division"),
			sipLpuMain = new StepString("LpuMain"),
			sipCdaRefHospReahabExamCons = new StepString("CdaRefHospReahabExamCons");

		#endregion Синтаксические имена

		#region Родительские отношения

		#region Архитектурный прототип направляющий в медицинскую организацию предоставляющую медицинскую услугу в форме амбулаторного лечения (на дневной стационар)

		/// <summary>
		/// Поле "Архитектурный прототип направляющий в медицинскую организацию предоставляющую медицинскую услугу в форме амбулаторного лечения (на дневной стационар)"
		/// </summary>
		public EHR.Entities.EHR_RUS_UFV619E3SU EhrRusUfv619e3su
		{
			// An optional link to the EHR prototype, null when not set. It is not among the
			// required paths added below.
			get { return (EHR.Entities.EHR_RUS_UFV619E3SU) this.Fields[pEhrRusUfv619e3su].Value; }
			set { this.Fields[pEhrRusUfv619e3su].Value = value; }
		}

		#endregion Архитектурный прототип направляющий в медицинскую организацию предоставляющую медицинскую услугу в форме амбулаторного лечения (на дневной стационар)

		#region Подразделение

		/// <summary>
		/// Поле "Подразделение"
		/// </summary>
		public DIVISION Division
		{
			// Validation requires this division, because both required paths start from it and run
			// through its branch.
			get { return (DIVISION) this.Fields[pDivision].Value; }
			set { this.Fields[pDivision].Value = value; }
		}

		#endregion Подразделение

		#region Головная линия ведения

		/// <summary>
		/// Поле "Головная линия ведения"
		/// </summary>
		public LPU_MAIN LpuMain
		{
			// This direct organisation link is not used by the required paths below. Those paths
			// reach LPU_MAIN through Division and Branch instead.
			get { return (LPU_MAIN) this.Fields[pLpuMain].Value; }
			set { this.Fields[pLpuMain].Value = value; }
		}

		#endregion Головная линия ведения

		#region CDA_REF_HOSP_REAHAB_EXAM_CONS

		/// <summary>
		/// Поле "CDA_REF_HOSP_REAHAB_EXAM_CONS"
		/// </summary>
		public CDA_REF_HOSP_REAHAB_EXAM_CONS CdaRefHospReahabExamCons
		{
			// The parent referral document, null when not linked. It is not among the required
			// paths added below.
			get { return (CDA_REF_HOSP_REAHAB_EXAM_CONS) this.Fields[pCdaRefHospReahabExamCons].Value; }
			set { this.Fields[pCdaRefHospReahabExamCons].Value = value; }
		}

		#endregion CDA_REF_HOSP_REAHAB_EXAM_CONS
		#endregion Родительские отношения

		#region Дочерние отношения

		/// <summary>
		/// Имя составной роли "CdaScoporgRefMedicalServiceSemds"
		/// </summary>
		public static readonly StepString sicCdaScoporgRefMedicalServiceSemds = new StepString("CdaScoporgRefMedicalServiceSemds");

		/// <summary>
		/// Регистрация артефакта применения архетипа в КЭМД
		/// </summary>
		public ChildList CdaScoporgRefMedicalServiceSemds
		{
			// Child registrations are not added to the required attributes, so an empty list does
			// not fail validation here.
			get { return (ChildList) this.Fields[cCdaScoporgRefMedicalServiceSemds]; }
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
		public new static CDA_SECTION_SCOPORG_REF_MEDICAL_SERVICE_SEMD GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Without an apartment the instance comes from the global BaseObject registry,
			// otherwise from the given apartment. The cast fails if _Entity resolves to another
			// type.
			return apartment == null
			       	? (CDA_SECTION_SCOPORG_REF_MEDICAL_SERVICE_SEMD) BaseObject.GetInstance(_Entity, isNew)
			       	: (CDA_SECTION_SCOPORG_REF_MEDICAL_SERVICE_SEMD) apartment.GetInstance(_Entity, isNew);
		}


		/// <summary>
		/// Возвращает уже загруженный экземпляр данного объекта
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа</param>
		/// <param name="apartment">Раздел</param>
		/// <returns></returns>
		public static new CDA_SECTION_SCOPORG_REF_MEDICAL_SERVICE_SEMD GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Looks up an already loaded instance by primary key, in the given apartment or
			// globally when none is passed.
			return apartment == null
			       	? (CDA_SECTION_SCOPORG_REF_MEDICAL_SERVICE_SEMD) BaseObject.GetInstance(_Entity, primaryKey)
			       	: (CDA_SECTION_SCOPORG_REF_MEDICAL_SERVICE_SEMD) apartment.GetInstance(_Entity, primaryKey);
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
			// Starts from the base list, so the paths below are in addition to the inherited
			// required attributes.
			PathsCollection _paths = base.GetRequiredAttributes(context);

			// The organisation paths are required only when validating. Other contexts get the
			// base list unchanged.
			if (context is ValidationContext)
			{
				// Requires the EhrRusMdr308 link of the organisation found by going Division, then
				// Branch, then LpuMain. Each step must be filled for the path to resolve.
				_paths.Add(
					new Path(new ILexem[] { sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.sipEhrRusMdr308 }));
				// Requires the name of that same organisation, reached by the same chain from the
				// division.
				_paths.Add(
					new Path(new ILexem[] { sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaName }));
			}

			// This class does not override InternalValidate. The errors for these paths come from
			// the base validation.
			return _paths;
		}
		#endregion GetRequiredAttributes

		#endregion Методы
	}
}
