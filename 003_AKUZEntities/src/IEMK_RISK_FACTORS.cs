/*
 * Defines a persistent entity holding a start date and a GUID identifier, with references to an
 * IEMK_EPICRISIS and an EHR_RUS_STR336 entry. Values sit in the base Fields collection under the
 * constant keys. GetInstance obtains objects by the _Entity name through an Apartment or the
 * global registry, and KernelGetObject lets the base construct this type.
 */
using System;
using VCLib.Common;
using VCLib.Entities;
using VCLib.Expressions;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using STOR.Entities;
using PHARM.Entities;
using FIAS.Entities;
using EHR.Entities;
using SELSARIA.Entities;

namespace AKUZ.Entities
{
	/// <summary>
	/// The protected SerializationInfo constructor gives this [Serializable] class its
	/// deserialization path.
	/// </summary>
	[Serializable]
	public class IEMK_RISK_FACTORS : AKUZDataObject
	{
		/// <summary>
		/// The key list starts with StartDate rather than the ID key. Lookups go by string, so this
		/// order does not affect them.
		/// </summary>
		public const string aStartDate = "StartDate"; // DateTimeField
		public const string aIemkRiskFactorsID = "IemkRiskFactorsID"; // GuidField
		/// <summary>
		/// Both reference keys hold other entities, one from AKUZ and one from EHR, and are read
		/// and written through Value.
		/// </summary>
		public const string pIemkEpicrisis = "IemkEpicrisis"; // AKUZ.Entities.IemkEpicrisis (StringField)
		public const string pEhrRusStr336 = "EhrRusStr336"; // EHR.Entities.EhrRusStr336 (StringField)

		public const string ObjectDescription = "Факторы риска";
		public const string _Entity = "AKUZ.IEMK_RISK_FACTORS";

		public IEMK_RISK_FACTORS() : base("AKUZ.IEMK_RISK_FACTORS") { }
		protected IEMK_RISK_FACTORS(string DataName) : base(DataName) { }
		protected IEMK_RISK_FACTORS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		protected IEMK_RISK_FACTORS(SerializationInfo info, StreamingContext context) : base(info,context) { }

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Lets the base materialise stored rows as IEMK_RISK_FACTORS so GetInstance can cast
			// them.
			return new IEMK_RISK_FACTORS(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Keeps this object's DataName for the new instance.
			return new IEMK_RISK_FACTORS(this.DataName);
		}

	// Field members accessors

		public DateTimeField StartDate
		{
			get { return (DateTimeField)this.Fields[aStartDate]; }
		}

		public GuidField IemkRiskFactorsID
		{
			get { return (GuidField)this.Fields[aIemkRiskFactorsID]; }
		}

		public IEMK_EPICRISIS IemkEpicrisis
		{
			// A null Value gives a null reference. A non-null value of another type throws at the
			// cast.
			get { return (IEMK_EPICRISIS) this.Fields[pIemkEpicrisis].Value; }
			set { this.Fields[pIemkEpicrisis].Value = value; }
		}

		public EHR_RUS_STR336 EhrRusStr336
		{
			get { return (EHR_RUS_STR336) this.Fields[pEhrRusStr336].Value; }
			set { this.Fields[pEhrRusStr336].Value = value; }
		}

	// Object Factory

		public static IEMK_RISK_FACTORS GetInstance( bool isNew = true, Apartment apartment = null)
		{
			// Without an apartment, the global BaseObject registry serves the request. isNew
			// defaults to true.
			if (apartment == null)
				return (IEMK_RISK_FACTORS) BaseObject.GetInstance( _Entity, isNew);
			else
				return (IEMK_RISK_FACTORS) apartment.GetInstance( _Entity, isNew);
		}

		/// <summary>
		/// Reached only when the argument is not statically a bool.
		/// </summary>
		public static IEMK_RISK_FACTORS GetInstance( object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (IEMK_RISK_FACTORS) BaseObject.GetInstance( _Entity, primaryKey);
			else
				return (IEMK_RISK_FACTORS) apartment.GetInstance( _Entity, primaryKey);
		}

	// Expression fields

		static public readonly StepString siaStartDate = new StepString("StartDate");
		/// <summary>
		/// There is no choice constants block here because the entity declares no ChoiceField.
		/// </summary>
		static public readonly StepString siaIemkRiskFactorsID = new StepString("IemkRiskFactorsID");
		static public readonly StepString sipIemkEpicrisis = new StepString("IemkEpicrisis");
		static public readonly StepString sipEhrRusStr336 = new StepString("EhrRusStr336");
	}

}
