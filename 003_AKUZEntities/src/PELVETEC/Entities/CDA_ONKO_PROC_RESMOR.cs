/*
 * Defines a persistent data object for morphological examination results, built on AKUZDataObject.
 * Every value lives in the inherited Fields collection, keyed by the string constants declared
 * here. Typed properties cast those entries, parent properties read and write a linked object
 * through the field's Value, and two ChildList properties expose the child collections. Static
 * GetInstance methods take instances from a given Apartment or the inherited default, and the
 * KernelGetObject overrides let the base class build this concrete type. Validation pairs
 * GetRequiredAttributes, which adds both child entities' paths in a ValidationContext, with
 * InternalValidate, which requires both collections to be non-empty and validates each child.
 */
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
///	CDA_ONKO_PROC_RESMOR.cs - объект, описывающий результаты морфологических исследований.
///

namespace AKUZ.Entities {
	/// <summary>
	/// Serializable; the SerializationInfo constructor only forwards to the base, so whatever the
	/// base class writes is the whole serialized state.
	/// </summary>
	[Serializable]
	public class CDA_ONKO_PROC_RESMOR : AKUZDataObject {
		#region Attributes
		/// <summary>
		/// Attribute keys into Fields; each string also feeds a sia step below, so changing a value
		/// here changes both the lookup key and the validation path.
		/// </summary>
		public const string aCdaOnkoProcResmorID = "CdaOnkoProcResmorID";
		public const string aMorphExaminationType = "MorphExaminationType";
		public const string aMorphExaminationDateTime = "MorphExaminationDateTime";
		public const string aResearchDocumentLink = "ResearchDocumentLink";
		public const string aResults = "Results";
		#endregion //Attributes

		#region Parents
		/// <summary>
		/// Parent link keys, read and written as Fields entries whose Value holds the linked
		/// object.
		/// </summary>
		public const string pCdaOnkoSectionProc = "CdaOnkoSectionProc";
		public const string pEhrRusUunfhrvblk = "EhrRusUunfhrvblk";
		#endregion //Parents

		#region Collections
		/// <summary>
		/// Child collection keys; the matching properties cast these entries to ChildList, and
		/// InternalValidate treats both collections as required.
		/// </summary>
		public const string cCdaOnkoResmorPostLinks = "CdaOnkoResmorPostLinks";
		public const string cCdaOnkoResmorServiceLinks = "CdaOnkoResmorServiceLinks";
		#endregion //Collections

		#region ObjectDescription
		public const string ObjectDescription = "Результаты морфологических исследований";
		#endregion //ObjectDescription

		#region ClassName
		/// <summary>
		/// Строковая константа с именем данного класса.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_ONKO_PROC_RESMOR";
		#endregion //Name

		#region CDA_ONKO_PROC_RESMOR()
		/// <summary>
		/// Конструктор класса. Создает пустой объект.
		/// </summary>
		public CDA_ONKO_PROC_RESMOR() : base("AKUZ.CDA_ONKO_PROC_RESMOR") {
		}
		#endregion //CDA_ONKO_PROC_RESMOR

		#region CDA_ONKO_PROC_RESMOR(DataName)
		/// <summary>
		/// Конструктор производных классов
		/// </summary>
		protected CDA_ONKO_PROC_RESMOR(string DataName) : base(DataName) {
		}
		#endregion // CDA_ONKO_PROC_RESMOR(DataName)

		#region Конструктор объекта, извлекаемого из БД
		/// <summary>
		/// Конструктор объекта, извлекаемого из БД
		/// </summary>
		/// <param name="od">Дескриптор объекта</param>
		/// <param name="apartment">Среда данных (класс InstanceCache), в которой размещается создаваемый объект</param>
		/// <param name="pkValue">Значение первичного ключа класса, заданного дескриптором</param>
		protected CDA_ONKO_PROC_RESMOR(IObjectDescription od, Apartment apartment, object pkValue) : base (od, apartment, pkValue) {
		}
		#endregion //инстанцирующий конструктор


		#region Конструктор для сериализации
		/// <summary>
		///  конструктор для сериализации
		/// </summary>
		protected CDA_ONKO_PROC_RESMOR(SerializationInfo info, StreamingContext context) : base(info, context) {
		}
		#endregion //конструктор

