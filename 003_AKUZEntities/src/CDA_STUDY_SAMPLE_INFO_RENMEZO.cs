/*
 * Describes a study sample with a quantity, a barcode, a unit, a LIS identifier and links to a
 * specimens section, a sample description and an EHR record object. Initialize fills LisID from
 * local configuration before base initialization runs. The barcode rule depends on the specimens
 * section. For validation contexts, GetRequiredAttributes lists the barcode together with the
 * section's laboratory-protocol path. InternalValidate reports the barcode as missing only when
 * the linked section has a laboratory protocol.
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
	[Serializable]
	public class CDA_STUDY_SAMPLE_INFO_RENMEZO : AKUZDataObject
	{
		public new const string aCdaStudySampleInfoRenmezoID = "CdaStudySampleInfoRenmezoID";
		public new const string aQuantity = "Quantity";
		public new const string aBarcode = "Barcode";
		public new const string aUnit = "Unit";
		public new const string aLisID = "LisID";
		public new const string pCdaSectionSpecimensRenmezo = "CdaSectionSpecimensRenmezo";
		public new const string pCdaSampleDescRenmezo = "CdaSampleDescRenmezo";
		public new const string pEhrRusNbpeonsbp4 = "EhrRusNbpeonsbp4";
		public new const string ObjectDescription = "Информация об образце исследования";
		public new const string _Entity = "AKUZ.CDA_STUDY_SAMPLE_INFO_RENMEZO";
		public CDA_STUDY_SAMPLE_INFO_RENMEZO() : base(_Entity)
		{
		}
		 
		protected CDA_STUDY_SAMPLE_INFO_RENMEZO(string DataName) : base(DataName)
		{
		}
			
		protected CDA_STUDY_SAMPLE_INFO_RENMEZO(IObjectDescription od, Apartment apartment, Object pkValue) : base(od, apartment, pkValue)
		{
		}
		
		protected CDA_STUDY_SAMPLE_INFO_RENMEZO(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}
		
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_STUDY_SAMPLE_INFO_RENMEZO(od, apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject()
		{
			return new CDA_STUDY_SAMPLE_INFO_RENMEZO(DataName);
		}
		
		public GuidField CdaStudySampleInfoRenmezoID
		{
			get { return (GuidField)Fields[aCdaStudySampleInfoRenmezoID]; }
		}

		public DecimalField Quantity
		{
			get { return (DecimalField)Fields[aQuantity]; }
		}

		public StringField Barcode
		{
			get { return (StringField)Fields[aBarcode]; }
		}

		public StringField Unit
		{
			get { return (StringField)Fields[aUnit]; }
		}

		public StringField LisID
		{
			get { return (StringField)Fields[aLisID]; }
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
		
		public EHR.Entities.EHR_RUS_NBPEONSBP4 EhrRusNbpeonsbp4
		{
			get { return (EHR.Entities.EHR_RUS_NBPEONSBP4)Fields[pEhrRusNbpeonsbp4].Value; }
			set { Fields[pEhrRusNbpeonsbp4].Value = value; }
		}
		
		new public static CDA_STUDY_SAMPLE_INFO_RENMEZO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_STUDY_SAMPLE_INFO_RENMEZO)BaseObject.GetInstance(CDA_STUDY_SAMPLE_INFO_RENMEZO._Entity, isNew);
			else
				return (CDA_STUDY_SAMPLE_INFO_RENMEZO)apartment.GetInstance(CDA_STUDY_SAMPLE_INFO_RENMEZO._Entity, isNew);
		}

		new public static CDA_STUDY_SAMPLE_INFO_RENMEZO GetInstance(Object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_STUDY_SAMPLE_INFO_RENMEZO)BaseObject.GetInstance(CDA_STUDY_SAMPLE_INFO_RENMEZO._Entity, primaryKey);
			else
				return (CDA_STUDY_SAMPLE_INFO_RENMEZO)apartment.GetInstance(CDA_STUDY_SAMPLE_INFO_RENMEZO._Entity, primaryKey);
		}
		
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection rqs = base.GetRequiredAttributes(context);
			// Extra paths are added only for a ValidationContext; other contexts return the base
			// set as is.
			if (context is ValidationContext)
			{
				rqs.Add(siaBarcode);
				// This path has two steps, from this object's section link into the protocol link
				// of CDA_SECTION_SPECIMENS_RENMEZO, so the requirement reaches into the linked
				// object.
				rqs.Add(new Path(sipCdaSectionSpecimensRenmezo, CDA_SECTION_SPECIMENS_RENMEZO.sipCdaLaborotoryProtocolRenmezo));
			}
			return rqs;
		}
		
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection ve = base.InternalValidate(context);
			// The null-conditional stops the chain when no section is linked, so the condition is
			// false instead of throwing and the barcode stays optional. For example, a linked
			// section with a protocol and an empty Barcode yields one error on the barcode step,
			// while a section without a protocol yields none.
			if (CdaSectionSpecimensRenmezo?.CdaLaborotoryProtocolRenmezo != null && CdaSectionSpecimensRenmezo.CdaLaborotoryProtocolRenmezo != null && Barcode.IsEmpty)
			{
				ve[this, siaBarcode] = "Обязательное поле";
			}
			return ve;
		}
		
		protected override void Initialize()
		{
			// The value is concatenated from the main facility's oid, a literal 100 segment,
			// MisNumber, EkzMisNumber and a literal 66 segment, joined by dots. With oid 1.2.3,
			// MisNumber 5 and EkzMisNumber 7 it gives 1.2.3.100.5.7.66. It relies on
			// LocalConfiguration.LpuMain and its EhrRusMdr308 being set, and for a given
			// configuration every initialized object receives the same string.
			LisID.Value = LocalConfiguration.LpuMain.EhrRusMdr308.oid.Value + ".100." + LocalConfiguration.MisNumber.ToString() + "." + LocalConfiguration.EkzMisNumber.ToString() + ".66";
			// LisID is assigned before base.Initialize runs, so the value is already in place
			// during the base step.
			base.Initialize();
		}
		
		/// <summary>
		/// Inherited rules and error keys use these steps, so they must match the constant key
		/// strings.
		/// </summary>
		public new static readonly StepString siaCdaStudySampleInfoRenmezoID = new StepString("CdaStudySampleInfoRenmezoID");
		public new static readonly StepString siaQuantity = new StepString("Quantity");
		public new static readonly StepString siaBarcode = new StepString("Barcode");
		public new static readonly StepString siaUnit = new StepString("Unit");
		public new static readonly StepString siaLisID = new StepString("LisID");
		public new static readonly StepString sipCdaSectionSpecimensRenmezo = new StepString("CdaSectionSpecimensRenmezo");
		public new static readonly StepString sipCdaSampleDescRenmezo = new StepString("CdaSampleDescRenmezo");
		public new static readonly StepString sipEhrRusNbpeonsbp4 = new StepString("EhrRusNbpeonsbp4");
	}
}
