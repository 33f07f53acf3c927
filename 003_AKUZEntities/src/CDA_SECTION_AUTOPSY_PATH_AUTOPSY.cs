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
	/// Секция патолого-анатомическое вскрытие
	/// </summary>
	[Serializable()]
	public class CDA_SECTION_AUTOPSY_PATH_AUTOPSY : AKUZDataObject {
		#region Атрибуты
		///<summary>
		/// идентификатор
		///</summary>
		public const string aCdaSectionAutopsyPathAutopsyID = "CdaSectionAutopsyPathAutopsyID";
		
		#endregion
		
		
		#region Исходящие ссылки
		///<summary>
		/// Наименование документа Патолого-анатомическое вскрытие
		///</summary>
		public const string pCdaDocumentPathoanatomicAutopsy = "CdaDocumentPathoanatomicAutopsy";
		
		#endregion
		
		#region Детальные коллекции
		///<summary>
		/// Изучение исторического материала
		///</summary>
		public const string cCdaHistMaterialPathAutopsys = "CdaHistMaterialPathAutopsys";
		
		
		///<summary>
		/// Проведение дополнительных исследований
		///</summary>
		public const string cCdaAddStudiesPathAutopsys = "CdaAddStudiesPathAutopsys";
		
		
		///<summary>
		/// Результаты гистологического исследования биоптата
		///</summary>
		public const string cCdaHistResultPathAutopsys = "CdaHistResultPathAutopsys";
		
		
		///<summary>
		/// Результаты дополнительных гистологических исследований
		///</summary>
		public const string cCdaAddHistResultPathAutopsys = "CdaAddHistResultPathAutopsys";
		
		#endregion
		
		#region Имена классов
		///<summary>
		/// Описание объекта
		///</summary>
		public const string ObjectDescription = "Патолого-анатомическое вскрытие";
		
		
		///<summary>
		/// Имя класса в модели данных
		///</summary>
		public const string _Entity = "AKUZ.CDA_SECTION_AUTOPSY_PATH_AUTOPSY";
		#endregion
		
		#region Конструкторы класса
		/// <summary>
		/// Создает экземпляр класса CDA_SECTION_AUTOPSY_PATH_AUTOPSY.
		/// </summary>
		public CDA_SECTION_AUTOPSY_PATH_AUTOPSY() : base(_Entity) {
		}
		
		/// <summary>
		/// Создает экземпляр класса CDA_SECTION_AUTOPSY_PATH_AUTOPSY с именем описателя объекта.
		/// </summary>
		protected CDA_SECTION_AUTOPSY_PATH_AUTOPSY(string DataName) : base(DataName) {
		}
		
		/// <summary>
		/// Создает экземпляр класса CDA_SECTION_AUTOPSY_PATH_AUTOPSY.
		/// </summary>
		protected CDA_SECTION_AUTOPSY_PATH_AUTOPSY(IObjectDescription od, Apartment apartment, Object pkValue) : base(od, apartment, pkValue) {
		}
		
		/// <summary>
		/// Создает копию объекта класса CDA_SECTION_AUTOPSY_PATH_AUTOPSY.
		/// </summary>
		protected CDA_SECTION_AUTOPSY_PATH_AUTOPSY(SerializationInfo info, StreamingContext context) : base(info, context) {
		}
		
		/// <summary>
		/// Factory hooks hard-code this exact class. A derived class that does not override them
		/// gets instances of CDA_SECTION_AUTOPSY_PATH_AUTOPSY from these paths, not of itself.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue) {
			return new CDA_SECTION_AUTOPSY_PATH_AUTOPSY (od, apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject() {
			return new CDA_SECTION_AUTOPSY_PATH_AUTOPSY (DataName);
		}
		#endregion
		
		#region Свойства доступа к атрибутам
		///<summary>
		/// идентификатор
		///</summary>
		public GuidField CdaSectionAutopsyPathAutopsyID {
			// Returns the field object, not its value. The constant must match the model's
			// attribute name, or the cast or lookup fails.
			get { return (GuidField)Fields[aCdaSectionAutopsyPathAutopsyID]; }
		}
		#endregion
		
		
		#region Свойства доступа к ссылочным полям и полям ссылкам
		///<summary>
		/// Наименование документа Патолого-анатомическое вскрытие
		///</summary>
		public CDA_DOCUMENT_PATHOANATOMIC_AUTOPSY CdaDocumentPathoanatomicAutopsy { 
			// The getter returns null when no document is linked. Validation here does not require
			// this link.
			get { return (CDA_DOCUMENT_PATHOANATOMIC_AUTOPSY)Fields[pCdaDocumentPathoanatomicAutopsy].Value; }
			set { Fields[pCdaDocumentPathoanatomicAutopsy].Value = value;}
		}
		#endregion
		
		#region Свойства доступа к детальным коллекциям
		///<summary>
		/// Изучение исторического материала (детальная коллекция)
		///</summary>
		public ChildList CdaHistMaterialPathAutopsys {
			// Returns the child collection field itself. InternalValidate checks its records only
			// when Count is above zero.
			get { return (ChildList)Fields[cCdaHistMaterialPathAutopsys]; }
		}
			
		///<summary>
		/// Проведение дополнительных исследований (детальная коллекция)
		///</summary>
		public ChildList CdaAddStudiesPathAutopsys {
			get { return (ChildList)Fields[cCdaAddStudiesPathAutopsys]; }
		}
			
		///<summary>
		/// Результаты гистологического исследования биоптата (детальная коллекция)
		///</summary>
		public ChildList CdaHistResultPathAutopsys {
			get { return (ChildList)Fields[cCdaHistResultPathAutopsys]; }
		}
			
		///<summary>
		/// Результаты дополнительных гистологических исследований (детальная коллекция)
		///</summary>
		public ChildList CdaAddHistResultPathAutopsys {
			get { return (ChildList)Fields[cCdaAddHistResultPathAutopsys]; }
		}
		#endregion
		
		#region Методы
		/// <summary>
		/// Возвращает экземпляр класса CDA_SECTION_AUTOPSY_PATH_AUTOPSY.
		/// </summary>
		/// <param name="isNew"></param>
		/// <param name="apartment"></param>
		/// <returns></returns>
		public static CDA_SECTION_AUTOPSY_PATH_AUTOPSY GetInstance(bool isNew=true, Apartment apartment=null) {
			// Without an apartment, the static base factory is used; otherwise the given apartment
			// creates or fetches the object. The explicit cast throws InvalidCastException if the
			// result is of another type.
			if (apartment == null) {
				return (CDA_SECTION_AUTOPSY_PATH_AUTOPSY) GetInstance(_Entity, isNew);
			}
			return (CDA_SECTION_AUTOPSY_PATH_AUTOPSY)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Возвращает экземпляр класса CDA_SECTION_AUTOPSY_PATH_AUTOPSY.
		/// </summary>
		/// <param name="primaryKey"></param>
		/// <param name="apartment"></param>
		/// <returns></returns>
		public static CDA_SECTION_AUTOPSY_PATH_AUTOPSY GetInstance(Object primaryKey, Apartment apartment=null) {
			// Looks the object up by primary key, in the given apartment when one is passed. The
			// same cast rule applies.
			if (apartment == null) {
				return (CDA_SECTION_AUTOPSY_PATH_AUTOPSY) BaseObject.GetInstance(_Entity, primaryKey);
			}
			return (CDA_SECTION_AUTOPSY_PATH_AUTOPSY)apartment.GetInstance(_Entity, primaryKey);
		}
		
		#region Для обработки
		/// <summary>
		/// Обработка иерархии связанных объектов 
		/// </summary>
		/// <param name="context">Контекст обработки</param>
		/// <returns>Возвращает результат обработки.</returns>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context) {
			// Other contexts get only the base paths. The child collection paths are added only
			// when context is a ValidationContext.
			PathsCollection result = base.GetRequiredAttributes(context);
			if (context is ValidationContext) {
					// In a validation context, each collection gets the required attributes of the
					// entity type it holds. The type-name strings must match those children's
					// model names. Keep this list and the four Count-guarded Validate calls in
					// InternalValidate in step, one entry per collection.
					result.GetCollection(sicCdaHistMaterialPathAutopsys).Add(GetRequiredAttributes( "AKUZ.CDA_HIST_MATERIAL_PATH_AUTOPSY", context));
				result.GetCollection(sicCdaAddStudiesPathAutopsys).Add(GetRequiredAttributes( "AKUZ.CDA_ADD_STUDIES_PATH_AUTOPSY", context));
				result.GetCollection(sicCdaHistResultPathAutopsys).Add(GetRequiredAttributes( "AKUZ.CDA_HIST_RESULT_PATH_AUTOPSY", context));
				result.GetCollection(sicCdaAddHistResultPathAutopsys).Add(GetRequiredAttributes( "AKUZ.CDA_ADD_HIST_RESULT_PATH_AUTOPSY", context));
			}
			return result;
		}

		/// <summary>
		/// Обработка объекта
		/// </summary>
		/// <param name="context">Контекст проверки</param>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context) {
			ValidateErrorsCollection result = base.InternalValidate(context);
			// Each child collection is validated only when it holds records, so an empty one is
			// never an error. This section records no error of its own, including for a null
			// CdaDocumentPathoanatomicAutopsy. Only child records can fail.
			if (CdaHistMaterialPathAutopsys.Count > 0) Validate(context, sicCdaHistMaterialPathAutopsys, result);
			if (CdaAddStudiesPathAutopsys.Count > 0) Validate(context, sicCdaAddStudiesPathAutopsys, result);
			if (CdaHistResultPathAutopsys.Count > 0) Validate(context, sicCdaHistResultPathAutopsys, result);
			if (CdaAddHistResultPathAutopsys.Count > 0) Validate(context, sicCdaAddHistResultPathAutopsys, result);
			// Child errors and base errors come back together in result. A failed check never
			// throws here.
			return result;
		}
		#endregion
		#endregion
		
		#region Поля доступа для шагов пути
		///<summary>
		/// атрибут для доступа к данным из подчиненных выражений
		///</summary>
		public static readonly StepString siaCdaSectionAutopsyPathAutopsyID = new StepString("CdaSectionAutopsyPathAutopsyID");
		
		///<summary>
		/// ссылка для доступа к подчиненным выражениям
		///</summary>
		public static readonly StepString sipCdaDocumentPathoanatomicAutopsy = new StepString("CdaDocumentPathoanatomicAutopsy");
		
		///<summary>
		/// Изучение исторического материала
		///</summary>
		public static readonly StepString sicCdaHistMaterialPathAutopsys = new StepString("CdaHistMaterialPathAutopsys");
		
		///<summary>
		/// Проведение дополнительных исследований
		///</summary>
		public static readonly StepString sicCdaAddStudiesPathAutopsys = new StepString("CdaAddStudiesPathAutopsys");
		
		///<summary>
		/// Результаты гистологического исследования биоптата
		///</summary>
		public static readonly StepString sicCdaHistResultPathAutopsys = new StepString("CdaHistResultPathAutopsys");
		
		///<summary>
		/// Результаты дополнительных гистологических исследований
		///</summary>
		public static readonly StepString sicCdaAddHistResultPathAutopsys = new StepString("CdaAddHistResultPathAutopsys");
		#endregion
	}
}
