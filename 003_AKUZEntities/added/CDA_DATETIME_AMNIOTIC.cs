/*
 * Declares CDA_DATETIME_AMNIOTIC, a small entity with an identifier, a reference to a
 * CDA_PREGNANCY_BIRTH object and two DateTimeField attributes. Each is reachable by a name
 * constant, a property backed by Fields and a static StepString. GetInstance routes creation or
 * lookup through the given Apartment or BaseObject by _Entity, and the KernelGetObject overrides
 * let base code create this type.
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
	/// <summary>
	/// The class holds no instance fields; all four attributes live in the inherited Fields
	/// collection.
	/// </summary>
	[Serializable]
	public class CDA_DATETIME_AMNIOTIC : AKUZDataObject
	{
		#region Attributes names
		public const string aCdaDatetimeAmnioticID = "CdaDatetimeAmnioticID";
		public const string pCdaPregnancyBirth = "CdaPregnancyBirth";
		public const string aDateAmniotic = "DateAmniotic";
		public const string aTimeAmniotic = "TimeAmniotic";
		#endregion

		#region Object description
		public const string ObjectDescription = "CDA_DATETIME_AMNIOTIC";
		public const string _Entity = "AKUZ.CDA_DATETIME_AMNIOTIC";
		#endregion

		#region Constructors
		public CDA_DATETIME_AMNIOTIC() : base(_Entity)
		{
		}

		protected CDA_DATETIME_AMNIOTIC(string DataName) : base(DataName)
		{
		}

		protected CDA_DATETIME_AMNIOTIC(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_DATETIME_AMNIOTIC(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_DATETIME_AMNIOTIC(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_DATETIME_AMNIOTIC(DataName);
		}
		#endregion

		#region Fields
		public GuidField CdaDatetimeAmnioticID
		{
			get { return (GuidField)Fields[aCdaDatetimeAmnioticID]; }
		}

		/// <summary>
		/// The getter casts Fields[pCdaPregnancyBirth].Value to CDA_PREGNANCY_BIRTH, so an object
		/// of another type throws InvalidCastException, and the setter replaces that Value.
		/// </summary>
		public CDA_PREGNANCY_BIRTH CdaPregnancyBirth
		{
			get { return (CDA_PREGNANCY_BIRTH)Fields[pCdaPregnancyBirth].Value; }
			set { Fields[pCdaPregnancyBirth].Value = value; }
		}

		/// <summary>
		/// Date and time sit in two separate DateTimeField entries, so a caller needing a single
		/// moment has to combine them itself.
		/// </summary>
		public DateTimeField DateAmniotic
		{
			get { return (DateTimeField)Fields[aDateAmniotic]; }
		}

		public DateTimeField TimeAmniotic
		{
			get { return (DateTimeField)Fields[aTimeAmniotic]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// With a null apartment the request goes to BaseObject.GetInstance, otherwise to the
		/// apartment; a bare call binds here with isNew = true.
		/// </summary>
		public static CDA_DATETIME_AMNIOTIC GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CDA_DATETIME_AMNIOTIC)BaseObject.GetInstance(_Entity, isNew) : (CDA_DATETIME_AMNIOTIC)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_DATETIME_AMNIOTIC GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_DATETIME_AMNIOTIC)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_DATETIME_AMNIOTIC)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Each StepString wraps the name constant with the same suffix, so a renamed constant
		/// changes its StepString too.
		/// </summary>
		public static readonly StepString siaCdaDatetimeAmnioticID = new StepString(aCdaDatetimeAmnioticID);
		public static readonly StepString sipCdaPregnancyBirth = new StepString(pCdaPregnancyBirth);
		public static readonly StepString siaDateAmniotic = new StepString(aDateAmniotic);
		public static readonly StepString siaTimeAmniotic = new StepString(aTimeAmniotic);
		#endregion
	}
}
