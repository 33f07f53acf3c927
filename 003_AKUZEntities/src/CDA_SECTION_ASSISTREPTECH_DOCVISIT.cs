using System;
using System.Runtime.Serialization;
using FIAS.Entities;
using EHR.Entities;
using STOR.Entities;
using SELSARIA.Entities;
using VMP.Entities;
using OBSC.Entities;
using VCLib.SDProcessing;
using PriteTra;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Expression;

namespace AKUZ.Entities {
	/// <summary>
	/// Вспомогательные репродуктивные технологии
	/// </summary>
	[Serializable()]
	public class CDA_SECTION_ASSISTREPTECH_DOCVISIT : AKUZDataObject {
		#region Атрибуты
		///<summary>
		///PreviousVrtAttempCount
		///</summary>
		public const string aPreviousVrtAttempCount = "PreviousVrtAttempCount";
		
		
		///<summary>
		///IsContraindicationsForVrt
		///</summary>
		public const string aIsContraindicationsForVrt = "IsContraindicationsForVrt";
		
		
		///<summary>
		///IsVrtDenied
		///</summary>
		public const string aIsVrtDenied = "IsVrtDenied";
		
		
		///<summary>
		///VrtBeginDate
		///</summary>
		public const string aVrtBeginDate = "VrtBeginDate";
		
		
		///<summary>
		///VrtEndDate
		///</summary>
		public const string aVrtEndDate = "VrtEndDate";
		
		
		///<summary>
		///IsComplicationsExists
		///</summary>
		public const string aIsComplicationsExists = "IsComplicationsExists";
		
		
		///<summary>
		/// идентификатор
		///</summary>
		public const string aCdaSectionAssistreptechDocvisitID = "CdaSectionAssistreptechDocvisitID";
		
		#endregion
		
		
		#region Исходящие ссылки
		///<summary>
		/// Свойство на объект ЛПУ
		///</summary>
		public const string pLpuMain = "LpuMain";
		
		
		///<summary>
		/// локальный
		///</summary>
		public const string pEhrRusQ7HAOAUM15 = "EhrRusQ7HAOAUM15";
		
		
		///<summary>
		/// Глобальный
		///</summary>
		public const string pEhrRusGmp07bs916 = "EhrRusGmp07bs916";
		
		
		///<summary>
		/// Наименование документа с посещением врача
		///</summary>
		public const string pCdaDocumentDoctorVisit = "CdaDocumentDoctorVisit";
		
		#endregion
		
		#region Детальные коллекции
		///<summary>
		/// Ранее проведенные попытки ВРТ
		///</summary>
		public const string cCdaAssistreptechPreviouss = "CdaAssistreptechPreviouss";
		
		
		///<summary>
		/// Ранее проведенные попытки ВРТ
		///</summary>
		public const string cCdaAssistreptechIgum5lcsheLinks = "CdaAssistreptechIgum5lcsheLinks";
		
		
		///<summary>
		/// Ранее проведенные попытки ВРТ
		///</summary>
		public const string cCdaAssistreptechVrtcontras = "CdaAssistreptechVrtcontras";
		
		
		///<summary>
		/// Ранее проведенные попытки ВРТ
		///</summary>
		public const string cCdaAssistreptechUc5l6tnl42Links = "CdaAssistreptechUc5l6tnl42Links";
		
		
		///<summary>
		/// Ранее проведенные попытки ВРТ
		///</summary>
		public const string cCdaAssistreptechResearchs = "CdaAssistreptechResearchs";
		
		
		///<summary>
		/// Ранее проведенные попытки ВРТ
		///</summary>
		public const string cCdaAssistreptechEmbryotransfers = "CdaAssistreptechEmbryotransfers";
		
		
		///<summary>
		/// Cвязь секции ВРТ и посещения врача поликлиники
		///</summary>
		public const string cCdaDoctorVisitMkbLinks = "CdaDoctorVisitMkbLinks";
		
		
		///<summary>
		/// Связь случая ВРТ с ВМП
		///</summary>
		public const string cCdaAssistreptechPrevRvu1atm49nLinks = "CdaAssistreptechPrevRvu1atm49nLinks";
		
		#endregion
		
		#region Имена классов
		///<summary>
		/// Описание объекта
		///</summary>
		public const string ObjectDescription = "Применение вспомогательных репродуктивных технологий";
		
		
		///<summary>
		/// Имя класса в модели данных
		///</summary>
		public const string _Entity = "AKUZ.CDA_SECTION_ASSISTREPTECH_DOCVISIT";
		#endregion
		
