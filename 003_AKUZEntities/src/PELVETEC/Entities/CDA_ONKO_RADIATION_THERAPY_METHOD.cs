/*
 * Defines a persistent data object for a radiation treatment method, built on AKUZDataObject, with
 * its values held in the inherited Fields collection under the string keys declared here. Eight
 * attributes are exposed as typed field wrappers, seven parent links as read/write properties over
 * a field's Value, and one collection of complication links as a ChildList. GetInstance takes
 * instances from a given Apartment or the inherited default, and the KernelGetObject overrides let
 * the base class construct this concrete type. In a ValidationContext, GetRequiredAttributes adds
 * the complication link's required paths, and InternalValidate validates each link; an empty
 * collection raises no error of its own.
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
///	CDA_ONKO_RADIATION_THERAPY_METHOD.cs - объект, описывающий лучевое лечение.
///

namespace AKUZ.Entities {
	/// <summary>
	/// Serializable; the SerializationInfo constructor only forwards to the base, so whatever the
	/// base class writes is the whole serialized state.
	/// </summary>
	[Serializable]
	public class CDA_ONKO_RADIATION_THERAPY_METHOD : AKUZDataObject {
		#region Attributes
		/// <summary>
		/// Attribute keys into Fields; each string also feeds a sia step below, so changing a value
		/// here moves both the lookup and the path.
		/// </summary>
		public const string aCdaOnkoRadiationTherapyTemplateCycleID = "CdaOnkoRadiationTherapyTemplateCycleID";
		public const string aMedicalOrganisationID = "MedicalOrganisationID";
		public const string aTherapyBeginDateTime = "TherapyBeginDateTime";
		public const string aTherapyEndDateTime = "TherapyEndDateTime";
		/// <summary>
		/// IrradiationFields, RadiationTherapyDuration and both dose attributes are exposed as
		/// StringField, so this class checks no numeric range or unit on them.
		/// </summary>
		public const string aIrradiationFields = "IrradiationFields";
		public const string aRadiationTherapyDuration = "RadiationTherapyDuration";
		public const string aTotalTumorDose = "TotalTumorDose";
		public const string aTotalMetastasisDose = "TotalMetastasisDose";
		#endregion //Attributes

		#region Parents
		/// <summary>
		/// Parent link keys: the first six are typed as EHR entities in the properties below, and
		/// the last as a CDA_ONKO_SUM_RADIATION_THERAPY object.
		/// </summary>
		public const string pEhrRusTrd365 = "EhrRusTrd365";
		public const string pEhrRusMrd365 = "EhrRusMrd365";
		public const string pEhrRusMtr365 = "EhrRusMtr365";
		public const string pEhrRusRdm365 = "EhrRusRdm365";
		public const string pEhrRusTrt365 = "EhrRusTrt365";
        public const string pEhrRusC42001 = "EhrRusC42001";
		public const string pCdaOnkoSumRadiationTherapy = "CdaOnkoSumRadiationTherapy";
		#endregion //Parents

		#region Collections
		/// <summary>
		/// Key of the complication-link collection; GetRequiredAttributes and InternalValidate both
		/// reach it through the matching sic step.
		/// </summary>
		public const string cCdaOnkoRadiationTherapyComplicationLinks = "CdaOnkoRadiationTherapyComplicationLinks";
		#endregion //Collections

		#region ObjectDescription
		public const string ObjectDescription = "Описание лучевого метода лечения";
		#endregion //ObjectDescription

		#region ClassName
		/// <summary>
		/// Строковая константа с именем данного класса.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_ONKO_RADIATION_THERAPY_METHOD";
		#endregion //Name

		#region CDA_ONKO_RADIATION_THERAPY_METHOD()
		/// <summary>
		/// Конструктор класса. Создает пустой объект.
		/// </summary>
		public CDA_ONKO_RADIATION_THERAPY_METHOD() : base("AKUZ.CDA_ONKO_RADIATION_THERAPY_METHOD") {
		}
		#endregion //CDA_ONKO_RADIATION_THERAPY_METHOD

		#region CDA_ONKO_RADIATION_THERAPY_METHOD(DataName)
		/// <summary>
		/// Конструктор производных классов
		/// </summary>
		protected CDA_ONKO_RADIATION_THERAPY_METHOD(string DataName) : base(DataName) {
		}
		#endregion // CDA_ONKO_RADIATION_THERAPY_METHOD(DataName)

		#region Конструктор объекта, извлекаемого из БД
		/// <summary>
		/// Конструктор объекта, извлекаемого из БД
		/// </summary>
		/// <param name="od">Дескриптор объекта</param>
		/// <param name="apartment">Среда данных (класс InstanceCache), в которой размещается создаваемый объект</param>
		/// <param name="pkValue">Значение первичного ключа класса, заданного дескриптором</param>
		protected CDA_ONKO_RADIATION_THERAPY_METHOD(IObjectDescription od, Apartment apartment, object pkValue) : base (od, apartment, pkValue) {
		}
		#endregion //инстанцирующий конструктор


		#region Конструктор для сериализации
		/// <summary>
		///  конструктор для сериализации
		/// </summary>
		protected CDA_ONKO_RADIATION_THERAPY_METHOD(SerializationInfo info, StreamingContext context) : base(info, context) {
		}
		#endregion //конструктор

		#region KernelGetObject(3) - фабрика
		/// <summary>
		/// Factory override that returns this concrete type for a descriptor, apartment and key, so
		/// objects the base class creates pass the casts in GetInstance.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
			return new CDA_ONKO_RADIATION_THERAPY_METHOD(od, apartment, pkValue);
		}
		#endregion //KernelGetObject

		#region KernelGetObject() - фабрика
		/// <summary>
		/// Passes this instance's DataName rather than the literal entity name, so an object built
		/// through the protected DataName constructor yields new objects with that same data name.
		/// </summary>
		protected override BaseObject KernelGetObject() {
			return new CDA_ONKO_RADIATION_THERAPY_METHOD(this.DataName);
		}
		#endregion //KernelGetObject


		#region CdaOnkoRadiationTherapyTemplateCycleID
		/// <summary>
		/// The template cycle ID is a GuidField and MedicalOrganisationID is a StringField; each
		/// accessor casts the Fields entry and throws InvalidCastException if the entry is of
		/// another type.
		/// </summary>
		public GuidField CdaOnkoRadiationTherapyTemplateCycleID {
			get { 
				return (GuidField)Fields[aCdaOnkoRadiationTherapyTemplateCycleID];
			} 
		}
		#endregion //CdaOnkoRadiationTherapyTemplateCycleID
		#region MedicalOrganisationID
		public StringField MedicalOrganisationID {
			get { 
				return (StringField)Fields[aMedicalOrganisationID];
			} 
		}
		#endregion //MedicalOrganisationID
		#region TherapyBeginDateTime
		/// <summary>
		/// Begin and end are separate DateTimeFields, read and written independently through
		/// Fields.
		/// </summary>
		public DateTimeField TherapyBeginDateTime {
			get { 
				return (DateTimeField)Fields[aTherapyBeginDateTime];
			} 
		}
		#endregion //TherapyBeginDateTime
		#region TherapyEndDateTime
		public DateTimeField TherapyEndDateTime {
			get { 
				return (DateTimeField)Fields[aTherapyEndDateTime];
			} 
		}
		#endregion //TherapyEndDateTime
		#region IrradiationFields
		public StringField IrradiationFields {
			get { 
				return (StringField)Fields[aIrradiationFields];
			} 
		}
		#endregion //IrradiationFields
		#region RadiationTherapyDuration
		public StringField RadiationTherapyDuration {
			get { 
				return (StringField)Fields[aRadiationTherapyDuration];
			} 
		}
		#endregion //RadiationTherapyDuration
		#region TotalTumorDose
		public StringField TotalTumorDose {
			get { 
				return (StringField)Fields[aTotalTumorDose];
			} 
		}
		#endregion //TotalTumorDose
		#region TotalMetastasisDose
		public StringField TotalMetastasisDose {
			get { 
				return (StringField)Fields[aTotalMetastasisDose];
			} 
		}
		#endregion //TotalMetastasisDose

		#region Parent fields
		/// <summary>
		/// Each parent getter casts the field's Value to the EHR type, so an unset link (null
		/// Value) reads as null; each setter writes the object back into the same field.
		/// </summary>
		public EHR.Entities.EHR_RUS_TRD365 EhrRusTrd365 {
			get { 
				return (EHR.Entities.EHR_RUS_TRD365)(Fields[pEhrRusTrd365]).Value; 
			}
			set { 
				Fields[pEhrRusTrd365].Value = value; 
			} 
		}
		public EHR.Entities.EHR_RUS_MRD365 EhrRusMrd365 {
			get { 
				return (EHR.Entities.EHR_RUS_MRD365)(Fields[pEhrRusMrd365]).Value; 
			}
			set { 
				Fields[pEhrRusMrd365].Value = value; 
			} 
		}
		public EHR.Entities.EHR_RUS_MTR365 EhrRusMtr365 {
			get { 
				return (EHR.Entities.EHR_RUS_MTR365)(Fields[pEhrRusMtr365]).Value; 
			}
			set { 
				Fields[pEhrRusMtr365].Value = value; 
			} 
		}
		public EHR.Entities.EHR_RUS_RDM365 EhrRusRdm365 {
			get { 
				return (EHR.Entities.EHR_RUS_RDM365)(Fields[pEhrRusRdm365]).Value; 
			}
			set { 
				Fields[pEhrRusRdm365].Value = value; 
			} 
		}
		public EHR.Entities.EHR_RUS_TRT365 EhrRusTrt365 {
			get { 
				return (EHR.Entities.EHR_RUS_TRT365)(Fields[pEhrRusTrt365]).Value; 
			}
			set { 
				Fields[pEhrRusTrt365].Value = value; 
			} 
		}
        public EHR.Entities.EHR_RUS_C42001 EhrRusC42001
        {
            get
            { 
                return (EHR.Entities.EHR_RUS_C42001)(Fields[pEhrRusC42001]).Value; 
            }
            set
            { 
                Fields[pEhrRusC42001].Value = value; 
            } 
        }
		/// <summary>
		/// Link to the CDA_ONKO_SUM_RADIATION_THERAPY object, read and set in the same way as the
		/// EHR parents.
		/// </summary>
		public CDA_ONKO_SUM_RADIATION_THERAPY CdaOnkoSumRadiationTherapy {
			get { 
				return (CDA_ONKO_SUM_RADIATION_THERAPY)(Fields[pCdaOnkoSumRadiationTherapy]).Value; 
			}
			set { 
				Fields[pCdaOnkoSumRadiationTherapy].Value = value; 
			} 
		}
		#endregion //Parent fields

		#region CdaOnkoRadiationTherapyComplicationLinks - 
		/// <summary>
		/// Returns the Fields entry itself as a ChildList; InternalValidate iterates it directly.
		/// </summary>
		public ChildList CdaOnkoRadiationTherapyComplicationLinks {
			get { 
				return (ChildList)(Fields[cCdaOnkoRadiationTherapyComplicationLinks]);
			} 
		}
		#endregion //CdaOnkoRadiationTherapyComplicationLinks

		#region GetInstance - получить экземпляр класса CDA_ONKO_RADIATION_THERAPY_METHOD
		/// <summary>
		/// Получить экземпляр класса <see cref="CDA_ONKO_RADIATION_THERAPY_METHOD"/>
		/// </summary>
		/// <param name="isNew">Если true (по умолчанию), создает новый объект и размещает его в фабрике объетов, даже если в базе есть неудаленный объект с таким же ключом.
		/// Если false, возвращает существующий объект с заданным значением ключа</param>
		/// <param name="apartment">Размещение/пространство. Если не указано, устанавливается по умолчанию, равным domain.DefaultApartment.</param>
		/// <returns>Объект типа <see cref="CDA_ONKO_RADIATION_THERAPY_METHOD"/>.</returns>
		public static CDA_ONKO_RADIATION_THERAPY_METHOD GetInstance(bool isNew = true, Apartment apartment = null) {
			// With no apartment, falls back to the inherited static GetInstance keyed by _Entity;
			// either way the result is cast to this type.
			if (apartment == null)
				return (CDA_ONKO_RADIATION_THERAPY_METHOD)GetInstance(_Entity, isNew);
			return (CDA_ONKO_RADIATION_THERAPY_METHOD)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Получить экземпляр класса <see cref="CDA_ONKO_RADIATION_THERAPY_METHOD"/> для заданного значения первичного ключа
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа</param>
		/// <param name="apartment">Размещение/пространство. Если не указано, устанавливается по умолчанию, равным domain.DefaultApartment.</param>
		/// <returns>Объект типа <see cref="CDA_ONKO_RADIATION_THERAPY_METHOD"/>.</returns>
		public static CDA_ONKO_RADIATION_THERAPY_METHOD GetInstance(object primaryKey, Apartment apartment = null) {
			// Same apartment choice as above, but the lookup uses the primary key instead of the
			// isNew flag.
			if (apartment == null)
				return (CDA_ONKO_RADIATION_THERAPY_METHOD)GetInstance(_Entity, primaryKey);
			return (CDA_ONKO_RADIATION_THERAPY_METHOD)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion //GetInstance


		#region GetRequiredAttributes
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context) {
			// GetRequiredAttributes
			PathsCollection paths = base.GetRequiredAttributes(context);
			
			// Добавляю свои атрибуты в зависимости от контекста вызова
			if (context is ValidationContext) {
				// Only a ValidationContext adds the complication link's required attributes,
				// nested under the collection step; any other context returns the base paths as
				// they are.
				paths.GetCollection(sicCdaOnkoRadiationTherapyComplicationLinks).Add(GetRequiredAttributes(CDA_ONKO_RADIATION_THERAPY_COMPLICATION_LINK._Entity, context));
			}
			
			// Возвращаю
			return paths;
		}
		#endregion //GetRequiredAttributes
		
		#region InternalValidate
		/// <summary>
		/// Collects the base errors first, then joins in each complication link's own validation
		/// result.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context) {
			var errors = base.InternalValidate(context);
			// Zero links adds nothing here. With 0 links the result is just the base errors; with
			// 3 links it is the base errors plus three joined results. foreach casts each element
			// to the link type, so an element of another type throws.
			foreach (CDA_ONKO_RADIATION_THERAPY_COMPLICATION_LINK obj in (CdaOnkoRadiationTherapyComplicationLinks)) {
				errors.Join(obj.Validate(context));
			}
			return errors;
		}
		#endregion //InternalValidate

		#region FieldSteps
		/// <summary>
		/// Static steps made once from the attribute names above; renaming an attribute constant
		/// also renames its step.
		/// </summary>
		public static readonly StepString siaCdaOnkoRadiationTherapyTemplateCycleID = new StepString(aCdaOnkoRadiationTherapyTemplateCycleID);
		public static readonly StepString siaMedicalOrganisationID = new StepString(aMedicalOrganisationID);
		public static readonly StepString siaTherapyBeginDateTime = new StepString(aTherapyBeginDateTime);
		public static readonly StepString siaTherapyEndDateTime = new StepString(aTherapyEndDateTime);
		public static readonly StepString siaIrradiationFields = new StepString(aIrradiationFields);
		public static readonly StepString siaRadiationTherapyDuration = new StepString(aRadiationTherapyDuration);
		public static readonly StepString siaTotalTumorDose = new StepString(aTotalTumorDose);
		public static readonly StepString siaTotalMetastasisDose = new StepString(aTotalMetastasisDose);
		#endregion //FieldSteps

		#region ParentSteps
		/// <summary>
		/// Parent steps for path building, one for each parent key declared above.
		/// </summary>
		public static readonly StepString sipEhrRusTrd365 = new StepString(pEhrRusTrd365);
		public static readonly StepString sipEhrRusMrd365 = new StepString(pEhrRusMrd365);
		public static readonly StepString sipEhrRusMtr365 = new StepString(pEhrRusMtr365);
		public static readonly StepString sipEhrRusRdm365 = new StepString(pEhrRusRdm365);
		public static readonly StepString sipEhrRusTrt365 = new StepString(pEhrRusTrt365);
        public static readonly StepString sipEhrRusC42001 = new StepString(pEhrRusC42001);
		public static readonly StepString sipCdaOnkoSumRadiationTherapy = new StepString(pCdaOnkoSumRadiationTherapy);
		#endregion //ParentSteps

		#region CollectionSteps
		/// <summary>
		/// The single collection step, used as the path key in GetRequiredAttributes; its value
		/// comes from the collection's Fields key.
		/// </summary>
		public static readonly StepString sicCdaOnkoRadiationTherapyComplicationLinks = new StepString(cCdaOnkoRadiationTherapyComplicationLinks);
		#endregion //CollectionSteps
	} //CDA_ONKO_RADIATION_THERAPY_METHOD
} //PELVETEC.Entities
