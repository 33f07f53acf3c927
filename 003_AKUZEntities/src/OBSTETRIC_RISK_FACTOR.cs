/*
 * Describes a risk factor entry: a name, an integer risk degree, and two choice fields,
 * RiskFactors and FactorType, each with its own table of named integer codes. The class has no
 * parent reference of its own. OBSTETRIC_RISK_LINK is the class that points to it and attaches it
 * to a plan. Creation and copying follow the shared entity pattern: GetInstance goes through the
 * global factory or an Apartment, and KernelGetObject builds objects of this type.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	[Serializable]
	public class OBSTETRIC_RISK_FACTOR : AKUZDataObject
	{
		/// <summary>
		/// Keys into Fields. The ch prefix marks the two choice fields.
		/// </summary>
		public const string
			aObstetricRiskFactorID = "ObstetricRiskFactorID",
			aRiskDegree = "RiskDegree",
			aName = "Name",
			chRiskFactors = "RiskFactors",
			chFactorType = "FactorType";

		public static readonly StepString
			siaObstetricRiskFactorID = new StepString("ObstetricRiskFactorID"),
			siaRiskDegree = new StepString("RiskDegree"),
			siaName = new StepString("Name"),
			sichRiskFactors = new StepString("RiskFactors"),
			sichFactorType = new StepString("FactorType");

		/// <summary>
		/// Codes for FactorType: 1, 2, 4 and 8. Each is a distinct power of two, unlike the
		/// consecutive codes of _RiskFactors and of OBSTETRIC_RISK_LINK._FactorType.
		/// </summary>
		public static class _FactorType
		{
			public const int
				_1 = 1,
				_2 = 2,
				_4 = 4,
				_8 = 8;
		}
		/// <summary>
		/// Codes 0 to 6 for the RiskFactors choice field.
		/// </summary>
		public static class _RiskFactors
		{
			public const int
				_0 = 0,
				_1 = 1,
				_2 = 2,
				_3 = 3,
				_4 = 4,
				_5 = 5,
				_6 = 6;
		}
		public const string ObjectDescription = @"Факторы риска";

		/// <summary>
		/// Factory key for GetInstance. It must match the name passed by the public constructor.
		/// </summary>
		public const string _Entity = "AKUZ.OBSTETRIC_RISK_FACTOR";


		/// <summary>
		/// OBSTETRIC_RISK_FACTOR
		/// </summary>
		public OBSTETRIC_RISK_FACTOR() : base("AKUZ.OBSTETRIC_RISK_FACTOR")
		{
		}

		protected OBSTETRIC_RISK_FACTOR(string DataName) : base(DataName)
		{
		}

		protected OBSTETRIC_RISK_FACTOR(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected OBSTETRIC_RISK_FACTOR(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Gives the base class a new object of this type for a given description, apartment and
		/// key.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new OBSTETRIC_RISK_FACTOR(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new OBSTETRIC_RISK_FACTOR(DataName);
		}




		public GuidField ObstetricRiskFactorID
		{
			get
			{
				return (GuidField)Fields[aObstetricRiskFactorID];
			}
		}

		/// <summary>
		/// Степень риска
		/// </summary>
		public IntField RiskDegree
		{
			get
			{
				// A plain integer; this class enforces no range on it.
				return (IntField)Fields[aRiskDegree];
			}
		}

		/// <summary>
		/// Наименование фактора
		/// </summary>
		public StringField Name
		{
			get
			{
				return (StringField)Fields[aName];
			}
		}

		/// <summary>
		/// Факторы риска
		/// </summary>
		public ChoiceField RiskFactors
		{
			get
			{
				// A direct cast, so a field of another kind stored under this key throws
				// InvalidCastException.
				return (ChoiceField)Fields[chRiskFactors];
			}
		}

		/// <summary>
		/// Тип фактора риска
		/// </summary>
		public ChoiceField FactorType
		{
			get
			{
				return (ChoiceField)Fields[chFactorType];
			}
		}




		/// <summary>
		/// Uses the given apartment if there is one, otherwise the global factory. isNew defaults
		/// to true.
		/// </summary>
		public static new OBSTETRIC_RISK_FACTOR GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ?
				(OBSTETRIC_RISK_FACTOR)BaseObject.GetInstance(_Entity, isNew) : (OBSTETRIC_RISK_FACTOR)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Loads by primary key through the same two routes as the overload above.
		/// </summary>
		public static new OBSTETRIC_RISK_FACTOR GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ?
				(OBSTETRIC_RISK_FACTOR)BaseObject.GetInstance(_Entity, primaryKey) : (OBSTETRIC_RISK_FACTOR)apartment.GetInstance(_Entity, primaryKey);
		}
	}
}