		#region Конструкторы класса
		/// <summary>
		/// Создает экземпляр класса CDA_SECTION_ASSISTREPTECH_DOCVISIT.
		/// </summary>
		public CDA_SECTION_ASSISTREPTECH_DOCVISIT() : base(_Entity) {
		}
		
		/// <summary>
		/// Создает экземпляр класса CDA_SECTION_ASSISTREPTECH_DOCVISIT с именем описателя объекта.
		/// </summary>
		protected CDA_SECTION_ASSISTREPTECH_DOCVISIT(string DataName) : base(DataName) {
		}
		
		/// <summary>
		/// Создает экземпляр класса CDA_SECTION_ASSISTREPTECH_DOCVISIT.
		/// </summary>
		protected CDA_SECTION_ASSISTREPTECH_DOCVISIT(IObjectDescription od, Apartment apartment, Object pkValue) : base(od, apartment, pkValue) {
		}
		
		/// <summary>
		/// Создает копию объекта класса CDA_SECTION_ASSISTREPTECH_DOCVISIT.
		/// </summary>
		protected CDA_SECTION_ASSISTREPTECH_DOCVISIT(SerializationInfo info, StreamingContext context) : base(info, context) {
		}
		
		/// <summary>
		/// Factory hooks: both hard-code this exact class. A derived class that does not override
		/// them gets instances of CDA_SECTION_ASSISTREPTECH_DOCVISIT from these paths, not of
		/// itself.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue) {
			return new CDA_SECTION_ASSISTREPTECH_DOCVISIT (od, apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject() {
			return new CDA_SECTION_ASSISTREPTECH_DOCVISIT (DataName);
		}
		#endregion
		
		#region Свойства доступа к атрибутам
		///<summary>
		///Ранее проведенные попытки ВРТ
		///</summary>
		public IntField PreviousVrtAttempCount {
			// Field accessors index Fields by the attribute-name constant and cast the result. The
			// constant must match the model's attribute name, and the field kind must match the
			// cast, or the cast throws. The field object is returned, not its value, so callers
			// read and write Value.
			get { return (IntField)Fields[aPreviousVrtAttempCount]; }
		}
		
		///<summary>
		///Наличие противопоказаний к проведению ВРТ
		///</summary>
		public BoolField IsContraindicationsForVrt {
			get { return (BoolField)Fields[aIsContraindicationsForVrt]; }
		}
		
		///<summary>
		///Отказ в проведении ВРТ
		///</summary>
		public BoolField IsVrtDenied {
			get { return (BoolField)Fields[aIsVrtDenied]; }
		}
		
		///<summary>
		///Дата начала ВРТ
		///</summary>
		public DateTimeField VrtBeginDate {
			get { return (DateTimeField)Fields[aVrtBeginDate]; }
		}
		
		///<summary>
		///Дата окончания ВРТ
		///</summary>
		public DateTimeField VrtEndDate {
			get { return (DateTimeField)Fields[aVrtEndDate]; }
		}
		
		///<summary>
		///Наличие осложнений при проведении ВРТ
		///</summary>
		public BoolField IsComplicationsExists {
			get { return (BoolField)Fields[aIsComplicationsExists]; }
		}
		
		///<summary>
		/// идентификатор
		///</summary>
		public GuidField CdaSectionAssistreptechDocvisitID {
			get { return (GuidField)Fields[aCdaSectionAssistreptechDocvisitID]; }
		}
		#endregion
		
		
		#region Свойства доступа к ссылочным полям и полям ссылкам
		///<summary>
		/// Свойство на объект ЛПУ
		///</summary>
		public LPU_MAIN LpuMain { 
			// Link properties go through Value. The getter returns null when no object is linked,
			// and InternalValidate relies on that for the document link.
			get { return (LPU_MAIN)Fields[pLpuMain].Value; }
			set { Fields[pLpuMain].Value = value;}
		}
		
		///<summary>
		/// локальный
		///</summary>
		public EHR.Entities.EHR_RUS_Q7HAOAUM15 EhrRusQ7HAOAUM15 { 
			get { return (EHR.Entities.EHR_RUS_Q7HAOAUM15)Fields[pEhrRusQ7HAOAUM15].Value; }
			set { Fields[pEhrRusQ7HAOAUM15].Value = value;}
		}
		
		///<summary>
		/// Глобальный
		///</summary>
		public EHR.Entities.EHR_RUS_GMP07BS916 EhrRusGmp07bs916 { 
			get { return (EHR.Entities.EHR_RUS_GMP07BS916)Fields[pEhrRusGmp07bs916].Value; }
			set { Fields[pEhrRusGmp07bs916].Value = value;}
		}
		
		///<summary>
		/// Наименование документа с посещением врача
		///</summary>
		public CDA_DOCUMENT_DOCTOR_VISIT CdaDocumentDoctorVisit { 
			// This is the link checked by InternalValidate. Clearing it makes validation report an
			// error for every type except CDA_SECTION_VRT_ASSISTREPTECH.
			get { return (CDA_DOCUMENT_DOCTOR_VISIT)Fields[pCdaDocumentDoctorVisit].Value; }
			set { Fields[pCdaDocumentDoctorVisit].Value = value;}
		}
		#endregion
		
		#region Свойства доступа к детальным коллекциям
		///<summary>
		/// Ранее проведенные попытки ВРТ (детальная коллекция)
		///</summary>
		public ChildList CdaAssistreptechPreviouss {
			// Returns the child collection field itself. InternalValidate checks its records only
			// when Count is above zero.
			get { return (ChildList)Fields[cCdaAssistreptechPreviouss]; }
		}
			
		///<summary>
		/// Ранее проведенные попытки ВРТ (детальная коллекция)
		///</summary>
		public ChildList CdaAssistreptechIgum5lcsheLinks {
			get { return (ChildList)Fields[cCdaAssistreptechIgum5lcsheLinks]; }
		}
			
		///<summary>
		/// Ранее проведенные попытки ВРТ (детальная коллекция)
		///</summary>
		public ChildList CdaAssistreptechVrtcontras {
			get { return (ChildList)Fields[cCdaAssistreptechVrtcontras]; }
		}
			
		///<summary>
		/// Ранее проведенные попытки ВРТ (детальная коллекция)
		///</summary>
		public ChildList CdaAssistreptechUc5l6tnl42Links {
			get { return (ChildList)Fields[cCdaAssistreptechUc5l6tnl42Links]; }
		}
			
		///<summary>
		/// Ранее проведенные попытки ВРТ (детальная коллекция)
		///</summary>
		public ChildList CdaAssistreptechResearchs {
			get { return (ChildList)Fields[cCdaAssistreptechResearchs]; }
		}
			
		///<summary>
		/// Ранее проведенные попытки ВРТ (детальная коллекция)
		///</summary>
		public ChildList CdaAssistreptechEmbryotransfers {
			get { return (ChildList)Fields[cCdaAssistreptechEmbryotransfers]; }
		}
			
		///<summary>
		/// Cвязь секции ВРТ и посещения врача поликлиники (детальная коллекция)
		///</summary>
		public ChildList CdaDoctorVisitMkbLinks {
			get { return (ChildList)Fields[cCdaDoctorVisitMkbLinks]; }
		}
			
		///<summary>
		/// Связь случая ВРТ с ВМП (детальная коллекция)
		///</summary>
		public ChildList CdaAssistreptechPrevRvu1atm49nLinks {
			get { return (ChildList)Fields[cCdaAssistreptechPrevRvu1atm49nLinks]; }
		}
		#endregion
		
		#region Методы
		/// <summary>
		/// Возвращает экземпляр класса CDA_SECTION_ASSISTREPTECH_DOCVISIT.
		/// </summary>
		/// <param name="isNew"></param>
		/// <param name="apartment"></param>
		/// <returns></returns>
		public static CDA_SECTION_ASSISTREPTECH_DOCVISIT GetInstance(bool isNew=true, Apartment apartment=null) {
			// With no apartment, the static base factory creates or fetches the object; otherwise
			// the given apartment does. The explicit cast throws InvalidCastException if the
			// factory returns another type for _Entity.
			if (apartment == null) {
				return (CDA_SECTION_ASSISTREPTECH_DOCVISIT) GetInstance(_Entity, isNew);
			}
			return (CDA_SECTION_ASSISTREPTECH_DOCVISIT)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Возвращает экземпляр класса CDA_SECTION_ASSISTREPTECH_DOCVISIT.
		/// </summary>
		/// <param name="primaryKey"></param>
		/// <param name="apartment"></param>
		/// <returns></returns>
		public static CDA_SECTION_ASSISTREPTECH_DOCVISIT GetInstance(Object primaryKey, Apartment apartment=null) {
			// Looks the object up by primary key, in the given apartment when one is passed. The
			// same cast rule applies as for the isNew overload.
			if (apartment == null) {
				return (CDA_SECTION_ASSISTREPTECH_DOCVISIT) BaseObject.GetInstance(_Entity, primaryKey);
			}
			return (CDA_SECTION_ASSISTREPTECH_DOCVISIT)apartment.GetInstance(_Entity, primaryKey);
		}
		
		#region Инициализация
		/// <summary>
		/// Инициализация
		/// </summary>
		protected override void Initialize() {
			// base.Initialize runs first, so these assignments override any value it sets. A new
			// section starts with all three flags false and PreviousVrtAttempCount at 0 rather
			// than unset. VrtBeginDate and VrtEndDate get no default.
			base.Initialize();
			IsComplicationsExists.Value = false;
			IsContraindicationsForVrt.Value = false;
			IsVrtDenied.Value = false;
			PreviousVrtAttempCount.Value = 0;
		}
		#endregion
		
		#region Для обработки
		/// <summary>
		/// Обработка иерархии связанных объектов 
		/// </summary>
		/// <param name="context">Контекст обработки</param>
		/// <returns>Возвращает результат обработки.</returns>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context) {
			// Other contexts get only the base paths. The child and link paths are added only when
			// context is a ValidationContext.
			PathsCollection result = base.GetRequiredAttributes(context);
			if (context is ValidationContext) {
					// In a validation context, each child collection gets the required attributes
					// of the entity type it holds. The type-name strings must match those
					// children's model names. Keep this list in step with the Count-guarded
					// Validate calls in InternalValidate, one entry per collection.
					result.GetCollection(sicCdaAssistreptechPreviouss).Add(GetRequiredAttributes( "AKUZ.CDA_ASSISTREPTECH_PREVIOUS", context));
				result.GetCollection(sicCdaAssistreptechIgum5lcsheLinks).Add(GetRequiredAttributes( "AKUZ.CDA_ASSISTREPTECH_IGUM5LCSHE_LINK", context));
				result.GetCollection(sicCdaAssistreptechVrtcontras).Add(GetRequiredAttributes( "AKUZ.CDA_ASSISTREPTECH_VRTCONTRA", context));
				result.GetCollection(sicCdaAssistreptechUc5l6tnl42Links).Add(GetRequiredAttributes( "AKUZ.CDA_ASSISTREPTECH_UC5L6TNL42_LINK", context));
				result.GetCollection(sicCdaAssistreptechResearchs).Add(GetRequiredAttributes( "AKUZ.CDA_ASSISTREPTECH_RESEARCH", context));
				result.GetCollection(sicCdaAssistreptechEmbryotransfers).Add(GetRequiredAttributes( "AKUZ.CDA_ASSISTREPTECH_EMBRYOTRANSFER", context));
				result.GetCollection(sicCdaDoctorVisitMkbLinks).Add(GetRequiredAttributes( "AKUZ.CDA_DOCTOR_VISIT_MKB_LINK", context));
				result.GetCollection(sicCdaAssistreptechPrevRvu1atm49nLinks).Add(GetRequiredAttributes( "AKUZ.CDA_ASSISTREPTECH_PREV_RVU1ATM49N_LINK", context));
				// Adds the doctor-visit link itself as a required path. InternalValidate reports
				// its absence under the same step, sipCdaDocumentDoctorVisit.
				result.Add(sipCdaDocumentDoctorVisit);
			}
			return result;
		}

		/// <summary>
		/// Обработка объекта
		/// </summary>
		/// <param name="context">Контекст проверки</param>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context) {
			ValidateErrorsCollection result = base.InternalValidate(context);
			// The doctor-visit document link is required, but instances of
			// CDA_SECTION_VRT_ASSISTREPTECH skip this check, so for them a null
			// CdaDocumentDoctorVisit adds no error here. The message is recorded against the link
			// step rather than thrown, and validation continues.
			if (!(this is CDA_SECTION_VRT_ASSISTREPTECH) && CdaDocumentDoctorVisit == null){
				result[this, sipCdaDocumentDoctorVisit] = "Отсутствует привязка к документу";
			}
			// Each child collection is validated only when it holds records. An empty collection
			// is never an error at this level and adds nothing to result. Errors from child
			// records go into the same result as the section's own errors.
			if (CdaAssistreptechPreviouss.Count > 0) Validate(context, sicCdaAssistreptechPreviouss, result);
			if (CdaAssistreptechIgum5lcsheLinks.Count > 0) Validate(context, sicCdaAssistreptechIgum5lcsheLinks, result);
			if (CdaAssistreptechVrtcontras.Count > 0) Validate(context, sicCdaAssistreptechVrtcontras, result);
			if (CdaAssistreptechUc5l6tnl42Links.Count > 0) Validate(context, sicCdaAssistreptechUc5l6tnl42Links, result);
			if (CdaAssistreptechResearchs.Count > 0) Validate(context, sicCdaAssistreptechResearchs, result);
			if (CdaAssistreptechEmbryotransfers.Count > 0) Validate(context, sicCdaAssistreptechEmbryotransfers, result);
			if (CdaDoctorVisitMkbLinks.Count > 0) Validate(context, sicCdaDoctorVisitMkbLinks, result);
			if (CdaAssistreptechPrevRvu1atm49nLinks.Count > 0) Validate(context, sicCdaAssistreptechPrevRvu1atm49nLinks, result);
			// All collected messages come back in result. A failed check never throws here.
			return result;
		}
		#endregion
		#endregion
		
