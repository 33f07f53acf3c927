/*
 * Extends the sample-info entity CDA_SAMPLE_INFO_KAS_RENMEZO with its own entity name, keeping its
 * fields and rules and layering extra keys, properties and a check on top. Required paths and
 * validation both call the base implementation first and then append, so the base paths and errors
 * are preserved. The constructors forward to the base, with the parameterless one passing this
 * class's entity name. The KernelGetObject overrides make framework-created objects of this class.
 */
using System;
using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;

namespace AKUZ.Entities
{
	/// <summary>
	/// Sample details built on CDA_SAMPLE_INFO_KAS_RENMEZO. It adds a description plus the
	/// specimens-section and sample-description links, and applies the same conditional barcode
	/// rule as CDA_STUDY_SAMPLE_INFO_RENMEZO.
	/// </summary>
	[Serializable]
	public class CDA_STUDY_SAMPLE_INFO_RENMEZO_NEW : CDA_SAMPLE_INFO_KAS_RENMEZO
	{
		/// <summary>
		/// These new constants hide any same-named members of the base class; referring to them
		/// through the base type name gives the base's members instead.
		/// </summary>
		public new const string aDescription = "Description";
		public new const string pCdaSectionSpecimensRenmezo = "CdaSectionSpecimensRenmezo";
		public new const string pCdaSampleDescRenmezo = "CdaSampleDescRenmezo";
		public new const string ObjectDescription = "Информация об образце исследования";
		public new const string _Entity = "AKUZ.CDA_STUDY_SAMPLE_INFO_RENMEZO_NEW";
		/// <summary>
		/// Passing this class's _Entity to the base string constructor makes the data name
		/// AKUZ.CDA_STUDY_SAMPLE_INFO_RENMEZO_NEW rather than the base entity's name.
		/// </summary>
		public CDA_STUDY_SAMPLE_INFO_RENMEZO_NEW() : base(_Entity)
		{
		}
		 
		protected CDA_STUDY_SAMPLE_INFO_RENMEZO_NEW(string DataName) : base(DataName)
		{
		}
			
		protected CDA_STUDY_SAMPLE_INFO_RENMEZO_NEW(IObjectDescription od, Apartment apartment, Object pkValue) : base(od, apartment, pkValue)
		{
		}
		
		protected CDA_STUDY_SAMPLE_INFO_RENMEZO_NEW(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}
		
		/// <summary>
		/// Without these overrides, objects built by the framework would have the base class's
		/// type, and the casts in GetInstance would fail.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_STUDY_SAMPLE_INFO_RENMEZO_NEW(od, apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject()
		{
			return new CDA_STUDY_SAMPLE_INFO_RENMEZO_NEW(DataName);
		}
		
		public StringField Description
		{
			get { return (StringField)Fields[aDescription]; }
		}
		
		public CDA_SECTION_SPECIMENS_RENMEZO CdaSectionSpecimensRenmezo
		{
			get { return (CDA_SECTION_SPECIMENS_RENMEZO)Fields[pCdaSectionSpecimensRenmezo].Value; }
			set { Fields[pCdaSectionSpecimensRenmezo].Value = value; }
		}
		
		public CDA_SAMPLE_DESC_RENMEZO CdaSampleDescRenmezo
		{
			get { return (CDA_SAMPLE_DESC_RENMEZO)Fields[pCdaSampleDescRenmezo].Value; }
			set { Fields[pCdaSampleDescRenmezo].Value = value; }
		}
		
		new public static CDA_STUDY_SAMPLE_INFO_RENMEZO_NEW GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_STUDY_SAMPLE_INFO_RENMEZO_NEW)BaseObject.GetInstance(CDA_STUDY_SAMPLE_INFO_RENMEZO_NEW._Entity, isNew);
			else
				return (CDA_STUDY_SAMPLE_INFO_RENMEZO_NEW)apartment.GetInstance(CDA_STUDY_SAMPLE_INFO_RENMEZO_NEW._Entity, isNew);
		}

		new public static CDA_STUDY_SAMPLE_INFO_RENMEZO_NEW GetInstance(Object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_STUDY_SAMPLE_INFO_RENMEZO_NEW)BaseObject.GetInstance(CDA_STUDY_SAMPLE_INFO_RENMEZO_NEW._Entity, primaryKey);
			else
				return (CDA_STUDY_SAMPLE_INFO_RENMEZO_NEW)apartment.GetInstance(CDA_STUDY_SAMPLE_INFO_RENMEZO_NEW._Entity, primaryKey);
		}
		
		/// <summary>
		/// Barcode is declared in CDA_SAMPLE_INFO_KAS_RENMEZO, so its path is taken from there; this
		/// class has no Barcode constant of its own.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection rqs = base.GetRequiredAttributes(context);
			if (context is ValidationContext)
			{
				rqs.Add(CDA_SAMPLE_INFO_KAS_RENMEZO.siaBarcode);
				// This is the same two-step path as in the sample-info entity with the specimens
				// link: it runs through the section link into that section's laboratory protocol.
				rqs.Add(new Path(sipCdaSectionSpecimensRenmezo, CDA_SECTION_SPECIMENS_RENMEZO.sipCdaLaborotoryProtocolRenmezo));
			}
			return rqs;
		}
		
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			// The base checks run first, so their errors stay in ve and the barcode check only
			// adds to them.
			ValidateErrorsCollection ve = base.InternalValidate(context);
			// Barcode here is the inherited field. The null-conditional on the section link keeps
			// the condition false when no section is linked. For example, a section with a
			// laboratory protocol and an empty Barcode adds one error keyed on the base's barcode
			// step, next to whatever the base validation already reported.
			if (CdaSectionSpecimensRenmezo?.CdaLaborotoryProtocolRenmezo != null && CdaSectionSpecimensRenmezo.CdaLaborotoryProtocolRenmezo != null && Barcode.IsEmpty)
			{
				ve[this, CDA_SAMPLE_INFO_KAS_RENMEZO.siaBarcode] = "Обязательное поле";
			}
			return ve;
		}
		

		/// <summary>
		/// Steps are declared only for the members added here; inherited attributes use the base
		/// class's steps.
		/// </summary>
		public new static readonly StepString siaDescription = new StepString("Description");
		public new static readonly StepString sipCdaSectionSpecimensRenmezo = new StepString("CdaSectionSpecimensRenmezo");
		public new static readonly StepString sipCdaSampleDescRenmezo = new StepString("CdaSampleDescRenmezo");
	}
}
