using System;
using System.IO;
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
using Path = PriteTra.Expression.Path;

namespace AKUZ.Entities {
	/// <summary>
	/// Секция Результаты патолого-анатомического вскрытия
	/// </summary>
	[Serializable()]
	public class CDA_SECTION_AUTOPSYRESINFO_PATH_AUTOPSY : AKUZDataObject {
		#region Атрибуты
		///<summary>
		///Сопоставление клинического и патолого-анатомического диагнозов
		///</summary>
		public const string aDiagnosisComparison = "DiagnosisComparison";
		
		
		///<summary>
		///Дефекты оказания медицинской помощи
		///</summary>
		public const string aMedCareDefects = "MedCareDefects";
		
		
		///<summary>
		///Патолого-анатомическое заключение о причинах смерти
		///</summary>
		public const string aDeathCause = "DeathCause";
		
		
		///<summary>
		///Клинико-патологоанатомический эпикриз
		///</summary>
		public const string aClinicPathanatEpicris = "ClinicPathanatEpicris";
		
		
		///<summary>
		/// идентификатор
		///</summary>
		public const string aCdaSectionAutopsyresinfoPathAutopsyID = "CdaSectionAutopsyresinfoPathAutopsyID";
		
		#endregion
		
		
		#region Исходящие ссылки
		///<summary>
		/// Наименование документа Патолого-анатомическое вскрытие
		///</summary>
		public const string pCdaDocumentPathoanatomicAutopsy = "CdaDocumentPathoanatomicAutopsy";
		
		#endregion
		
		#region Инвертированные ссылки
		///<summary>
		/// Код диагноз, установленный при патолого-анатомическом исследовании
		///</summary>
		public const string lCdaPathanatdgnChild = "CdaPathanatdgnChild";
		
		#endregion
		
		#region Имена классов
		///<summary>
		/// Описание объекта
		///</summary>
		public const string ObjectDescription = "Заключение по результатам патолого-анатомического вскрытия";
		
		
		///<summary>
		/// Имя класса в модели данных
		///</summary>
		public const string _Entity = "AKUZ.CDA_SECTION_AUTOPSYRESINFO_PATH_AUTOPSY";
		#endregion
		
		#region Конструкторы класса
		/// <summary>
		/// Создает экземпляр класса CDA_SECTION_AUTOPSYRESINFO_PATH_AUTOPSY.
		/// </summary>
		public CDA_SECTION_AUTOPSYRESINFO_PATH_AUTOPSY() : base(_Entity) {
		}
		
		/// <summary>
		/// Создает экземпляр класса CDA_SECTION_AUTOPSYRESINFO_PATH_AUTOPSY с именем описателя объекта.
		/// </summary>
		protected CDA_SECTION_AUTOPSYRESINFO_PATH_AUTOPSY(string DataName) : base(DataName) {
		}
		
		/// <summary>
		/// Создает экземпляр класса CDA_SECTION_AUTOPSYRESINFO_PATH_AUTOPSY.
		/// </summary>
		protected CDA_SECTION_AUTOPSYRESINFO_PATH_AUTOPSY(IObjectDescription od, Apartment apartment, Object pkValue) : base(od, apartment, pkValue) {
		}
		
		/// <summary>
		/// Создает копию объекта класса CDA_SECTION_AUTOPSYRESINFO_PATH_AUTOPSY.
		/// </summary>
		protected CDA_SECTION_AUTOPSYRESINFO_PATH_AUTOPSY(SerializationInfo info, StreamingContext context) : base(info, context) {
		}
		