		#region Поля доступа для шагов пути
		///<summary>
		/// атрибут для доступа к данным из подчиненных выражений
		///</summary>
		public static readonly StepString siaPreviousVrtAttempCount = new StepString("PreviousVrtAttempCount");
		
		///<summary>
		/// атрибут для доступа к данным из подчиненных выражений
		///</summary>
		public static readonly StepString siaIsContraindicationsForVrt = new StepString("IsContraindicationsForVrt");
		
		///<summary>
		/// атрибут для доступа к данным из подчиненных выражений
		///</summary>
		public static readonly StepString siaIsVrtDenied = new StepString("IsVrtDenied");
		
		///<summary>
		/// атрибут для доступа к данным из подчиненных выражений
		///</summary>
		public static readonly StepString siaVrtBeginDate = new StepString("VrtBeginDate");
		
		///<summary>
		/// атрибут для доступа к данным из подчиненных выражений
		///</summary>
		public static readonly StepString siaVrtEndDate = new StepString("VrtEndDate");
		
		///<summary>
		/// атрибут для доступа к данным из подчиненных выражений
		///</summary>
		public static readonly StepString siaIsComplicationsExists = new StepString("IsComplicationsExists");
		
		///<summary>
		/// атрибут для доступа к данным из подчиненных выражений
		///</summary>
		public static readonly StepString siaCdaSectionAssistreptechDocvisitID = new StepString("CdaSectionAssistreptechDocvisitID");
		
