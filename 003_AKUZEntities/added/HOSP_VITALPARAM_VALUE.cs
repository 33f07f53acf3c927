/*
 * Describes one stored value of a HOSP_VITALPARAM as a typed wrapper over the base object's Fields
 * collection, keyed by the attribute-name constants declared first. Scalar attributes are returned
 * as their field objects (GuidField, StringField), so callers read and write through the field,
 * while linked objects are read and assigned through Fields[name].Value with a cast to the entity
 * type. Instances come from the static GetInstance overloads, which go through an Apartment when
 * one is given and the global BaseObject otherwise. The KernelGetObject overrides let the base
 * create objects of this exact class.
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
	public class HOSP_VITALPARAM_VALUE : AKUZDataObject
	{
		#region Attributes names
		/// <summary>
		/// Every property below looks up Fields by one of these constants, so a constant must match
		/// the attribute name in the entity description exactly, or the lookup finds a different or
		/// missing field.
		/// </summary>
		public const string aHospVitalparamValueID = "HospVitalparamValueID";
		public const string pHospVitalparam = "HospVitalparam";
		public const string pEhrRus672CB5S1Q8 = "EhrRus672CB5S1Q8";
		public const string pEhrRusS0JLHGTLBJ = "EhrRusS0JLHGTLBJ";
		/// <summary>
		/// The value link and its two interval links all point at the same entity type,
		/// EHR_RUS_S0JLHGTLBJ; they are three separate attributes, and the code sets no relation
		/// between them.
		/// </summary>
		public const string pEhrRusS0JLHGTLBJLowInterval = "EhrRusS0JLHGTLBJLowInterval";
		public const string pEhrRusS0JLHGTLBJHighInterval = "EhrRusS0JLHGTLBJHighInterval";
		public const string pEhrRus2glkfs0nqj = "EhrRus2glkfs0nqj";
		public const string aParameterValue = "ParameterValue";
		public const string aRefIntervalDesc = "RefIntervalDesc";
		public const string aLowRefInterval = "LowRefInterval";
		public const string aHighRefInterval = "HighRefInterval";
		#endregion

		#region Object description
		public const string ObjectDescription = "HOSP_VITALPARAM_VALUE";
		/// <summary>
		/// Passed to the base by the public constructor and to both GetInstance overloads, so it
		/// selects which entity the base creates or loads.
		/// </summary>
		public const string _Entity = "AKUZ.HOSP_VITALPARAM_VALUE";
		#endregion

		#region Constructors
		public HOSP_VITALPARAM_VALUE() : base(_Entity)
		{
		}

		protected HOSP_VITALPARAM_VALUE(string DataName) : base(DataName)
		{
		}

		protected HOSP_VITALPARAM_VALUE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected HOSP_VITALPARAM_VALUE(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new HOSP_VITALPARAM_VALUE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Builds the new object from the current DataName, not _Entity, so a copy made this
			// way keeps the entity name the instance was created with.
			return new HOSP_VITALPARAM_VALUE(DataName);
		}
		#endregion

		#region Fields
		public GuidField HospVitalparamValueID
		{
			get { return (GuidField)Fields[aHospVitalparamValueID]; }
		}

		public HOSP_VITALPARAM HospVitalparam
		{
			// A null Value casts to null, so an unset link reads as null; a Value of another class
			// throws InvalidCastException.
			get { return (HOSP_VITALPARAM)Fields[pHospVitalparam].Value; }
			set { Fields[pHospVitalparam].Value = value; }
		}

		public EHR.Entities.EHR_RUS_672CB5S1Q8 EhrRus672CB5S1Q8
		{
			get { return (EHR.Entities.EHR_RUS_672CB5S1Q8)Fields[pEhrRus672CB5S1Q8].Value; }
			set { Fields[pEhrRus672CB5S1Q8].Value = value; }
		}

		public EHR.Entities.EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJ
		{
			get { return (EHR.Entities.EHR_RUS_S0JLHGTLBJ)Fields[pEhrRusS0JLHGTLBJ].Value; }
			set { Fields[pEhrRusS0JLHGTLBJ].Value = value; }
		}

		public EHR.Entities.EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJLowInterval
		{
			get { return (EHR.Entities.EHR_RUS_S0JLHGTLBJ)Fields[pEhrRusS0JLHGTLBJLowInterval].Value; }
			set { Fields[pEhrRusS0JLHGTLBJLowInterval].Value = value; }
		}

		public EHR.Entities.EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJHighInterval
		{
			get { return (EHR.Entities.EHR_RUS_S0JLHGTLBJ)Fields[pEhrRusS0JLHGTLBJHighInterval].Value; }
			set { Fields[pEhrRusS0JLHGTLBJHighInterval].Value = value; }
		}

		public EHR.Entities.EHR_RUS_2GLKFS0NQJ EhrRus2glkfs0nqj
		{
			get { return (EHR.Entities.EHR_RUS_2GLKFS0NQJ)Fields[pEhrRus2glkfs0nqj].Value; }
			set { Fields[pEhrRus2glkfs0nqj].Value = value; }
		}

		/// <summary>
		/// These text attributes are separate from the interval links above and are read and
		/// written on their own.
		/// </summary>
		public StringField ParameterValue
		{
			get { return (StringField)Fields[aParameterValue]; }
		}

		public StringField RefIntervalDesc
		{
			get { return (StringField)Fields[aRefIntervalDesc]; }
		}

		public StringField LowRefInterval
		{
			get { return (StringField)Fields[aLowRefInterval]; }
		}

		public StringField HighRefInterval
		{
			get { return (StringField)Fields[aHighRefInterval]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static HOSP_VITALPARAM_VALUE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment the global BaseObject factory is used. The cast throws if the
			// returned object is not a HOSP_VITALPARAM_VALUE. A call with no arguments picks this
			// overload and asks for a new instance.
			return apartment == null ? (HOSP_VITALPARAM_VALUE)BaseObject.GetInstance(_Entity, isNew) : (HOSP_VITALPARAM_VALUE)apartment.GetInstance(_Entity, isNew);
		}

		public static HOSP_VITALPARAM_VALUE GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Picked whenever the first argument is not a bool, for example a Guid key; the key is
			// passed on unchanged to load the existing object.
			return apartment == null ? (HOSP_VITALPARAM_VALUE)BaseObject.GetInstance(_Entity, primaryKey) : (HOSP_VITALPARAM_VALUE)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// One step per attribute constant, built once when the type is initialized, so paths and
		/// expressions can be built without repeating the strings.
		/// </summary>
		public static readonly StepString siaHospVitalparamValueID = new StepString(aHospVitalparamValueID);
		public static readonly StepString sipHospVitalparam = new StepString(pHospVitalparam);
		public static readonly StepString sipEhrRus672CB5S1Q8 = new StepString(pEhrRus672CB5S1Q8);
		public static readonly StepString sipEhrRusS0JLHGTLBJ = new StepString(pEhrRusS0JLHGTLBJ);
		public static readonly StepString sipEhrRusS0JLHGTLBJLowInterval = new StepString(pEhrRusS0JLHGTLBJLowInterval);
		public static readonly StepString sipEhrRusS0JLHGTLBJHighInterval = new StepString(pEhrRusS0JLHGTLBJHighInterval);
		public static readonly StepString sipEhrRus2glkfs0nqj = new StepString(pEhrRus2glkfs0nqj);
		public static readonly StepString siaParameterValue = new StepString(aParameterValue);
		public static readonly StepString siaRefIntervalDesc = new StepString(aRefIntervalDesc);
		public static readonly StepString siaLowRefInterval = new StepString(aLowRefInterval);
		public static readonly StepString siaHighRefInterval = new StepString(aHighRefInterval);
		#endregion
	}
}
