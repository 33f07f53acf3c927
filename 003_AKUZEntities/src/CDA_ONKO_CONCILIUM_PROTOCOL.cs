/*
 * Defines a CDA document entity made of four required sections plus a CardNote reference, each
 * stored in a name-keyed Fields slot and exposed as a cast property. The four section names serve
 * three roles that must stay in step. GetRequiredAttributes reports them as required paths,
 * InternalValidate checks each for a null value, and CdaSectionsPaths lists them for the
 * CDA_DOCUMENT base. Adding or removing a section therefore means editing all three places,
 * together with its constants and property.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;
using System.Runtime.Serialization;

namespace AKUZ.Entities
{
    [Serializable()]
    public class CDA_ONKO_CONCILIUM_PROTOCOL : CDA_DOCUMENT
	{
		// Поля
		public const string aCdaOnkoConciliumProtocolID = "CdaOnkoConciliumProtocolID";
		/// <summary>
		/// CardNote is a plain property and, unlike the four sections below, is not required by
		/// either validation method.
		/// </summary>
		public const string pCardNote = "CardNote";
		public const string lCdaOnkoSectionDgn = "CdaOnkoSectionDgn";
		public const string lCdaSectionConciliumMembers = "CdaSectionConciliumMembers";
		public const string lCdaOnkoSectionConsiliumProtocol = "CdaOnkoSectionConsiliumProtocol";
		public const string lVimisSectionMedicalCard = "VimisSectionMedicalCard";

		public const string ObjectDescription = "СМС 6 Решение (протокол) врачебной комиссии (консилиума врачей)";
		public const string _Entity = "AKUZ.CDA_ONKO_CONCILIUM_PROTOCOL";

        public static readonly StepString siaCdaOnkoConciliumProtocolID = new StepString(aCdaOnkoConciliumProtocolID);
		public static readonly StepString sipCardNote = new StepString(pCardNote);
		public static readonly StepString silCdaOnkoSectionDgn = new StepString(lCdaOnkoSectionDgn);
		public static readonly StepString silCdaSectionConciliumMembers = new StepString(lCdaSectionConciliumMembers);
		public static readonly StepString silCdaOnkoSectionConsiliumProtocol = new StepString(lCdaOnkoSectionConsiliumProtocol);
		public static readonly StepString silVimisSectionMedicalCard = new StepString(lVimisSectionMedicalCard);

		public CDA_ONKO_CONCILIUM_PROTOCOL() : base(_Entity) {}
		protected CDA_ONKO_CONCILIUM_PROTOCOL(string DataName) : base(DataName) {}
        protected CDA_ONKO_CONCILIUM_PROTOCOL(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
        protected CDA_ONKO_CONCILIUM_PROTOCOL(SerializationInfo info, StreamingContext context) : base(info, context) { }
        /// <summary>
        /// Both factory overrides return this exact type through the matching protected constructor
        /// rather than a plain CDA_DOCUMENT.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
			return new CDA_ONKO_CONCILIUM_PROTOCOL(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new CDA_ONKO_CONCILIUM_PROTOCOL(DataName);
        }

		#region Поле CdaOnkoConciliumProtocolID
		/// <summary>
		/// Returned as the GuidField wrapper, so the key is read or set through the field object
		/// rather than as a plain Guid.
		/// </summary>
		public PriteTra.Common.Fields.GuidField CdaOnkoConciliumProtocolID { get { return (PriteTra.Common.Fields.GuidField)Fields[aCdaOnkoConciliumProtocolID]; } }
		#endregion Поле CdaOnkoConciliumProtocolID

		#region Поле CardNote
		public CN_CDA_ONKO_CONCILIUM_PROTOCOL CardNote
        {
            get 
            { 
				return (CN_CDA_ONKO_CONCILIUM_PROTOCOL)Fields[pCardNote].Value;
			}
            set { Fields[pCardNote].Value = value; }
        }
		#endregion Поле CardNote

		#region Поле CdaOnkoSectionDgn
		public CDA_ONKO_SECTION_DGN CdaOnkoSectionDgn
        {
            get 
            { 
				return (CDA_ONKO_SECTION_DGN)Fields[lCdaOnkoSectionDgn].Value;
			}
            set { Fields[lCdaOnkoSectionDgn].Value = value; }
        }
		#endregion Поле CdaOnkoSectionDgn

		#region Поле CdaSectionConciliumMembers
		public CDA_SECTION_CONCILIUM_MEMBERS CdaSectionConciliumMembers
        {
            get 
            { 
				return (CDA_SECTION_CONCILIUM_MEMBERS)Fields[lCdaSectionConciliumMembers].Value;
			}
            set { Fields[lCdaSectionConciliumMembers].Value = value; }
        }
		#endregion Поле CdaSectionConciliumMembers

		#region Поле CdaOnkoSectionConsiliumProtocol
		public CDA_ONKO_SECTION_CONSILIUM_PROTOCOL CdaOnkoSectionConsiliumProtocol
        {
            get 
            { 
				return (CDA_ONKO_SECTION_CONSILIUM_PROTOCOL)Fields[lCdaOnkoSectionConsiliumProtocol].Value;
			}
            set { Fields[lCdaOnkoSectionConsiliumProtocol].Value = value; }
        }
		#endregion Поле CdaOnkoSectionConsiliumProtocol

		#region Поле VimisSectionMedicalCard
		public VIMIS_SECTION_MEDICAL_CARD VimisSectionMedicalCard
        {
            get 
            { 
				// A null slot means the section is absent, which is the condition InternalValidate
				// reports.
				return (VIMIS_SECTION_MEDICAL_CARD)Fields[lVimisSectionMedicalCard].Value;
			}
            set { Fields[lVimisSectionMedicalCard].Value = value; }
        }
		#endregion Поле VimisSectionMedicalCard

		/// <summary>
		/// A null apartment routes the request to the static BaseObject.GetInstance; otherwise the
		/// apartment supplies the object. Either result is cast to this class.
		/// </summary>
		public static new CDA_ONKO_CONCILIUM_PROTOCOL GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CDA_ONKO_CONCILIUM_PROTOCOL)BaseObject.GetInstance(_Entity, isNew) : (CDA_ONKO_CONCILIUM_PROTOCOL)apartment.GetInstance(_Entity, isNew);
		}

		public static new CDA_ONKO_CONCILIUM_PROTOCOL GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_ONKO_CONCILIUM_PROTOCOL)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_ONKO_CONCILIUM_PROTOCOL)apartment.GetInstance(_Entity, primaryKey);
		}

		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection result = base.GetRequiredAttributes(context);
			// Only validation contexts gain the four section paths. For any other context the base
			// result is returned as it is.
			if(context is ValidationContext)
			{
				result.Add(silCdaOnkoSectionDgn);
				result.Add(silCdaSectionConciliumMembers);
				result.Add(silCdaOnkoSectionConsiliumProtocol);
				result.Add(silVimisSectionMedicalCard);
			}
			return result;
		}

		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection result = base.InternalValidate(context);
			// GetAttribute reads the same slot the matching property uses. The four checks are
			// independent, so a document missing, for example, both CdaOnkoSectionDgn and
			// CdaSectionConciliumMembers gets two errors in one pass, each keyed by its own path
			// with its own message.
			if(GetAttribute(silCdaOnkoSectionDgn) == null)
			{
                result[this, silCdaOnkoSectionDgn] = "Секция \"Диагноз\" обязательна к заполнению";
			}
			if(GetAttribute(silCdaSectionConciliumMembers) == null)
			{
                result[this, silCdaSectionConciliumMembers] = "Секция \"Данные о членах врачебной комиссии\" обязательна к заполнению";
			}
			if(GetAttribute(silCdaOnkoSectionConsiliumProtocol) == null)
			{
                result[this, silCdaOnkoSectionConsiliumProtocol] = "Секция \"Решение врачебной комиссии\" обязательна к заполнению";
			}
			if(GetAttribute(silVimisSectionMedicalCard) == null)
			{
                result[this, silVimisSectionMedicalCard] = "Секция \"Данные о медицинских картах пациента\" обязательна к заполнению";
			}
			return result;
		}

		public override PathsList CdaSectionsPaths
		{
			get
			{
				// The list is built on first read and kept in cdaSectionsPaths, so later reads
				// return the same list object while the field stays non-null. The order is
				// CdaOnkoSectionDgn, CdaSectionConciliumMembers, CdaOnkoSectionConsiliumProtocol,
				// VimisSectionMedicalCard. A caller that adds to the returned list changes it for
				// every later reader.
				if(cdaSectionsPaths == null)
				{
					cdaSectionsPaths = new PathsList()
					{
						silCdaOnkoSectionDgn,
						silCdaSectionConciliumMembers,
						silCdaOnkoSectionConsiliumProtocol,
						silVimisSectionMedicalCard
					};
				}
				return cdaSectionsPaths;
			}
		}
	}
}