		#region KernelGetObject(3) - фабрика
		/// <summary>
		/// Factory override that returns this concrete type for a descriptor, apartment and key, so
		/// objects the base class creates pass the casts in GetInstance.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
			return new CDA_ONKO_PROC_RESMOR(od, apartment, pkValue);
		}
		#endregion //KernelGetObject

		#region KernelGetObject() - фабрика
		protected override BaseObject KernelGetObject() {
			// Passes this instance's DataName rather than the literal entity name, so an object
			// built through the protected DataName constructor yields new objects with that same
			// data name.
			return new CDA_ONKO_PROC_RESMOR(this.DataName);
		}
		#endregion //KernelGetObject


		#region CdaOnkoProcResmorID
		/// <summary>
		/// Each typed accessor casts the Fields entry for its key; an entry of a different field
		/// type makes the cast throw InvalidCastException.
		/// </summary>
		public GuidField CdaOnkoProcResmorID {
			get { 
				return (GuidField)Fields[aCdaOnkoProcResmorID];
			} 
		}
		#endregion //CdaOnkoProcResmorID
		#region MorphExaminationType
		public StringField MorphExaminationType {
			get { 
				return (StringField)Fields[aMorphExaminationType];
			} 
		}
		#endregion //MorphExaminationType
		#region MorphExaminationDateTime
		public DateTimeField MorphExaminationDateTime {
			get { 
				return (DateTimeField)Fields[aMorphExaminationDateTime];
			} 
		}
		#endregion //MorphExaminationDateTime
		#region ResearchDocumentLink
		public StringField ResearchDocumentLink {
			get { 
				return (StringField)Fields[aResearchDocumentLink];
			} 
		}
		#endregion //ResearchDocumentLink
		#region Results
		public StringField Results {
			get { 
				return (StringField)Fields[aResults];
			} 
		}
		#endregion //Results

		#region Parent fields
		/// <summary>
		/// The getter casts the field's Value, so an unset link (null Value) reads as null; the
		/// setter stores the object back into the same field.
		/// </summary>
		public CDA_ONKO_SECTION_PROC CdaOnkoSectionProc {
			get { 
				return (CDA_ONKO_SECTION_PROC)(Fields[pCdaOnkoSectionProc]).Value; 
			}
			set { 
				Fields[pCdaOnkoSectionProc].Value = value; 
			} 
		}
		public EHR.Entities.EHR_RUS_UUNFHRVBLK EhrRusUunfhrvblk {
			get { 
				return (EHR.Entities.EHR_RUS_UUNFHRVBLK)(Fields[pEhrRusUunfhrvblk]).Value; 
			}
			set { 
				Fields[pEhrRusUunfhrvblk].Value = value; 
			} 
		}
		#endregion //Parent fields

		#region CdaOnkoResmorPostLinks - 
		/// <summary>
		/// Returns the Fields entry itself cast to ChildList, not its Value; InternalValidate
		/// counts and iterates it.
		/// </summary>
		public ChildList CdaOnkoResmorPostLinks {
			get { 
				return (ChildList)(Fields[cCdaOnkoResmorPostLinks]);
			} 
		}
		#endregion //CdaOnkoResmorPostLinks
		#region CdaOnkoResmorServiceLinks - 
		public ChildList CdaOnkoResmorServiceLinks {
			get { 
				return (ChildList)(Fields[cCdaOnkoResmorServiceLinks]);
			} 
		}
		#endregion //CdaOnkoResmorServiceLinks

