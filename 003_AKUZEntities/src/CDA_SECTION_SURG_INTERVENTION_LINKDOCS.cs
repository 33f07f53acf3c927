/*
 * Defines the linked-documents section: a Guid ID, a parent link to the surgical intervention
 * protocol, and a child list of link detail records. Unlike the pre-operative, diagnoses and
 * patient-information sections, it overrides neither GetRequiredAttributes nor InternalValidate,
 * so both come from the base class unchanged.
 */
namespace AKUZ.Entities
{
  using System;
  using PriteTra.Expression;
  using PriteTra.Common;
  using PriteTra.Common.Collections;
  using PriteTra.Common.Fields;
  using PriteTra.Description;
  using EHR.Entities;
  using PriteTra;
  
	/// <summary>
	/// Связанные документы
	/// </summary>
	[Serializable]
	public class CDA_SECTION_SURG_INTERVENTION_LINKDOCS: AKUZDataObject
	{
		/// <summary>
		/// ID
		/// </summary>
		public const string aCdaSectionSurgInterventionLinkdocsID = "CdaSectionSurgInterventionLinkdocsID";
		/// <summary>
		/// ОПППО
		/// </summary>
		public const string pCdaSurgInterventionProtocol = "CdaSurgInterventionProtocol";
		/// <summary>
		/// CDA_SURG_INTERVENTION_LINKDOCS_DETAIL
		/// </summary>
		public const string cCdaSurgInterventionLinkdocsDetails = "CdaSurgInterventionLinkdocsDetails";
		
		public const string ObjectDescription = "Связанные документы";
		/// <summary>
		/// The entity key is shared by the base constructor call and both GetInstance overloads.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_SURG_INTERVENTION_LINKDOCS";
		
		public CDA_SECTION_SURG_INTERVENTION_LINKDOCS()
			: base(_Entity)
		{
		}
		
		protected CDA_SECTION_SURG_INTERVENTION_LINKDOCS(string DataName)
			: base(DataName)
		{
		}
		
		protected CDA_SECTION_SURG_INTERVENTION_LINKDOCS(IObjectDescription od, Apartment apartment, object pkValue) :
		  base(od, apartment, pkValue)
		{
		}
		
#region "Serialization methods"
		protected CDA_SECTION_SURG_INTERVENTION_LINKDOCS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) :
		  base(info, context)
		{
		}
#endregion
		
		/// <summary>
		/// Creates a new instance of the CDA_SECTION_SURG_INTERVENTION_LINKDOCS type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_SURG_INTERVENTION_LINKDOCS(od, apartment, pkValue);
		}
		
    protected override BaseObject KernelGetObject()
    {
      // Builds the new instance with the current DataName rather than _Entity.
      return new CDA_SECTION_SURG_INTERVENTION_LINKDOCS(DataName);
    }
		
#region Атрибуты
		/// <summary>
		/// ID
		/// </summary>
		public GuidField CdaSectionSurgInterventionLinkdocsID
		{
			get{ return (GuidField)Fields[CDA_SECTION_SURG_INTERVENTION_LINKDOCS.aCdaSectionSurgInterventionLinkdocsID]; }
		}
#endregion
#region Ссылки
		/// <summary>
		/// ОПППО
		/// </summary>
		public CDA_SURG_INTERVENTION_PROTOCOL CdaSurgInterventionProtocol
		{
			get
			{
				// When the field's Value is null, the cast yields null, so an unlinked protocol
				// reads as null.
				return (CDA_SURG_INTERVENTION_PROTOCOL)Fields[CDA_SECTION_SURG_INTERVENTION_LINKDOCS.pCdaSurgInterventionProtocol].Value;
			}
			set
			{
				Fields[CDA_SECTION_SURG_INTERVENTION_LINKDOCS.pCdaSurgInterventionProtocol].Value = value;
			}
		}

		/// <summary>
		/// CDA_SURG_INTERVENTION_LINKDOCS_DETAIL
		/// </summary>
		public ChildList CdaSurgInterventionLinkdocsDetails
		{
			get
			{
				// The list field is cast directly rather than read through Value, as the reference
				// property above is.
				return (ChildList)Fields[cCdaSurgInterventionLinkdocsDetails];
			}
		}

		/// <summary>
		/// A null apartment uses the static BaseObject factory; otherwise the given apartment is
		/// asked. GetInstance() with no arguments binds to this overload.
		/// </summary>
		public static CDA_SECTION_SURG_INTERVENTION_LINKDOCS GetInstance(bool isNew = true, Apartment apartment = null)
		{
		  if(apartment == null)
 		    return (CDA_SECTION_SURG_INTERVENTION_LINKDOCS)BaseObject.GetInstance(_Entity, isNew);
		  return (CDA_SECTION_SURG_INTERVENTION_LINKDOCS)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Any non-bool key binds to this overload. The cast throws if the factory returns another
		/// type.
		/// </summary>
		public static CDA_SECTION_SURG_INTERVENTION_LINKDOCS GetInstance(object primaryKey, Apartment apartment = null)
		{
		  if(apartment == null)
 		    return (CDA_SECTION_SURG_INTERVENTION_LINKDOCS)BaseObject.GetInstance(_Entity, primaryKey);
		  return (CDA_SECTION_SURG_INTERVENTION_LINKDOCS)apartment.GetInstance(_Entity, primaryKey);
		}
#endregion
		
#region QueryPathes
#region Attributes
		/// <summary>
		/// Each step's text matches its constant. The protocol step below has the same text as the
		/// protocol step of the pre-operative and patient-information sections.
		/// </summary>
		public static readonly StepString siaCdaSectionSurgInterventionLinkdocsID = new StepString("CdaSectionSurgInterventionLinkdocsID");
#endregion


#region HierarchyLinks
		public static readonly StepString sipCdaSurgInterventionProtocol = new StepString("CdaSurgInterventionProtocol");
#endregion
		
#region Lookups
		public static readonly StepString sicCdaSurgInterventionLinkdocsDetails = new StepString("CdaSurgInterventionLinkdocsDetails");
#endregion
#endregion
	}
}
