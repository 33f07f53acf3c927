/*
 * Describes a surgical-interventions section that hangs off a
 * CDA_HOSPITAL_DISCHARGE_EPICRISIS_RENMEZO or a CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO
 * record and owns a list of operations. Properties read fields by name from the inherited Fields
 * collection. Typed instances come from GetInstance or from the KernelGetObject overrides. Under
 * validation the section needs at least one parent link, with the error reported on the maternity
 * link. Each operation in the list is checked against the rules of AKUZ.CDA_OPERATION_RENMEZO.
 */
using System; 
using System.Data.SqlTypes;
using PriteTra;
using PriteTra.Common; 
using PriteTra.Entities;
using PriteTra.Expression; 
using PriteTra.Description; 
using PriteTra.Common.Fields;
using PriteTra.Common.Collections; 
using System.Runtime.Serialization;

namespace AKUZ.Entities
{
	#region CDA_SECTION_SUR_RENMEZO

	/// <summary>
	/// Surgical-interventions section with no CdaNorviNex reference; its parent is one of two
	/// discharge epicrisis records.
	/// </summary>
	[Serializable]
	public class CDA_SECTION_SUR_RENMEZO : AKUZDataObject 
	{
		#region Имена полей
		
		/// <summary>
		/// GUID key of the section, exposed as a field wrapper.
		/// </summary>
		public const string aCdaSectionSurRenmezoID="CdaSectionSurRenmezoID";
        /// <summary>
        /// The two parent references are alternatives, and InternalValidate only requires that at
        /// least one of them is set.
        /// </summary>
        public const string pCdaHospitalDischargeEpicrisisRenmezo = "CdaHospitalDischargeEpicrisisRenmezo";
        /// <summary>
        /// The spelling Matherinity runs through the constant, property, step string and referenced
        /// class, so a rename must touch all of them.
        /// </summary>
        public const string pCdaMatherinityHospDischargeEpicrisisRenmezo = "CdaMatherinityHospDischargeEpicrisisRenmezo";
        /// <summary>
        /// Child list of operations; each item is held to the required paths of
        /// AKUZ.CDA_OPERATION_RENMEZO.
        /// </summary>
        public const string cCdaOperationAkeneos = "CdaOperationAkeneos";
		#endregion 
		#region Имена фабричных методов
		#endregion 
		#region Имена подчиненных объектов list-свойств
		#endregion 
		#region Имена смысловых сообщений

		#endregion
		#region Описание объекта

		public const string ObjectDescription =  "Хирургические вмешательства";

		#endregion

		#region Private private_fields
		#endregion
		
		#region Construction and Initialization

		/// <summary>
		/// Entity name used by the public constructor and both GetInstance overloads.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_SUR_RENMEZO";
		public CDA_SECTION_SUR_RENMEZO() : base(_Entity) {}
		protected CDA_SECTION_SUR_RENMEZO(string DataName) : base(DataName) {}
		#region unknown constructors
		protected CDA_SECTION_SUR_RENMEZO(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
	
		protected CDA_SECTION_SUR_RENMEZO(SerializationInfo info,StreamingContext context) : base(info,context) 
		{			
		}
		#endregion

		#region unknown KernelGetObject functions
		/// <summary>
		/// Lets the kernel construct this concrete type from a description, apartment and key.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_SUR_RENMEZO(od, apartment, pkValue);
		}

		/// <summary>
		/// Rebuilds under the current DataName, so an instance created under another entity name
		/// keeps that name.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_SUR_RENMEZO(DataName);
		}
		#endregion
		#endregion

		#region Properties

