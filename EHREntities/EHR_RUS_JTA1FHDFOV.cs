/*
 * Declares an entity type with a Guid identifier and three string attributes: NameEHR,
 * STANDARD_FORM and STANDARD_DOZE. Each property indexes the inherited Fields collection with its
 * attribute-name constant and casts the result to the concrete field type. Objects are created or
 * fetched through GetInstance using the _Entity name, from the BaseObject registry by default or
 * from a given Apartment. Every attribute name also gets a static StepString.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;

namespace EHR.Entities
{
	[Serializable]
	public class EHR_RUS_JTA1FHDFOV : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusJta1fhdfovID = "EhrRusJta1fhdfovID";
		public const string aNameEHR = "NameEHR";
		/// <summary>
		/// These constants must equal the stored field names exactly, because the getters below
		/// index Fields with them.
		/// </summary>
		public const string aSTANDARD_FORM = "STANDARD_FORM";
		public const string aSTANDARD_DOZE = "STANDARD_DOZE";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_JTA1FHDFOV";
		public const string _Entity = "EHR.EHR_RUS_JTA1FHDFOV";
		#endregion

		#region Constructors
		public EHR_RUS_JTA1FHDFOV() : base(_Entity)
		{
		}

		protected EHR_RUS_JTA1FHDFOV(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_JTA1FHDFOV(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Serialization constructor. State restoration is left to the base.
		/// </summary>
		protected EHR_RUS_JTA1FHDFOV(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Lets the base class build this concrete type when it loads an object by description,
			// apartment and key.
			return new EHR_RUS_JTA1FHDFOV(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_JTA1FHDFOV(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusJta1fhdfovID
		{
			get { return (GuidField)Fields[aEhrRusJta1fhdfovID]; }
		}

		public StringField NameEHR
		{
			get { return (StringField)Fields[aNameEHR]; }
		}

		/// <summary>
		/// A StringField cast. A field of another type under this name throws InvalidCastException,
		/// and a null entry yields null.
		/// </summary>
		public StringField STANDARD_FORM
		{
			get { return (StringField)Fields[aSTANDARD_FORM]; }
		}

		public StringField STANDARD_DOZE
		{
			get { return (StringField)Fields[aSTANDARD_DOZE]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_JTA1FHDFOV GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Without an apartment, BaseObject supplies the instance. isNew defaults to true.
			return apartment == null ? (EHR_RUS_JTA1FHDFOV)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_JTA1FHDFOV)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_JTA1FHDFOV GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_JTA1FHDFOV)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_JTA1FHDFOV)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusJta1fhdfovID = new StepString(aEhrRusJta1fhdfovID);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		/// <summary>
		/// Built once, at type initialisation, from the same constants the getters use.
		/// </summary>
		public static readonly StepString siaSTANDARD_FORM = new StepString(aSTANDARD_FORM);
		public static readonly StepString siaSTANDARD_DOZE = new StepString(aSTANDARD_DOZE);
		#endregion
	}
}
