//auto-generated code
using System;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

using VCLib.Processes;
using PHARM.Entities;
using Fields = PriteTra.Common.Fields;
using STOR.Entities;
using VCLib.Entities;
using VCLib.Expressions;
using VCLib.Common;
using VMP.Entities;
using VCLib.SDProcessing;
using ICSharpCode.SharpZipLib.Zip;
using OBSC.Entities;
using EHR.Entities;

namespace AKUZ.Entities

{
	/// <summary>
	/// Defines the entity for one diagnosis-detail row, built on AKUZDataObject. It holds a GUID
	/// key, a reference to an EHR_RUS_MKB308 record and two separate links to
	/// CDA_SECTION_KID_SANATORY_CARD_DGN. Each link is read and written through the Fields indexer
	/// using the name constants. Instances are created or loaded by the static GetInstance
	/// overloads and rebuilt by KernelGetObject. Unlike the card entity, it has no validation or
	/// command overrides of its own.
	/// </summary>
	[Serializable()]
	public class CDA_KID_SANATORY_CARD_DGN_DETAIL : AKUZDataObject
	{
		#region Constructor
		/// <summary>
		/// The same names serve as Fields keys and, at the end, as StepString paths.
		/// </summary>
		public const string aCdaKidSanatoryCardDgnDetailID = "CdaKidSanatoryCardDgnDetailID";
		public const string pEhrRusMkb308 = "EhrRusMkb308";
		public const string pAdmissionDiagnoses = "AdmissionDiagnoses";
		public const string pDischargeDiagnoses = "DischargeDiagnoses";
		public const string ObjectDescription = "Сведения о сопутствующем заболевании";
		/// <summary>
		/// Must match the literal in the public constructor so that GetInstance and direct
		/// construction name the same entity.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_KID_SANATORY_CARD_DGN_DETAIL";

		public CDA_KID_SANATORY_CARD_DGN_DETAIL() : base("AKUZ.CDA_KID_SANATORY_CARD_DGN_DETAIL")
		{
		}
			
		protected CDA_KID_SANATORY_CARD_DGN_DETAIL(string DataName) : base(DataName) { }

		protected CDA_KID_SANATORY_CARD_DGN_DETAIL(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

		protected CDA_KID_SANATORY_CARD_DGN_DETAIL(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

		/// <summary>
		/// Returns this subclass so that instances created by the base class pass the casts in
		/// GetInstance.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_KID_SANATORY_CARD_DGN_DETAIL(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_KID_SANATORY_CARD_DGN_DETAIL(this.DataName);
		}

		public GuidField CdaKidSanatoryCardDgnDetailID
		{
			get
			{
				return (GuidField)this.Fields[aCdaKidSanatoryCardDgnDetailID];
			}
		}

		/// <summary>
		/// The getter casts the stored value, so a non-null value of another type throws
		/// InvalidCastException.
		/// </summary>
		public EHR_RUS_MKB308 EhrRusMkb308
		{
			get
			{
				return (EHR_RUS_MKB308)this.Fields[pEhrRusMkb308].Value;
			}
			set
			{
				this.Fields[pEhrRusMkb308].Value = value;
			}
		}

		/// <summary>
		/// AdmissionDiagnoses and DischargeDiagnoses share a type but are separate fields, so a row
		/// may point to one section, both or neither; nothing in this class enforces either link.
		/// </summary>
		public CDA_SECTION_KID_SANATORY_CARD_DGN AdmissionDiagnoses
		{
			get
			{
				return (CDA_SECTION_KID_SANATORY_CARD_DGN)this.Fields[pAdmissionDiagnoses].Value;
			}
			set
			{
				this.Fields[pAdmissionDiagnoses].Value = value;
			}
		}

		public CDA_SECTION_KID_SANATORY_CARD_DGN DischargeDiagnoses
		{
			get
			{
				return (CDA_SECTION_KID_SANATORY_CARD_DGN)this.Fields[pDischargeDiagnoses].Value;
			}
			set
			{
				this.Fields[pDischargeDiagnoses].Value = value;
			}
		}


		/// <summary>
		/// Without an apartment this goes through BaseObject.GetInstance, otherwise through the
		/// given apartment.
		/// </summary>
		public static new CDA_KID_SANATORY_CARD_DGN_DETAIL GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if(apartment == null)
				return (CDA_KID_SANATORY_CARD_DGN_DETAIL)BaseObject.GetInstance(_Entity, isNew);
			return (CDA_KID_SANATORY_CARD_DGN_DETAIL)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Loads by primary key, using the same rule for choosing between BaseObject and the
		/// apartment.
		/// </summary>
		public static new CDA_KID_SANATORY_CARD_DGN_DETAIL GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_KID_SANATORY_CARD_DGN_DETAIL)BaseObject.GetInstance(_Entity, primaryKey);
			return (CDA_KID_SANATORY_CARD_DGN_DETAIL)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion Constructor

		#region Steps
		/// <summary>
		/// Path forms of the field names, used wherever an attribute is addressed by path.
		/// </summary>
		public readonly static StepString siaCdaKidSanatoryCardDgnDetailID = new StepString(aCdaKidSanatoryCardDgnDetailID);
		public readonly static StepString sipEhrRusMkb308 = new StepString(pEhrRusMkb308);
		public readonly static StepString sipAdmissionDiagnoses = new StepString(pAdmissionDiagnoses);
		public readonly static StepString sipDischargeDiagnoses = new StepString(pDischargeDiagnoses);
		#endregion Steps
	}
}
