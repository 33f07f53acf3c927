/*
 * Wraps one record of AKUZ.CDA_VRT_PROTOCOL_VARIANT. Besides its identifier, the record holds the
 * child list CdaTransferredEmbryoss and references to EHR_RUS_RL682, LPU_MAIN, POST and its owning
 * CDA_SECTION_VRT_ASSISTREPTECH. A separate region adds a VrtProtocolDate field and an
 * EHR_RUS_7PJSAM6GJM reference. Each property finds its slot in the base Fields collection by a
 * name constant, so a constant and its stored name must agree. GetInstance chooses the supplied
 * Apartment or BaseObject, and KernelGetObject builds objects of this class.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	[Serializable]
	public class CDA_VRT_PROTOCOL_VARIANT : AKUZDataObject
	{
		#region Attributes names
		public const string aCdaVrtProtocolVariantID = "CdaVrtProtocolVariantID";
		/// <summary>
		/// Name of the child-list slot. The doubled final s is part of the stored name, so it must
		/// be kept exactly as written.
		/// </summary>
		public const string cCdaTransferredEmbryoss = "CdaTransferredEmbryoss";
		public const string pEhrRusRl682 = "EhrRusRl682";
		public const string pLpuMain = "LpuMain";
		public const string pPost = "Post";
		public const string pCdaSectionVrtAssistreptech = "CdaSectionVrtAssistreptech";
		#endregion

		#region Object description
		/// <summary>
		/// Holds a Russian-language text rather than the entity name, unlike _Entity below, which
		/// is the key passed to the base.
		/// </summary>
		public const string ObjectDescription = "Получить ассоциацию CdaVrtProtocolVariant";
		public const string _Entity = "AKUZ.CDA_VRT_PROTOCOL_VARIANT";
		#endregion

		#region Constructors
		public CDA_VRT_PROTOCOL_VARIANT() : base(_Entity)
		{
		}

		protected CDA_VRT_PROTOCOL_VARIANT(string DataName) : base(DataName)
		{
		}

		protected CDA_VRT_PROTOCOL_VARIANT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_VRT_PROTOCOL_VARIANT(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_VRT_PROTOCOL_VARIANT(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_VRT_PROTOCOL_VARIANT(DataName);
		}
		#endregion

		#region Fields
		public GuidField CdaVrtProtocolVariantID
		{
			get { return (GuidField)Fields[aCdaVrtProtocolVariantID]; }
		}

		/// <summary>
		/// Returns the ChildList field itself, unlike the reference properties below, which cast
		/// the field's Value. Items are read or added through this list object.
		/// </summary>
		public ChildList CdaTransferredEmbryoss
		{
			get { return (ChildList)Fields[cCdaTransferredEmbryoss]; }
		}

		public EHR.Entities.EHR_RUS_RL682 EhrRusRl682
		{
			// Reading casts the stored Value to EHR.Entities.EHR_RUS_RL682: null stays null, and
			// another type throws InvalidCastException. LpuMain, Post and
			// CdaSectionVrtAssistreptech follow the same pattern.
			get { return (EHR.Entities.EHR_RUS_RL682)Fields[pEhrRusRl682].Value; }
			set { Fields[pEhrRusRl682].Value = value; }
		}

		public LPU_MAIN LpuMain
		{
			get { return (LPU_MAIN)Fields[pLpuMain].Value; }
			set { Fields[pLpuMain].Value = value; }
		}

		public POST Post
		{
			get { return (POST)Fields[pPost].Value; }
			set { Fields[pPost].Value = value; }
		}
		/// <summary>
		/// The owner of CDA_SECTION_VRT_ASSISTREPTECH.CdaVrtProtocolVariants, which links its items back by this attribute (the name is ours: no file gives it).
		/// </summary>
		public CDA_SECTION_VRT_ASSISTREPTECH CdaSectionVrtAssistreptech
		{
			get { return (CDA_SECTION_VRT_ASSISTREPTECH)Fields[pCdaSectionVrtAssistreptech].Value; }
			set { Fields[pCdaSectionVrtAssistreptech].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static CDA_VRT_PROTOCOL_VARIANT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CDA_VRT_PROTOCOL_VARIANT)BaseObject.GetInstance(_Entity, isNew) : (CDA_VRT_PROTOCOL_VARIANT)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_VRT_PROTOCOL_VARIANT GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_VRT_PROTOCOL_VARIANT)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_VRT_PROTOCOL_VARIANT)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaCdaVrtProtocolVariantID = new StepString(aCdaVrtProtocolVariantID);
		public static readonly StepString sicCdaTransferredEmbryoss = new StepString(cCdaTransferredEmbryoss);
		public static readonly StepString sipEhrRusRl682 = new StepString(pEhrRusRl682);
		public static readonly StepString sipLpuMain = new StepString(pLpuMain);
		public static readonly StepString sipPost = new StepString(pPost);
		public static readonly StepString sipCdaSectionVrtAssistreptech = new StepString(pCdaSectionVrtAssistreptech);
		#endregion

		#region Attributes the client forms use
		/// <summary>
		/// Members in this region keep constant, property and StepString side by side and name
		/// their types through global::, so they do not depend on the using directives above.
		/// </summary>
		public const string aVrtProtocolDate = "VrtProtocolDate";
		public global::PriteTra.Common.Fields.DateTimeField VrtProtocolDate
		{
			get { return (global::PriteTra.Common.Fields.DateTimeField)Fields[aVrtProtocolDate]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaVrtProtocolDate = new global::PriteTra.Expression.StepString(aVrtProtocolDate);

		/// <summary>
		/// Same reference pattern as EhrRusRl682: the setter writes the object straight into the
		/// field's Value, and the getter casts it back.
		/// </summary>
		public const string pEhrRus7pjsam6gjm = "EhrRus7pjsam6gjm";
		public global::EHR.Entities.EHR_RUS_7PJSAM6GJM EhrRus7pjsam6gjm
		{
			get { return (global::EHR.Entities.EHR_RUS_7PJSAM6GJM)Fields[pEhrRus7pjsam6gjm].Value; }
			set { Fields[pEhrRus7pjsam6gjm].Value = value; }
		}
		public static readonly global::PriteTra.Expression.StepString sipEhrRus7pjsam6gjm = new global::PriteTra.Expression.StepString(pEhrRus7pjsam6gjm);
		#endregion
	}
}
