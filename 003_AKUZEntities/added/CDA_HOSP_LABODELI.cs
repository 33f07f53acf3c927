/*
 * Maps AKUZ.CDA_HOSP_LABODELI, a CDA_HOSP_INNER_SECTION that adds a pregnancy outcome date, a stay
 * length kept as text and a reference to an EHR_RUS_HVP675 object. The key and the owning-section
 * reference are inherited. Its new constants and static GetInstance overloads give it its own
 * entity name, and its KernelGetObject overrides let the base build this class rather than the
 * parent.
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
	public class CDA_HOSP_LABODELI : CDA_HOSP_INNER_SECTION
	{
		#region Attributes names
		public const string aPregnancyOutcomDate = "PregnancyOutcomDate";
		public const string aPrgnancyStayLength = "PrgnancyStayLength";
		public const string pEhrRusHvp675 = "EhrRusHvp675";
		#endregion

		#region Object description
		public new const string ObjectDescription = "CDA_HOSP_LABODELI";
		/// <summary>
		/// Hides the parent's _Entity, and both the public constructor and GetInstance here use
		/// this value.
		/// </summary>
		public new const string _Entity = "AKUZ.CDA_HOSP_LABODELI";
		#endregion

		#region Constructors
		public CDA_HOSP_LABODELI() : base(_Entity)
		{
		}

		protected CDA_HOSP_LABODELI(string DataName) : base(DataName)
		{
		}

		protected CDA_HOSP_LABODELI(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_HOSP_LABODELI(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_HOSP_LABODELI(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_HOSP_LABODELI(DataName);
		}
		#endregion

		#region Fields
		public DateTimeField PregnancyOutcomDate
		{
			get { return (DateTimeField)Fields[aPregnancyOutcomDate]; }
		}

		/// <summary>
		/// The length is held as a StringField, so it is free text and no number or unit is checked
		/// here.
		/// </summary>
		public StringField PrgnancyStayLength
		{
			get { return (StringField)Fields[aPrgnancyStayLength]; }
		}

		public EHR.Entities.EHR_RUS_HVP675 EhrRusHvp675
		{
			// Returns null when nothing is referenced, and a stored object of another type makes
			// the cast throw.
			get { return (EHR.Entities.EHR_RUS_HVP675)Fields[pEhrRusHvp675].Value; }
			set { Fields[pEhrRusHvp675].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static new CDA_HOSP_LABODELI GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CDA_HOSP_LABODELI)BaseObject.GetInstance(_Entity, isNew) : (CDA_HOSP_LABODELI)apartment.GetInstance(_Entity, isNew);
		}

		public static new CDA_HOSP_LABODELI GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Looks up the key through the apartment or BaseObject, and a returned object that is
			// not a CDA_HOSP_LABODELI makes the cast throw.
			return apartment == null ? (CDA_HOSP_LABODELI)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_HOSP_LABODELI)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaPregnancyOutcomDate = new StepString(aPregnancyOutcomDate);
		public static readonly StepString siaPrgnancyStayLength = new StepString(aPrgnancyStayLength);
		public static readonly StepString sipEhrRusHvp675 = new StepString(pEhrRusHvp675);
		#endregion
	}
}