		#region GetInstance - получить экземпляр класса CDA_ONKO_PROC_RESMOR
		/// <summary>
		/// Получить экземпляр класса <see cref="CDA_ONKO_PROC_RESMOR"/>
		/// </summary>
		/// <param name="isNew">Если true (по умолчанию), создает новый объект и размещает его в фабрике объетов, даже если в базе есть неудаленный объект с таким же ключом.
		/// Если false, возвращает существующий объект с заданным значением ключа</param>
		/// <param name="apartment">Размещение/пространство. Если не указано, устанавливается по умолчанию, равным domain.DefaultApartment.</param>
		/// <returns>Объект типа <see cref="CDA_ONKO_PROC_RESMOR"/>.</returns>
		public static CDA_ONKO_PROC_RESMOR GetInstance(bool isNew = true, Apartment apartment = null) {
			// With no apartment, falls back to the inherited static GetInstance keyed by _Entity;
			// either way the result is cast to this type.
			if (apartment == null)
				return (CDA_ONKO_PROC_RESMOR)GetInstance(_Entity, isNew);
			return (CDA_ONKO_PROC_RESMOR)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Получить экземпляр класса <see cref="CDA_ONKO_PROC_RESMOR"/> для заданного значения первичного ключа
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа</param>
		/// <param name="apartment">Размещение/пространство. Если не указано, устанавливается по умолчанию, равным domain.DefaultApartment.</param>
		/// <returns>Объект типа <see cref="CDA_ONKO_PROC_RESMOR"/>.</returns>
		public static CDA_ONKO_PROC_RESMOR GetInstance(object primaryKey, Apartment apartment = null) {
			// Same apartment choice as above, but the lookup uses the primary key instead of the
			// isNew flag.
			if (apartment == null)
				return (CDA_ONKO_PROC_RESMOR)GetInstance(_Entity, primaryKey);
			return (CDA_ONKO_PROC_RESMOR)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion //GetInstance


		#region GetRequiredAttributes
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context) {
			// GetRequiredAttributes
			PathsCollection paths = base.GetRequiredAttributes(context);
			
			// Добавляю свои атрибуты в зависимости от контекста вызова
			if (context is ValidationContext) {
				// Only in a ValidationContext, nests each child entity's required attributes under
				// its collection step, matching the two collections InternalValidate walks; other
				// contexts get the base paths unchanged.
				paths.GetCollection(sicCdaOnkoResmorPostLinks).Add(GetRequiredAttributes(CDA_ONKO_RESMOR_POST_LINK._Entity, context));
				paths.GetCollection(sicCdaOnkoResmorServiceLinks).Add(GetRequiredAttributes(CDA_ONKO_RESMOR_SERVICE_LINK._Entity, context));
			}
			
			// Возвращаю
			return paths;
		}
		#endregion //GetRequiredAttributes
		
		#region InternalValidate
		/// <summary>
		/// Adds to the collection returned by the base, so the result carries this object's errors
		/// and all of its children's errors.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context) {
			var errors = base.InternalValidate(context);
			// An empty collection is reported once, keyed by this object and the collection step,
			// and no children are validated. For example, 0 post links and 2 service links give
			// one required-field error plus the two joined service-link results.
			if (CdaOnkoResmorPostLinks.Count == 0) {
				errors[this, sicCdaOnkoResmorPostLinks] = "Обязательное поле";
			} else {
				// foreach casts each element to the link type, so an element of any other type
				// throws InvalidCastException.
				foreach (CDA_ONKO_RESMOR_POST_LINK obj in(CdaOnkoResmorPostLinks)) {
					errors.Join(obj.Validate(context));
				}
			}
			if (CdaOnkoResmorServiceLinks.Count == 0) {
				errors[this, sicCdaOnkoResmorServiceLinks] = "Обязательное поле";
			} else {
				foreach (CDA_ONKO_RESMOR_SERVICE_LINK obj in(CdaOnkoResmorServiceLinks)) {
					errors.Join(obj.Validate(context));
				}
			}
			return errors;
		}
		#endregion //InternalValidate

		#region FieldSteps
		/// <summary>
		/// Static steps made once from the attribute names; the sic steps below serve as path keys
		/// in GetRequiredAttributes and as error keys in InternalValidate.
		/// </summary>
		public static readonly StepString siaCdaOnkoProcResmorID = new StepString(aCdaOnkoProcResmorID);
		public static readonly StepString siaMorphExaminationType = new StepString(aMorphExaminationType);
		public static readonly StepString siaMorphExaminationDateTime = new StepString(aMorphExaminationDateTime);
		public static readonly StepString siaResearchDocumentLink = new StepString(aResearchDocumentLink);
		public static readonly StepString siaResults = new StepString(aResults);
		#endregion //FieldSteps

		#region ParentSteps
		public static readonly StepString sipCdaOnkoSectionProc = new StepString(pCdaOnkoSectionProc);
		public static readonly StepString sipEhrRusUunfhrvblk = new StepString(pEhrRusUunfhrvblk);
		#endregion //ParentSteps

		#region CollectionSteps
		public static readonly StepString sicCdaOnkoResmorPostLinks = new StepString(cCdaOnkoResmorPostLinks);
		public static readonly StepString sicCdaOnkoResmorServiceLinks = new StepString(cCdaOnkoResmorServiceLinks);
		#endregion //CollectionSteps
	} //CDA_ONKO_PROC_RESMOR
} //PELVETEC.Entities
