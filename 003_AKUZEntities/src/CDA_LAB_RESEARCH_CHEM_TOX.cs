/*
 * Defines a lab-research record for the chemical-toxicological section. It holds an ID, a
 * research-method string, two entity references and a child list of lab parameters, all kept as
 * named fields of the AKUZDataObject base. GetInstance creates or loads records through a given
 * Apartment or through BaseObject. For validation, GetRequiredAttributes nests the parameter
 * entity's required paths under the child list, and InternalValidate checks the children only when
 * the list is not empty.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Common.Collections;
using System.Runtime.Serialization;

namespace AKUZ.Entities
{
	/// <summary>
	/// Лабораторное исследование
	/// </summary>
	[Serializable]
	public class CDA_LAB_RESEARCH_CHEM_TOX : AKUZDataObject
	{
		/// <summary>
		/// Keys for field lookup: a-prefixed names are typed fields, p-prefixed names are
		/// referenced entities read through Value, and the c-prefixed name is the child list.
		/// </summary>
		public const string aCdaLabResearchChemToxID = "CdaLabResearchChemToxID";
		public const string aResearchMethod = "ResearchMethod";
		public const string pEhrRus1hekpn5t7e = "EhrRus1hekpn5t7e";
		public const string pCdaSectionReslabChemTox = "CdaSectionReslabChemTox";
		public const string cCdaLabParameterChemToxs = "CdaLabParameterChemToxs";
		public const string ObjectDescription = "Лабораторное исследование";
		
		public const string _Entity = "AKUZ.CDA_LAB_RESEARCH_CHEM_TOX";
		
		public CDA_LAB_RESEARCH_CHEM_TOX() : base("AKUZ.CDA_LAB_RESEARCH_CHEM_TOX") {}
		
		protected CDA_LAB_RESEARCH_CHEM_TOX(string DataName) : base(DataName) {}
		protected CDA_LAB_RESEARCH_CHEM_TOX(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue){}
		protected CDA_LAB_RESEARCH_CHEM_TOX(SerializationInfo info, StreamingContext context) : base(info, context) {} 
		
		/// <summary>
		/// Both factory overrides return this concrete class, so objects the base creates on its
		/// behalf have the right type.
		/// </summary>
		override protected BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{ 
			return new CDA_LAB_RESEARCH_CHEM_TOX(od, apartment, pkValue);
		}
		
		override protected BaseObject KernelGetObject()
		{
			return new CDA_LAB_RESEARCH_CHEM_TOX(DataName);
		}
		
		public PriteTra.Common.Fields.GuidField CdaLabResearchChemToxID
		{
			get
			{
				return (PriteTra.Common.Fields.GuidField)Fields[aCdaLabResearchChemToxID];
			}
		}
		
		public PriteTra.Common.Fields.StringField ResearchMethod
		{
			get
			{
				return (PriteTra.Common.Fields.StringField)Fields[aResearchMethod];
			}
		}
		
		/// <summary>
		/// The setter stores the object in the field's Value and the getter casts it back; null
		/// passes through, while a stored object of another type fails the cast.
		/// </summary>
		public EHR.Entities.EHR_RUS_1HEKPN5T7E EhrRus1hekpn5t7e
		{
			get
			{
				return (EHR.Entities.EHR_RUS_1HEKPN5T7E)Fields[pEhrRus1hekpn5t7e].Value;
			}
			set
			{
				Fields[pEhrRus1hekpn5t7e].Value = value;
			}
		}
		
		/// <summary>
		/// Reference to the section entity, backed by its own field.
		/// </summary>
		public AKUZ.Entities.CDA_SECTION_RESLAB_CHEM_TOX CdaSectionReslabChemTox
		{
			get
			{
				return (AKUZ.Entities.CDA_SECTION_RESLAB_CHEM_TOX)Fields[pCdaSectionReslabChemTox].Value;
			}
			set
			{
				Fields[pCdaSectionReslabChemTox].Value = value;
			}
		}
		
		/// <summary>
		/// Parameter children; InternalValidate validates them only when the count is above zero.
		/// </summary>
		public PriteTra.Common.Collections.ChildList CdaLabParameterChemToxs
		{
			get
			{
				return (PriteTra.Common.Collections.ChildList)Fields[cCdaLabParameterChemToxs];
			}
		}
		
		/// <summary>
		/// isNew defaults to true; a null apartment sends the call to BaseObject.GetInstance,
		/// otherwise to that apartment.
		/// </summary>
		static public new CDA_LAB_RESEARCH_CHEM_TOX GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_LAB_RESEARCH_CHEM_TOX)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_LAB_RESEARCH_CHEM_TOX)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Primary-key lookup through the same apartment-or-BaseObject choice.
		/// </summary>
		static public new CDA_LAB_RESEARCH_CHEM_TOX GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_LAB_RESEARCH_CHEM_TOX)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_LAB_RESEARCH_CHEM_TOX)apartment.GetInstance(_Entity, primaryKey);
		}
		
		/// <summary>
		/// Path tokens mirroring the key constants, used to address fields and child lists in paths
		/// and validation.
		/// </summary>
		public new static readonly StepString siaCdaLabResearchChemToxID = new StepString("CdaLabResearchChemToxID");
		public new static readonly StepString siaResearchMethod = new StepString("ResearchMethod");
		public new static readonly StepString sipEhrRus1hekpn5t7e = new StepString("EhrRus1hekpn5t7e");
		public new static readonly StepString sipCdaSectionReslabChemTox = new StepString("CdaSectionReslabChemTox");
		public new static readonly StepString sicCdaLabParameterChemToxs = new StepString("CdaLabParameterChemToxs");
		
		/// <summary>
		/// Only a ValidationContext adds the parameter entity's required attributes under the child
		/// path; this class itself adds no required fields of its own.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection result = base.GetRequiredAttributes(context);
			
			if (context is ValidationContext)
			{
				result.GetCollection(sicCdaLabParameterChemToxs).Add(GetRequiredAttributes("AKUZ.CDA_LAB_PARAMETER_CHEM_TOX", context));
			}
			
			return result;
		}
		
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection result = base.InternalValidate(context);
			
			// The base result is returned with any child errors added; an empty child list skips
			// Validate.
			if (CdaLabParameterChemToxs.Count > 0)
				Validate(context, sicCdaLabParameterChemToxs, result);
			return result;
		}

	}
}
