/*
 * Maps a vital-parameters section of a CDA_ONKO_CONSULTATION_PROTOCOL_V4 parent onto the inherited
 * Fields store. It holds a child list of arterial-pressure vital-parameter records. Accessors,
 * required-attribute collection and validation share the field-name constants and their StepString
 * paths. GetInstance creates or loads instances either globally or inside an Apartment. The child
 * list is optional: only a non-empty list is validated, and this class adds no check on the parent
 * link.
 */
namespace AKUZ.Entities
{
	using System;
	using System.Runtime.Serialization;
	using PriteTra;
	using PriteTra.Common;
	using PriteTra.Expression;
	using PriteTra.Common.Fields;
	using PriteTra.Common.Collections;
	using PriteTra.Description;

	[Serializable]
	public class CDA_SECTION_VITAL_PARAMETERS_REC : AKUZDataObject
	{
		#region Описание

		/// <summary>
		/// Keys for the Fields indexer; the properties and StepString paths below depend on them
		/// matching the stored field names.
		/// </summary>
		public const string aCdaSectionVitalParametersRecID = "CdaSectionVitalParametersRecID";
		public const string pCdaOnkoConsultationProtocolV4 = "CdaOnkoConsultationProtocolV4";
		public const string cCdaVitalParamsArterialPressures = "CdaVitalParamsArterialPressures";

		/// <summary>
		/// Reusable path objects; the child path is the only one used by the methods below.
		/// </summary>
		public static readonly StepString siaCdaSectionVitalParametersRecID = new StepString(aCdaSectionVitalParametersRecID);
		public static readonly StepString sipCdaOnkoConsultationProtocolV4 = new StepString(pCdaOnkoConsultationProtocolV4);
		public static readonly StepString sicCdaVitalParamsArterialPressures = new StepString(cCdaVitalParamsArterialPressures);

		#region Сущность

		public const string ObjectDescription = "Витальные параметры";
        /// <summary>
        /// Entity name used by the public constructor and both GetInstance overloads.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SECTION_VITAL_PARAMETERS_REC";

		#endregion
		#endregion

		#region Конструкторы

		public CDA_SECTION_VITAL_PARAMETERS_REC() : base("AKUZ.CDA_SECTION_VITAL_PARAMETERS_REC")
		{
		}

		/// <summary>
		/// Используется для создания производного объекта
		/// </summary>
		protected CDA_SECTION_VITAL_PARAMETERS_REC(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Used by the KernelGetObject override that receives a description, apartment and key.
		/// </summary>
		protected CDA_SECTION_VITAL_PARAMETERS_REC(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

		/// <summary>
		/// Deserialization constructor; all state handling stays in the base.
		/// </summary>
		protected CDA_SECTION_VITAL_PARAMETERS_REC(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_VITAL_PARAMETERS_REC(od, apartment, pkValue);
		}

		/// <summary>
		/// The new instance takes this object's DataName, so a derived entity name is kept.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_VITAL_PARAMETERS_REC(DataName);
		}

		#endregion

		#region Атрибуты

		
		/// <summary>
		/// Returns the GuidField object itself; the cast throws if another field type is stored.
		/// </summary>
		public GuidField CdaSectionVitalParametersRecID
		{
			get { return (GuidField)Fields[aCdaSectionVitalParametersRecID]; }
		}
		
		#endregion

		#region Связи

		/// <summary>
		/// Null when unset; a value of another type fails the cast in the getter.
		/// </summary>
		public CDA_ONKO_CONSULTATION_PROTOCOL_V4 CdaOnkoConsultationProtocolV4
		{
			get	{ return (CDA_ONKO_CONSULTATION_PROTOCOL_V4)Fields[pCdaOnkoConsultationProtocolV4].Value; }
			set { Fields[pCdaOnkoConsultationProtocolV4].Value = value; }
		}

		/// <summary>
		/// Optional; an empty list raises no error in this class.
		/// </summary>
		public ChildList CdaVitalParamsArterialPressures { get { return (ChildList) Fields[cCdaVitalParamsArterialPressures]; } }
		
		#endregion

		#region Методы

		/// <summary>
		/// With no apartment the static base lookup is used, otherwise the apartment's; the result
		/// is cast to this class.
		/// </summary>
		public static CDA_SECTION_VITAL_PARAMETERS_REC GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SECTION_VITAL_PARAMETERS_REC)GetInstance(_Entity, isNew);
			else
				return (CDA_SECTION_VITAL_PARAMETERS_REC)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Fetches by primary key through the same routing.
		/// </summary>
		public static CDA_SECTION_VITAL_PARAMETERS_REC GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SECTION_VITAL_PARAMETERS_REC)GetInstance(_Entity, primaryKey);
			else
				return (CDA_SECTION_VITAL_PARAMETERS_REC)apartment.GetInstance(_Entity, primaryKey);
		}

		/// <summary>
		/// Only a ValidationContext extends the base list; the parent link path is not added.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection rc = base.GetRequiredAttributes(context);

			if (context is ValidationContext)
			{
				// Nests the required paths of AKUZ.CDA_VITAL_PARAMS_ARTERIAL_PRESSURE under the
				// child collection path.
				rc.GetCollection(sicCdaVitalParamsArterialPressures).Add(GetRequiredAttributes("AKUZ.CDA_VITAL_PARAMS_ARTERIAL_PRESSURE", context));
			}

			return rc;
		}
	
		#endregion

		/// <summary>
		/// Base errors are gathered first, and the child check appends to them.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection ve = base.InternalValidate(context);

			// With three records, all are validated through the base Validate under the child
			// path; with none, nothing is checked.
			if (CdaVitalParamsArterialPressures.Count > 0) { Validate(context, sicCdaVitalParamsArterialPressures, ve); }
			
			return ve;
		}
	}
}
//==============================
// aCdaSectionVitalParametersRecID   CdaSectionVitalParametersRecID
// pCdaOnkoConsultationProtocolV4    CdaOnkoConsultationProtocolV4
// cCdaVitalParamsArterialPressures  CdaVitalParamsArterialPressures
