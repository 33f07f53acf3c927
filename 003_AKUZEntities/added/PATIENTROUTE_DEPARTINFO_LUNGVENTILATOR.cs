/*
 * Defines a lung-ventilation entity that reads its stored fields by attribute name, links to a
 * parent PATIENTROUTE_DEPARTINFO_VENTILATOR object and holds a child list of codings. Callers get
 * instances from the static GetInstance overloads. These go to a given apartment or, when none is
 * given, to BaseObject. The KernelGetObject overrides hand the base class new objects of this
 * concrete type. The constant attribute names are the single source for the Fields keys and for
 * the StepString declarations.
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
	public class PATIENTROUTE_DEPARTINFO_LUNGVENTILATOR : AKUZDataObject
	{
		#region Attributes names
		/// <summary>
		/// Each constant is a key into Fields. The property and the StepString that share a suffix
		/// both read it, so renaming a constant changes both lookups at once.
		/// </summary>
		public const string aPatientrouteDepartinfoLungventilatorID = "PatientrouteDepartinfoLungventilatorID";
		public const string cDepartinfoLungventilatorCodings = "DepartinfoLungventilatorCodings";
		public const string pPatientrouteDepartinfoVentilator = "PatientrouteDepartinfoVentilator";
		#endregion

		#region Object description
		public const string ObjectDescription = "Искусственная вентиляция легких/ссылка на \"Искусственная вентиляция легких\"";
		public const string _Entity = "AKUZ.PATIENTROUTE_DEPARTINFO_LUNGVENTILATOR";
		#endregion

		#region Constructors
		/// <summary>
		/// Only this constructor fixes the entity name to _Entity. The protected ones pass their
		/// arguments straight to the base for subclasses, the factory overrides and
		/// deserialization.
		/// </summary>
		public PATIENTROUTE_DEPARTINFO_LUNGVENTILATOR() : base(_Entity)
		{
		}

		protected PATIENTROUTE_DEPARTINFO_LUNGVENTILATOR(string DataName) : base(DataName)
		{
		}

		protected PATIENTROUTE_DEPARTINFO_LUNGVENTILATOR(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected PATIENTROUTE_DEPARTINFO_LUNGVENTILATOR(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Each override returns a new instance of this class. This one uses the given description,
		/// apartment and key; the next uses only the current DataName.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new PATIENTROUTE_DEPARTINFO_LUNGVENTILATOR(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new PATIENTROUTE_DEPARTINFO_LUNGVENTILATOR(DataName);
		}
		#endregion

		#region Fields
		public GuidField PatientrouteDepartinfoLungventilatorID
		{
			// The field object itself is cast and returned, not its Value, so callers read or
			// write the Guid through it.
			get { return (GuidField)Fields[aPatientrouteDepartinfoLungventilatorID]; }
		}

		public ChildList DepartinfoLungventilatorCodings
		{
			get { return (ChildList)Fields[cDepartinfoLungventilatorCodings]; }
		}

		public PATIENTROUTE_DEPARTINFO_VENTILATOR PatientrouteDepartinfoVentilator
		{
			// Unlike the accessors above, this one unwraps Value. The getter yields the linked
			// parent or null, and a Value of another type throws InvalidCastException. The setter
			// replaces the link.
			get { return (PATIENTROUTE_DEPARTINFO_VENTILATOR)Fields[pPatientrouteDepartinfoVentilator].Value; }
			set { Fields[pPatientrouteDepartinfoVentilator].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// A call with no arguments binds here with isNew true. Both overloads cast the result, so
		/// an object of another class throws InvalidCastException.
		/// </summary>
		public static PATIENTROUTE_DEPARTINFO_LUNGVENTILATOR GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (PATIENTROUTE_DEPARTINFO_LUNGVENTILATOR)BaseObject.GetInstance(_Entity, isNew) : (PATIENTROUTE_DEPARTINFO_LUNGVENTILATOR)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// An argument whose static type is bool binds to the overload above. Any other key comes
		/// here.
		/// </summary>
		public static PATIENTROUTE_DEPARTINFO_LUNGVENTILATOR GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (PATIENTROUTE_DEPARTINFO_LUNGVENTILATOR)BaseObject.GetInstance(_Entity, primaryKey) : (PATIENTROUTE_DEPARTINFO_LUNGVENTILATOR)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Each StepString wraps one attribute-name constant above, so expression code names the
		/// same fields as Fields does.
		/// </summary>
		public static readonly StepString siaPatientrouteDepartinfoLungventilatorID = new StepString(aPatientrouteDepartinfoLungventilatorID);
		public static readonly StepString sicDepartinfoLungventilatorCodings = new StepString(cDepartinfoLungventilatorCodings);
		public static readonly StepString sipPatientrouteDepartinfoVentilator = new StepString(pPatientrouteDepartinfoVentilator);
		#endregion

		#region Attributes the client forms use (2)
		public const string aSectionName = "SectionName";
		/// <summary>
		/// Follows the same pattern as the fields above: a key constant, an accessor returning the
		/// StringField object itself, and a StepString.
		/// </summary>
		public global::PriteTra.Common.Fields.StringField SectionName
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aSectionName]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaSectionName = new global::PriteTra.Expression.StepString(aSectionName);
		#endregion
	}
}