		/// <summary>
		/// Factory hooks hard-code this exact class. A derived class must override both to get
		/// instances of its own type from these paths.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue) {
			return new CDA_SECTION_AUTOPSYRESINFO_PATH_AUTOPSY (od, apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject() {
			return new CDA_SECTION_AUTOPSYRESINFO_PATH_AUTOPSY (DataName);
		}
		#endregion
		
		#region Свойства доступа к атрибутам
		///<summary>
		///Сопоставление клинического и патолого-анатомического диагнозов
		///</summary>
		public StringField DiagnosisComparison {
			// The text fields get no defaults. This class does not override Initialize, so a new
			// section starts with whatever the base sets.
			get { return (StringField)Fields[aDiagnosisComparison]; }
		}
		
		///<summary>
		///Дефекты оказания медицинской помощи
		///</summary>
		public StringField MedCareDefects {
			get { return (StringField)Fields[aMedCareDefects]; }
		}
		
		///<summary>
		///Патолого-анатомическое заключение о причинах смерти
		///</summary>
		public StringField DeathCause {
			get { return (StringField)Fields[aDeathCause]; }
		}
		
		///<summary>
		///Клинико-патологоанатомический эпикриз
		///</summary>
		public StringField ClinicPathanatEpicris {
			get { return (StringField)Fields[aClinicPathanatEpicris]; }
		}
		
		///<summary>
		/// идентификатор
		///</summary>
		public GuidField CdaSectionAutopsyresinfoPathAutopsyID {
			get { return (GuidField)Fields[aCdaSectionAutopsyresinfoPathAutopsyID]; }
		}
		#endregion
		
		
		#region Свойства доступа к ссылочным полям и полям ссылкам
		///<summary>
		/// Наименование документа Патолого-анатомическое вскрытие
		///</summary>
		public CDA_DOCUMENT_PATHOANATOMIC_AUTOPSY CdaDocumentPathoanatomicAutopsy { 
			// Outgoing link to the autopsy document. Unlike CdaPathanatdgnChild, a null value here
			// raises no error in InternalValidate.
			get { return (CDA_DOCUMENT_PATHOANATOMIC_AUTOPSY)Fields[pCdaDocumentPathoanatomicAutopsy].Value; }
			set { Fields[pCdaDocumentPathoanatomicAutopsy].Value = value;}
		}
		#endregion
		
		#region Свойства доступа к инвертированным ссылкам
		///<summary>
		/// Код диагноз, установленный при патолого-анатомическом исследовании
		///</summary>
		public CDA_PATHANATDGN_CHILD CdaPathanatdgnChild { 
			// Inverted link: the referencing record is a CDA_PATHANATDGN_CHILD. The getter returns
			// null when none is linked, which is the case InternalValidate reports.
			get { return (CDA_PATHANATDGN_CHILD)Fields[lCdaPathanatdgnChild].Value; }
			set { Fields[lCdaPathanatdgnChild].Value = value;}
		}
		#endregion
		
		#region Методы
		/// <summary>
		/// Возвращает экземпляр класса CDA_SECTION_AUTOPSYRESINFO_PATH_AUTOPSY.
		/// </summary>
		/// <param name="isNew"></param>
		/// <param name="apartment"></param>
		/// <returns></returns>
		public static CDA_SECTION_AUTOPSYRESINFO_PATH_AUTOPSY GetInstance(bool isNew=true, Apartment apartment=null) {
			// Without an apartment, the static base factory is used; otherwise the given apartment
			// creates or fetches the object. The explicit cast throws InvalidCastException if the
			// result is of another type.
			if (apartment == null) {
				return (CDA_SECTION_AUTOPSYRESINFO_PATH_AUTOPSY) GetInstance(_Entity, isNew);
			}
			return (CDA_SECTION_AUTOPSYRESINFO_PATH_AUTOPSY)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Возвращает экземпляр класса CDA_SECTION_AUTOPSYRESINFO_PATH_AUTOPSY.
		/// </summary>
		/// <param name="primaryKey"></param>
		/// <param name="apartment"></param>
		/// <returns></returns>
		public static CDA_SECTION_AUTOPSYRESINFO_PATH_AUTOPSY GetInstance(Object primaryKey, Apartment apartment=null) {
			// Looks the object up by primary key, in the given apartment when one is passed. The
			// same cast rule applies.
			if (apartment == null) {
				return (CDA_SECTION_AUTOPSYRESINFO_PATH_AUTOPSY) BaseObject.GetInstance(_Entity, primaryKey);
			}
			return (CDA_SECTION_AUTOPSYRESINFO_PATH_AUTOPSY)apartment.GetInstance(_Entity, primaryKey);
		}
		
		#region Для обработки
		/// <summary>
		/// Обработка иерархии связанных объектов 
		/// </summary>
		/// <param name="context">Контекст обработки</param>
		/// <returns>Возвращает результат обработки.</returns>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context) {
			// Other contexts get only the base paths. The inverted-link path is added only for
			// validation.
			PathsCollection result = base.GetRequiredAttributes(context);
			if (context is ValidationContext) {
				// A two-step path runs from this section through the inverted link
				// CdaPathanatdgnChild into that object's CdaPathanatdgnMainPathAutopsys
				// collection. It is added only in a validation context, the same context in which
				// InternalValidate requires that link.
				result.Add(new Path(new ILexem[] { silCdaPathanatdgnChild , CDA_PATHANATDGN_CHILD.sicCdaPathanatdgnMainPathAutopsys }));
			}
			return result;
		}

		/// <summary>
		/// Обработка объекта
		/// </summary>
		/// <param name="context">Контекст проверки</param>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context) {
			ValidateErrorsCollection result = base.InternalValidate(context);
			// The inverted link to CDA_PATHANATDGN_CHILD is mandatory. When it is null,
			// "Обязательное поле" is recorded against silCdaPathanatdgnChild and validation
			// continues; nothing is thrown. The outgoing document link gets no such check here.
			if (CdaPathanatdgnChild == null){
				result[this, silCdaPathanatdgnChild] = "Обязательное поле";
			}
			return result;
		}
		#endregion
		#endregion
		
		#region Поля доступа для шагов пути
		///<summary>
		/// атрибут для доступа к данным из подчиненных выражений
		///</summary>
		public static readonly StepString siaDiagnosisComparison = new StepString("DiagnosisComparison");
		
		///<summary>
		/// атрибут для доступа к данным из подчиненных выражений
		///</summary>
		public static readonly StepString siaMedCareDefects = new StepString("MedCareDefects");
		
		///<summary>
		/// атрибут для доступа к данным из подчиненных выражений
		///</summary>
		public static readonly StepString siaDeathCause = new StepString("DeathCause");
		
		///<summary>
		/// атрибут для доступа к данным из подчиненных выражений
		///</summary>
		public static readonly StepString siaClinicPathanatEpicris = new StepString("ClinicPathanatEpicris");
		
		///<summary>
		/// атрибут для доступа к данным из подчиненных выражений
		///</summary>
		public static readonly StepString siaCdaSectionAutopsyresinfoPathAutopsyID = new StepString("CdaSectionAutopsyresinfoPathAutopsyID");
		
		///<summary>
		/// ссылка для доступа к подчиненным выражениям
		///</summary>
		public static readonly StepString sipCdaDocumentPathoanatomicAutopsy = new StepString("CdaDocumentPathoanatomicAutopsy");
		
		///<summary>
		/// ссылка для доступа к подчиненным выражениям
		///</summary>
		public static readonly StepString silCdaPathanatdgnChild = new StepString("CdaPathanatdgnChild");
		#endregion
	}
}
