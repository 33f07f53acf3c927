using System;
using System.Linq;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using VCLib.SDProcessing;
using EHR.Entities;
using STOR.Entities;
using FIAS.Entities;
using SELSARIA.Entities;
using VMP.Entities;
using PHARM.Entities;
using OBSC.Entities;

///
///	CDA_ONKO_REFERENCE_DOC.cs - объект, описывающий связанный документ.
///

namespace AKUZ.Entities {
	/// <summary>
	/// A document linked from the reference-documents section. It carries its own ID, creation time
	/// and an EHR reference, plus an optional list of service links.
	/// </summary>
	[Serializable]
	public class CDA_ONKO_REFERENCE_DOC : AKUZDataObject {
		#region Attributes
		/// <summary>
		/// Attribute names are keys into Fields and the source of the sia* steps used as error keys
		/// in InternalValidate.
		/// </summary>
		public const string aCdaOnkoReferenceDocID = "CdaOnkoReferenceDocID";
		public const string aReferenceDocID = "ReferenceDocID";
		public const string aCreationDateTime = "CreationDateTime";
		#endregion //Attributes

		#region Parents
		/// <summary>
		/// Parent names. The section parent must be set before validation, because InternalValidate
		/// reads through it.
		/// </summary>
		public const string pEhrRusNjatrjirhq = "EhrRusNjatrjirhq";
		public const string pCdaOnkoSectionReferenceDocs = "CdaOnkoSectionReferenceDocs";
		#endregion //Parents

		#region Collections
		public const string cCdaOnkoReferenceDocServiceLinks = "CdaOnkoReferenceDocServiceLinks";
		#endregion //Collections

		#region ObjectDescription
		public const string ObjectDescription = "Связанный документ";
		#endregion //ObjectDescription

		#region ClassName
		/// <summary>
		/// Строковая константа с именем данного класса.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_ONKO_REFERENCE_DOC";
		#endregion //Name

		#region CDA_ONKO_REFERENCE_DOC()
		/// <summary>
		/// Конструктор класса. Создает пустой объект.
		/// </summary>
		public CDA_ONKO_REFERENCE_DOC() : base("AKUZ.CDA_ONKO_REFERENCE_DOC") {
		}
		#endregion //CDA_ONKO_REFERENCE_DOC

		#region CDA_ONKO_REFERENCE_DOC(DataName)
		/// <summary>
		/// Конструктор производных классов
		/// </summary>
		protected CDA_ONKO_REFERENCE_DOC(string DataName) : base(DataName) {
		}
		#endregion // CDA_ONKO_REFERENCE_DOC(DataName)

		#region Конструктор объекта, извлекаемого из БД
		/// <summary>
		/// Конструктор объекта, извлекаемого из БД
		/// </summary>
		/// <param name="od">Дескриптор объекта</param>
		/// <param name="apartment">Среда данных (класс InstanceCache), в которой размещается создаваемый объект</param>
		/// <param name="pkValue">Значение первичного ключа класса, заданного дескриптором</param>
		protected CDA_ONKO_REFERENCE_DOC(IObjectDescription od, Apartment apartment, object pkValue) : base (od, apartment, pkValue) {
		}
		#endregion //инстанцирующий конструктор


		#region Конструктор для сериализации
		/// <summary>
		///  конструктор для сериализации
		/// </summary>
		protected CDA_ONKO_REFERENCE_DOC(SerializationInfo info, StreamingContext context) : base(info, context) {
		}
		#endregion //конструктор

		#region KernelGetObject(3) - фабрика
		/// <summary>
		/// Factory for objects loaded from storage. It must return this type, because GetInstance
		/// casts the result.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
			return new CDA_ONKO_REFERENCE_DOC(od, apartment, pkValue);
		}
		#endregion //KernelGetObject

		#region KernelGetObject() - фабрика
		/// <summary>
		/// Creates an empty object that keeps the current DataName.
		/// </summary>
		protected override BaseObject KernelGetObject() {
			return new CDA_ONKO_REFERENCE_DOC(this.DataName);
		}
		#endregion //KernelGetObject


		#region CdaOnkoReferenceDocID
		public GuidField CdaOnkoReferenceDocID {
			get { 
				return (GuidField)Fields[aCdaOnkoReferenceDocID];
			} 
		}
		#endregion //CdaOnkoReferenceDocID
		#region ReferenceDocID
		public StringField ReferenceDocID {
			get { 
				return (StringField)Fields[aReferenceDocID];
			} 
		}
		#endregion //ReferenceDocID
		#region CreationDateTime
		public DateTimeField CreationDateTime {
			get { 
				return (DateTimeField)Fields[aCreationDateTime];
			} 
		}
		#endregion //CreationDateTime

		#region Parent fields
		/// <summary>
		/// This link is required only when the parent section has a CdaDocumentOnkoVmpTalon (see
		/// InternalValidate).
		/// </summary>
		public EHR.Entities.EHR_RUS_NJATRJIRHQ EhrRusNjatrjirhq {
			get { 
				return (EHR.Entities.EHR_RUS_NJATRJIRHQ)(Fields[pEhrRusNjatrjirhq]).Value; 
			}
			set { 
				Fields[pEhrRusNjatrjirhq].Value = value; 
			} 
		}
		public CDA_ONKO_SECTION_REFERENCE_DOCS CdaOnkoSectionReferenceDocs {
			get { 
				return (CDA_ONKO_SECTION_REFERENCE_DOCS)(Fields[pCdaOnkoSectionReferenceDocs]).Value; 
			}
			set { 
				Fields[pCdaOnkoSectionReferenceDocs].Value = value; 
			} 
		}
		#endregion //Parent fields

