/*
 * Maps a record of AKUZ.CDA_IMM_DOCVISIT: a Guid key, two separate references to
 * EHR.Entities.EHR_RUS_UIJCGBK4MD objects and a back-reference to the owning
 * CDA_SECTION_IMM_DOCVISIT. The two EHR references use different attribute names, so each holds
 * its own object even though the type is the same. Instances come from GetInstance through an
 * Apartment or BaseObject, and the base builds this class through KernelGetObject.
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
	public class CDA_IMM_DOCVISIT : AKUZDataObject
	{
		#region Attributes names
		public const string aCdaImmDocvisitID = "CdaImmDocvisitID";
		public const string pEhrRusUijcgbk4md = "EhrRusUijcgbk4md";
		/// <summary>
		/// This is a second attribute of the same EHR type, so mixing up pEhrRusUijcgbk4md and this
		/// constant would read or write the other reference without any type error.
		/// </summary>
		public const string pEhrRusUijcgbk4mdResult = "EhrRusUijcgbk4mdResult";
		public const string pCdaSectionImmDocvisit = "CdaSectionImmDocvisit";
		#endregion

		#region Object description
		public const string ObjectDescription = "CDA_IMM_DOCVISIT";
		public const string _Entity = "AKUZ.CDA_IMM_DOCVISIT";
		#endregion

		#region Constructors
		public CDA_IMM_DOCVISIT() : base(_Entity)
		{
		}

		protected CDA_IMM_DOCVISIT(string DataName) : base(DataName)
		{
		}

		protected CDA_IMM_DOCVISIT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_IMM_DOCVISIT(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// The base calls this with the description, apartment and key of an object to load,
			// and returning this class keeps the GetInstance casts valid.
			return new CDA_IMM_DOCVISIT(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_IMM_DOCVISIT(DataName);
		}
		#endregion

		#region Fields
		public GuidField CdaImmDocvisitID
		{
			get { return (GuidField)Fields[aCdaImmDocvisitID]; }
		}

		public EHR.Entities.EHR_RUS_UIJCGBK4MD EhrRusUijcgbk4md
		{
			get { return (EHR.Entities.EHR_RUS_UIJCGBK4MD)Fields[pEhrRusUijcgbk4md].Value; }
			set { Fields[pEhrRusUijcgbk4md].Value = value; }
		}

		public EHR.Entities.EHR_RUS_UIJCGBK4MD EhrRusUijcgbk4mdResult
		{
			// Setting this leaves EhrRusUijcgbk4md untouched, and the two may hold the same object
			// or different ones.
			get { return (EHR.Entities.EHR_RUS_UIJCGBK4MD)Fields[pEhrRusUijcgbk4mdResult].Value; }
			set { Fields[pEhrRusUijcgbk4mdResult].Value = value; }
		}
		/// <summary>
		/// The owner of CDA_SECTION_IMM_DOCVISIT.CdaImmDocvisits, which links its items back by this attribute (the name is ours: no file gives it).
		/// </summary>
		public CDA_SECTION_IMM_DOCVISIT CdaSectionImmDocvisit
		{
			get { return (CDA_SECTION_IMM_DOCVISIT)Fields[pCdaSectionImmDocvisit].Value; }
			set { Fields[pCdaSectionImmDocvisit].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static CDA_IMM_DOCVISIT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With the defaults this calls BaseObject.GetInstance with AKUZ.CDA_IMM_DOCVISIT and
			// true, and passing an apartment sends the same request there instead.
			return apartment == null ? (CDA_IMM_DOCVISIT)BaseObject.GetInstance(_Entity, isNew) : (CDA_IMM_DOCVISIT)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_IMM_DOCVISIT GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_IMM_DOCVISIT)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_IMM_DOCVISIT)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaCdaImmDocvisitID = new StepString(aCdaImmDocvisitID);
		public static readonly StepString sipEhrRusUijcgbk4md = new StepString(pEhrRusUijcgbk4md);
		/// <summary>
		/// The two EHR references have separate steps, so a path can pick either one.
		/// </summary>
		public static readonly StepString sipEhrRusUijcgbk4mdResult = new StepString(pEhrRusUijcgbk4mdResult);
		public static readonly StepString sipCdaSectionImmDocvisit = new StepString(pCdaSectionImmDocvisit);
		#endregion
	}
}