		public PriteTra.Common.Fields.GuidField CdaSectionSurRenmezoID{get{return (PriteTra.Common.Fields.GuidField)Fields[aCdaSectionSurRenmezoID];}}
        /// <summary>
        /// A null parent reads back as null; InternalValidate checks this link together with the
        /// maternity link.
        /// </summary>
        public AKUZ.Entities.CDA_HOSPITAL_DISCHARGE_EPICRISIS_RENMEZO CdaHospitalDischargeEpicrisisRenmezo { get { return (AKUZ.Entities.CDA_HOSPITAL_DISCHARGE_EPICRISIS_RENMEZO)Fields[pCdaHospitalDischargeEpicrisisRenmezo].Value; } set { Fields[pCdaHospitalDischargeEpicrisisRenmezo].Value = value; } }
        public AKUZ.Entities.CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO CdaMatherinityHospDischargeEpicrisisRenmezo { get { return (AKUZ.Entities.CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO)Fields[pCdaMatherinityHospDischargeEpicrisisRenmezo].Value; } set { Fields[pCdaMatherinityHospDischargeEpicrisisRenmezo].Value = value; } }
        public PriteTra.Common.Collections.ChildList CdaOperationAkeneos { get { return (PriteTra.Common.Collections.ChildList)Fields[cCdaOperationAkeneos]; } }
	
        /// <summary>
        /// Uses the apartment's factory when one is given, else the BaseObject factory, and casts
        /// the result to this class.
        /// </summary>
        static public CDA_SECTION_SUR_RENMEZO GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_SECTION_SUR_RENMEZO)BaseObject.GetInstance(_Entity, isNew);
            else
                return (CDA_SECTION_SUR_RENMEZO)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Same routing as above, but the lookup is by primary key.
        /// </summary>
        static public CDA_SECTION_SUR_RENMEZO GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_SECTION_SUR_RENMEZO)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (CDA_SECTION_SUR_RENMEZO)apartment.GetInstance(_Entity, primaryKey);
        }
		#endregion
		
		#region Поведение

		#region getting attribute Required and Hidden

		/// <summary>
		/// Under a ValidationContext, each operation item takes the required paths of
		/// AKUZ.CDA_OPERATION_RENMEZO. Both parent links are listed as required, although validation
		/// accepts either one alone.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection RequiredAttributes = base.GetRequiredAttributes(context);
			if(context is ValidationContext)
			{
			RequiredAttributes.GetCollection(sicCdaOperationAkeneos).Add(GetRequiredAttributes("AKUZ.CDA_OPERATION_RENMEZO", context));
			RequiredAttributes.Add(sipCdaHospitalDischargeEpicrisisRenmezo);
			RequiredAttributes.Add(sipCdaMatherinityHospDischargeEpicrisisRenmezo);
			}
			return RequiredAttributes;
		}
		#endregion 

		#region validation

		/// <summary>
		/// Base errors are kept, and the parent-link and item errors are added to that same
		/// collection.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection result=base.InternalValidate(context);

            // If both links are null, one error results, reported only on the maternity link. A
            // section with just the hospital link set, or with both links set, passes this check.
            if (CdaMatherinityHospDischargeEpicrisisRenmezo == null && CdaHospitalDischargeEpicrisisRenmezo == null)
				result[this,sipCdaMatherinityHospDischargeEpicrisisRenmezo]="Отсутствует привязка к документу";			
			// An empty operation list skips item validation entirely.
			if(CdaOperationAkeneos.Count>0)
				Validate(context, sicCdaOperationAkeneos, result);
			return result;
		}
#endregion 
		
		#endregion Поведение

		#region strongly typed strings
		#region similar strongly typed strings

		/// <summary>
		/// Step strings matching the constants; sipCdaMatherinityHospDischargeEpicrisisRenmezo also
		/// serves as the error key for a missing parent.
		/// </summary>
		public static readonly StepString siaCdaSectionSurRenmezoID = new StepString("CdaSectionSurRenmezoID");
        public static readonly StepString sipCdaHospitalDischargeEpicrisisRenmezo = new StepString("CdaHospitalDischargeEpicrisisRenmezo");
        public static readonly StepString sipCdaMatherinityHospDischargeEpicrisisRenmezo = new StepString("CdaMatherinityHospDischargeEpicrisisRenmezo");
        public static readonly StepString sicCdaOperationAkeneos = new StepString("CdaOperationAkeneos");
		#endregion similar strongly typed strings
		#endregion strongly typed strings

	}
	#endregion CDA_SECTION_SUR_RENMEZO
}
