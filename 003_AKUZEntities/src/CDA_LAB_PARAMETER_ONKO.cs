/*
 * Defines a lab-parameter entity whose data lives in named fields held by the AKUZDataObject base.
 * Each typed property looks up its field by a string constant and casts it. Reference properties
 * read and write the field's Value, and the analyser children are exposed as a ChildList. The
 * static GetInstance overloads create or load instances, either through a supplied Apartment or
 * through BaseObject when none is given. During validation, GetRequiredAttributes nests the
 * analyser entity's required paths under the child-list path, and InternalValidate checks those
 * children only when the list is not empty.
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
	/// Лабораторный параметр
	/// </summary>
	[Serializable]
	public class CDA_LAB_PARAMETER_ONKO : AKUZDataObject
	{
		/// <summary>
		/// Field keys: a-prefixed names are read as typed field objects, p-prefixed names as single
		/// referenced entities through Value, and the c-prefixed name as a child list. Every
		/// property below finds its field by one of these strings, so changing a constant changes
		/// which field that property reads.
		/// </summary>
		public const string aCdaLabParameterOnkoID = "CdaLabParameterOnkoID";
		public const string aLabRuntime = "LabRuntime";
		public const string aQuantity = "Quantity";
		public const string aRefIntLow = "RefIntLow";
		public const string aRefIntHigh = "RefIntHigh";
		public const string aRefIntDesc = "RefIntDesc";
		public const string pCdaReslabOnkoChild = "CdaReslabOnkoChild";
		public const string pEhrRusS0JLHGTLBJ = "EhrRusS0JLHGTLBJ";
		public const string pEhrRusS0JLHGTLBJref = "EhrRusS0JLHGTLBJref";
		public const string pEhrRusTtn3rj4bcg = "EhrRusTtn3rj4bcg";
		public const string cCdaLabParameterAnalysers = "CdaLabParameterAnalysers";
		public const string ObjectDescription = "Лабораторный параметр";
		
		/// <summary>
		/// Entity name used by both GetInstance overloads; the public constructor passes the same
		/// text as a literal, so the two must be kept identical.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_LAB_PARAMETER_ONKO";
		
		public CDA_LAB_PARAMETER_ONKO() : base("AKUZ.CDA_LAB_PARAMETER_ONKO") {}
		
		protected CDA_LAB_PARAMETER_ONKO(string DataName) : base(DataName) {}
		/// <summary>
		/// Framework-facing constructors: one builds from a description, an apartment and a
		/// primary-key value, and the SerializationInfo/StreamingContext form is the one runtime
		/// serialization calls for this [Serializable] class.
		/// </summary>
		protected CDA_LAB_PARAMETER_ONKO(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue){}
		protected CDA_LAB_PARAMETER_ONKO(SerializationInfo info, StreamingContext context) : base(info, context) {} 
		
		/// <summary>
		/// Both factory overrides return this concrete class rather than a base type; one forwards
		/// description, apartment and key, the other reuses the current DataName.
		/// </summary>
		override protected BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{ 
			return new CDA_LAB_PARAMETER_ONKO(od, apartment, pkValue);
		}
		
		override protected BaseObject KernelGetObject()
		{
			return new CDA_LAB_PARAMETER_ONKO(DataName);
		}
		
		public PriteTra.Common.Fields.GuidField CdaLabParameterOnkoID
		{
			get
			{
				return (PriteTra.Common.Fields.GuidField)Fields[aCdaLabParameterOnkoID];
			}
		}
		
		public PriteTra.Common.Fields.DateTimeField LabRuntime
		{
			get
			{
				return (PriteTra.Common.Fields.DateTimeField)Fields[aLabRuntime];
			}
		}
		
		public PriteTra.Common.Fields.IntField Quantity
		{
			get
			{
				return (PriteTra.Common.Fields.IntField)Fields[aQuantity];
			}
		}
		
		public PriteTra.Common.Fields.IntField RefIntLow
		{
			get
			{
				return (PriteTra.Common.Fields.IntField)Fields[aRefIntLow];
			}
		}
		
		public PriteTra.Common.Fields.IntField RefIntHigh
		{
			get
			{
				return (PriteTra.Common.Fields.IntField)Fields[aRefIntHigh];
			}
		}
		
		public PriteTra.Common.Fields.StringField RefIntDesc
		{
			get
			{
				return (PriteTra.Common.Fields.StringField)Fields[aRefIntDesc];
			}
		}
		
		/// <summary>
		/// The setter stores the entity object in the field's Value, and the getter casts it back,
		/// so null reads as null, while a stored object of any other type throws
		/// InvalidCastException on read.
		/// </summary>
		public AKUZ.Entities.CDA_RESLAB_ONKO_CHILD CdaReslabOnkoChild
		{
			get
			{
				return (AKUZ.Entities.CDA_RESLAB_ONKO_CHILD)Fields[pCdaReslabOnkoChild].Value;
			}
			set
			{
				Fields[pCdaReslabOnkoChild].Value = value;
			}
		}
		
		/// <summary>
		/// Holds the same entity type as EhrRusS0JLHGTLBJref below, but the two properties are
		/// backed by different fields and are not interchangeable.
		/// </summary>
		public EHR.Entities.EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJ
		{
			get
			{
				return (EHR.Entities.EHR_RUS_S0JLHGTLBJ)Fields[pEhrRusS0JLHGTLBJ].Value;
			}
			set
			{
				Fields[pEhrRusS0JLHGTLBJ].Value = value;
			}
		}
		
		public EHR.Entities.EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJref
		{
			get
			{
				return (EHR.Entities.EHR_RUS_S0JLHGTLBJ)Fields[pEhrRusS0JLHGTLBJref].Value;
			}
			set
			{
				Fields[pEhrRusS0JLHGTLBJref].Value = value;
			}
		}
		
		public EHR.Entities.EHR_RUS_TTN3RJ4BCG EhrRusTtn3rj4bcg
		{
			get
			{
				return (EHR.Entities.EHR_RUS_TTN3RJ4BCG)Fields[pEhrRusTtn3rj4bcg].Value;
			}
			set
			{
				Fields[pEhrRusTtn3rj4bcg].Value = value;
			}
		}
		
		/// <summary>
		/// Child collection; InternalValidate checks its count before validating the children.
		/// </summary>
		public PriteTra.Common.Collections.ChildList CdaLabParameterAnalysers
		{
			get
			{
				return (PriteTra.Common.Collections.ChildList)Fields[cCdaLabParameterAnalysers];
			}
		}
		
		/// <summary>
		/// isNew defaults to true; with a null apartment the call goes to the static
		/// BaseObject.GetInstance, otherwise to that apartment, and either result is cast to this
		/// class.
		/// </summary>
		static public new CDA_LAB_PARAMETER_ONKO GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_LAB_PARAMETER_ONKO)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_LAB_PARAMETER_ONKO)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Primary-key lookup that follows the same branch: the apartment when one is supplied,
		/// BaseObject otherwise.
		/// </summary>
		static public new CDA_LAB_PARAMETER_ONKO GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_LAB_PARAMETER_ONKO)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_LAB_PARAMETER_ONKO)apartment.GetInstance(_Entity, primaryKey);
		}
		
		/// <summary>
		/// Path tokens that mirror the key constants; sic-prefixed ones name child collections in
		/// required-attribute paths and in the Validate call.
		/// </summary>
		public new static readonly StepString siaCdaLabParameterOnkoID = new StepString("CdaLabParameterOnkoID");
		public new static readonly StepString siaLabRuntime = new StepString("LabRuntime");
		public new static readonly StepString siaQuantity = new StepString("Quantity");
		public new static readonly StepString siaRefIntLow = new StepString("RefIntLow");
		public new static readonly StepString siaRefIntHigh = new StepString("RefIntHigh");
		public new static readonly StepString siaRefIntDesc = new StepString("RefIntDesc");
		public new static readonly StepString sipCdaReslabOnkoChild = new StepString("CdaReslabOnkoChild");
		public new static readonly StepString sipEhrRusS0JLHGTLBJ = new StepString("EhrRusS0JLHGTLBJ");
		public new static readonly StepString sipEhrRusS0JLHGTLBJref = new StepString("EhrRusS0JLHGTLBJref");
		public new static readonly StepString sipEhrRusTtn3rj4bcg = new StepString("EhrRusTtn3rj4bcg");
		public new static readonly StepString sicCdaLabParameterAnalysers = new StepString("CdaLabParameterAnalysers");
		
		/// <summary>
		/// Starts from the base result; only a ValidationContext adds the analyser entity's
		/// required attributes, nested under the child-list path, and any other context gets the
		/// base paths unchanged.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection result = base.GetRequiredAttributes(context);
			
			if (context is ValidationContext)
			{
				result.GetCollection(sicCdaLabParameterAnalysers).Add(GetRequiredAttributes("AKUZ.CDA_LAB_PARAMETER_ANALYSER", context));
			}
			
			return result;
		}
		
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection result = base.InternalValidate(context);
			
			// Base validation runs first and its errors are kept; an empty analyser list skips the
			// child Validate call entirely.
			if (CdaLabParameterAnalysers.Count > 0)
				Validate(context, sicCdaLabParameterAnalysers, result);
			return result;
		}

	}
}