		///<summary>
		/// ссылка для доступа к подчиненным выражениям
		///</summary>
		public static readonly StepString sipLpuMain = new StepString("LpuMain");
		
		///<summary>
		/// ссылка для доступа к подчиненным выражениям
		///</summary>
		public static readonly StepString sipEhrRusQ7HAOAUM15 = new StepString("EhrRusQ7HAOAUM15");
		
		///<summary>
		/// ссылка для доступа к подчиненным выражениям
		///</summary>
		public static readonly StepString sipEhrRusGmp07bs916 = new StepString("EhrRusGmp07bs916");
		
		///<summary>
		/// ссылка для доступа к подчиненным выражениям
		///</summary>
		public static readonly StepString sipCdaDocumentDoctorVisit = new StepString("CdaDocumentDoctorVisit");
		
		///<summary>
		/// Ранее проведенные попытки ВРТ
		///</summary>
		public static readonly StepString sicCdaAssistreptechPreviouss = new StepString("CdaAssistreptechPreviouss");
		
		///<summary>
		/// Ранее проведенные попытки ВРТ
		///</summary>
		public static readonly StepString sicCdaAssistreptechIgum5lcsheLinks = new StepString("CdaAssistreptechIgum5lcsheLinks");
		
		///<summary>
		/// Ранее проведенные попытки ВРТ
		///</summary>
		public static readonly StepString sicCdaAssistreptechVrtcontras = new StepString("CdaAssistreptechVrtcontras");
		
		///<summary>
		/// Ранее проведенные попытки ВРТ
		///</summary>
		public static readonly StepString sicCdaAssistreptechUc5l6tnl42Links = new StepString("CdaAssistreptechUc5l6tnl42Links");
		
		///<summary>
		/// Ранее проведенные попытки ВРТ
		///</summary>
		public static readonly StepString sicCdaAssistreptechResearchs = new StepString("CdaAssistreptechResearchs");
		
		///<summary>
		/// Ранее проведенные попытки ВРТ
		///</summary>
		public static readonly StepString sicCdaAssistreptechEmbryotransfers = new StepString("CdaAssistreptechEmbryotransfers");
		
		///<summary>
		/// Cвязь секции ВРТ и посещения врача поликлиники
		///</summary>
		public static readonly StepString sicCdaDoctorVisitMkbLinks = new StepString("CdaDoctorVisitMkbLinks");
		
		///<summary>
		/// Связь случая ВРТ с ВМП
		///</summary>
		public static readonly StepString sicCdaAssistreptechPrevRvu1atm49nLinks = new StepString("CdaAssistreptechPrevRvu1atm49nLinks");
		#endregion
	}
}
