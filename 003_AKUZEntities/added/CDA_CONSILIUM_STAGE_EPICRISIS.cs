/*
 * Wraps one stored record of a consilium at a stage epicrisis as a typed object. It holds a date,
 * two reference strings and a decision text, plus links to a CDA_RESCONS_STAGE_EPICRISIS and an
 * EHR_RUS_MVUEBUJFJG entity. The properties read the base's Fields by the constants declared here,
 * and the StepStrings give expressions the same names. Callers get instances through GetInstance,
 * from an Apartment or from BaseObject, and the framework copies them through KernelGetObject.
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
	public class CDA_CONSILIUM_STAGE_EPICRISIS : AKUZDataObject
	{
		#region Attributes names
		/// <summary>
		/// The "a" names key field wrappers and the "p" names key reference properties. Both must
		/// match the stored attribute names exactly.
		/// </summary>
		public const string aCdaConsiliumStageEpicrisisID = "CdaConsiliumStageEpicrisisID";
		public const string pCdaResconsStageEpicrisis = "CdaResconsStageEpicrisis";
		public const string aConsiliumDateTime = "ConsiliumDateTime";
		public const string aRefMisDoc = "RefMisDoc";
		public const string aRefMisDocExt = "RefMisDocExt";
		public const string aConsiliumDecision = "ConsiliumDecision";
		public const string pEhrRusMvuebujfjg = "EhrRusMvuebujfjg";
		#endregion

		#region Object description
		public const string ObjectDescription = "CDA_CONSILIUM_STAGE_EPICRISIS";
		public const string _Entity = "AKUZ.CDA_CONSILIUM_STAGE_EPICRISIS";
		#endregion

		#region Constructors
		public CDA_CONSILIUM_STAGE_EPICRISIS() : base(_Entity)
		{
		}

		/// <summary>
		/// This constructor is protected so that only this class, its subclasses or the framework's
		/// factory pass a data name other than _Entity.
		/// </summary>
		protected CDA_CONSILIUM_STAGE_EPICRISIS(string DataName) : base(DataName)
		{
		}

		protected CDA_CONSILIUM_STAGE_EPICRISIS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_CONSILIUM_STAGE_EPICRISIS(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Whatever the description and key, this always builds a CDA_CONSILIUM_STAGE_EPICRISIS.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_CONSILIUM_STAGE_EPICRISIS(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_CONSILIUM_STAGE_EPICRISIS(DataName);
		}
		#endregion

		#region Fields
		public GuidField CdaConsiliumStageEpicrisisID
		{
			get { return (GuidField)Fields[aCdaConsiliumStageEpicrisisID]; }
		}

		public CDA_RESCONS_STAGE_EPICRISIS CdaResconsStageEpicrisis
		{
			// The cast lets null through, and any other type in Value throws InvalidCastException.
			get { return (CDA_RESCONS_STAGE_EPICRISIS)Fields[pCdaResconsStageEpicrisis].Value; }
			set { Fields[pCdaResconsStageEpicrisis].Value = value; }
		}

		/// <summary>
		/// The field properties have no setter. Their values are read and written through the
		/// returned DateTimeField or StringField.
		/// </summary>
		public DateTimeField ConsiliumDateTime
		{
			get { return (DateTimeField)Fields[aConsiliumDateTime]; }
		}

		public StringField RefMisDoc
		{
			get { return (StringField)Fields[aRefMisDoc]; }
		}

		public StringField RefMisDocExt
		{
			get { return (StringField)Fields[aRefMisDocExt]; }
		}

		public StringField ConsiliumDecision
		{
			get { return (StringField)Fields[aConsiliumDecision]; }
		}

		public EHR.Entities.EHR_RUS_MVUEBUJFJG EhrRusMvuebujfjg
		{
			// EHR.Entities is written in full because that namespace is not among the usings.
			get { return (EHR.Entities.EHR_RUS_MVUEBUJFJG)Fields[pEhrRusMvuebujfjg].Value; }
			set { Fields[pEhrRusMvuebujfjg].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// GetInstance() binds here with isNew true, and any non-bool argument, null included,
		/// binds to the key overload below.
		/// </summary>
		public static CDA_CONSILIUM_STAGE_EPICRISIS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CDA_CONSILIUM_STAGE_EPICRISIS)BaseObject.GetInstance(_Entity, isNew) : (CDA_CONSILIUM_STAGE_EPICRISIS)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_CONSILIUM_STAGE_EPICRISIS GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_CONSILIUM_STAGE_EPICRISIS)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_CONSILIUM_STAGE_EPICRISIS)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// The StepStrings are built once when the type is first used and share their text with the
		/// constants above.
		/// </summary>
		public static readonly StepString siaCdaConsiliumStageEpicrisisID = new StepString(aCdaConsiliumStageEpicrisisID);
		public static readonly StepString sipCdaResconsStageEpicrisis = new StepString(pCdaResconsStageEpicrisis);
		public static readonly StepString siaConsiliumDateTime = new StepString(aConsiliumDateTime);
		public static readonly StepString siaRefMisDoc = new StepString(aRefMisDoc);
		public static readonly StepString siaRefMisDocExt = new StepString(aRefMisDocExt);
		public static readonly StepString siaConsiliumDecision = new StepString(aConsiliumDecision);
		public static readonly StepString sipEhrRusMvuebujfjg = new StepString(pEhrRusMvuebujfjg);
		#endregion
	}
}