		#region CdaOnkoReferenceDocServiceLinks - 
		public ChildList CdaOnkoReferenceDocServiceLinks {
			get { 
				return (ChildList)(Fields[cCdaOnkoReferenceDocServiceLinks]);
			} 
		}
		#endregion //CdaOnkoReferenceDocServiceLinks

		#region GetInstance - получить экземпляр класса CDA_ONKO_REFERENCE_DOC
		/// <summary>
		/// Получить экземпляр класса <see cref="CDA_ONKO_REFERENCE_DOC"/>
		/// </summary>
		/// <param name="isNew">Если true (по умолчанию), создает новый объект и размещает его в фабрике объетов, даже если в базе есть неудаленный объект с таким же ключом.
		/// Если false, возвращает существующий объект с заданным значением ключа</param>
		/// <param name="apartment">Размещение/пространство. Если не указано, устанавливается по умолчанию, равным domain.DefaultApartment.</param>
		/// <returns>Объект типа <see cref="CDA_ONKO_REFERENCE_DOC"/>.</returns>
		public static CDA_ONKO_REFERENCE_DOC GetInstance(bool isNew = true, Apartment apartment = null) {
			// A null apartment falls back to the static base overload and the default apartment.
			if (apartment == null)
				return (CDA_ONKO_REFERENCE_DOC)GetInstance(_Entity, isNew);
			return (CDA_ONKO_REFERENCE_DOC)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Получить экземпляр класса <see cref="CDA_ONKO_REFERENCE_DOC"/> для заданного значения первичного ключа
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа</param>
		/// <param name="apartment">Размещение/пространство. Если не указано, устанавливается по умолчанию, равным domain.DefaultApartment.</param>
		/// <returns>Объект типа <see cref="CDA_ONKO_REFERENCE_DOC"/>.</returns>
		public static CDA_ONKO_REFERENCE_DOC GetInstance(object primaryKey, Apartment apartment = null) {
			if (apartment == null)
				return (CDA_ONKO_REFERENCE_DOC)GetInstance(_Entity, primaryKey);
			return (CDA_ONKO_REFERENCE_DOC)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion //GetInstance


		#region GetRequiredAttributes
		/// <summary>
		/// Only the service-link paths are added here. ReferenceDocID, EhrRusNjatrjirhq and
		/// CreationDateTime are not listed, because whether they are required depends on the parent
		/// section and is decided in InternalValidate.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context) {
			// GetRequiredAttributes
			PathsCollection paths = base.GetRequiredAttributes(context);
			
			// Добавляю свои атрибуты в зависимости от контекста вызова
			if (context is ValidationContext) {
				paths.GetCollection(sicCdaOnkoReferenceDocServiceLinks).Add(GetRequiredAttributes(CDA_ONKO_REFERENCE_DOC_SERVICE_LINK._Entity, context));
			}
			
			// Возвращаю
			return paths;
		}
		#endregion //GetRequiredAttributes
		
		#region InternalValidate
		/// <summary>
		/// Service links are optional, and each present one is validated. The three document fields
		/// become required only under a parent that has a talon.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context) {
			var errors = base.InternalValidate(context);
			// The foreach casts each item. An item of another type throws InvalidCastException.
			foreach (CDA_ONKO_REFERENCE_DOC_SERVICE_LINK obj in(CdaOnkoReferenceDocServiceLinks)) {
				errors.Join(obj.Validate(context));
			}
			// The parent section must be set. If it is null, this line throws
			// NullReferenceException instead of reporting a validation error.
			if (CdaOnkoSectionReferenceDocs.CdaDocumentOnkoVmpTalon != null) {
				// Each missing value gets its own error, so all gaps are reported in one pass. For
				// example, with only CreationDateTime null, the result holds a single error, on
				// siaCreationDateTime.
				if (ReferenceDocID.IsEmpty || EhrRusNjatrjirhq == null || CreationDateTime.IsNull) {
					// An empty text value counts as missing here. The date is tested with IsNull,
					// and the parent link with a null reference.
					if (ReferenceDocID.IsEmpty) { errors[this, siaReferenceDocID] = "Обязательное поле"; }
					if (EhrRusNjatrjirhq == null) { errors[this, sipEhrRusNjatrjirhq] = "Обязательное поле"; }
					if (CreationDateTime.IsNull) { errors[this, siaCreationDateTime] = "Обязательное поле"; }
				}
			}
			return errors;
		}
		#endregion //InternalValidate

		#region FieldSteps
		/// <summary>
		/// Step strings for the attributes. siaReferenceDocID and siaCreationDateTime are the error
		/// keys used in InternalValidate.
		/// </summary>
		public static readonly StepString siaCdaOnkoReferenceDocID = new StepString(aCdaOnkoReferenceDocID);
		public static readonly StepString siaReferenceDocID = new StepString(aReferenceDocID);
		public static readonly StepString siaCreationDateTime = new StepString(aCreationDateTime);
		#endregion //FieldSteps

		#region ParentSteps
		/// <summary>
		/// sipEhrRusNjatrjirhq is the error key for a missing EHR reference when the parent section
		/// has a talon.
		/// </summary>
		public static readonly StepString sipEhrRusNjatrjirhq = new StepString(pEhrRusNjatrjirhq);
		public static readonly StepString sipCdaOnkoSectionReferenceDocs = new StepString(pCdaOnkoSectionReferenceDocs);
		#endregion //ParentSteps

		#region CollectionSteps
		public static readonly StepString sicCdaOnkoReferenceDocServiceLinks = new StepString(cCdaOnkoReferenceDocServiceLinks);
		#endregion //CollectionSteps
	} //CDA_ONKO_REFERENCE_DOC
} //PELVETEC.Entities
