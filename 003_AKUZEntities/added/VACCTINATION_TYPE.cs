/*
 * Typed wrapper over a framework data object stored under the key AKUZ.VACCTINATION_TYPE. Each
 * property looks up a field by one of the string constants in the inherited Fields collection and
 * casts it to its field class, so a constant must match the name the framework registers or the
 * lookup or cast fails. New or stored instances come from the static GetInstance overloads, which
 * go through a given Apartment or, when none is given, through BaseObject. The KernelGetObject
 * overrides let the base build this concrete class, and the StepString statics turn the same name
 * constants into expression steps.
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
	public class VACCTINATION_TYPE : AKUZDataObject
	{
		#region Attributes names
		/// <summary>
		/// Fields is indexed by these string values, not by the C# identifiers, so editing a value
		/// changes which stored attribute the matching property reads.
		/// </summary>
		public const string aVacctinationTypeID = "VacctinationTypeID";
		public const string aName = "Name";
		public const string aVacctinationAge = "VacctinationAge";
		public const string chAgeChoice = "AgeChoice";
		public const string cVacctinations = "Vacctinations";
		#endregion

		#region Object description
		public const string ObjectDescription = "VACCTINATION_TYPE";
		public const string _Entity = "AKUZ.VACCTINATION_TYPE";
		#endregion

		#region Constructors
		/// <summary>
		/// Passes _Entity, the same key both GetInstance overloads ask the framework for.
		/// </summary>
		public VACCTINATION_TYPE() : base(_Entity)
		{
		}

		protected VACCTINATION_TYPE(string DataName) : base(DataName)
		{
		}

		protected VACCTINATION_TYPE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected VACCTINATION_TYPE(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Builds the object through the matching protected constructor, so anything the base
		/// creates by this hook is of this class and passes the casts in GetInstance.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new VACCTINATION_TYPE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new VACCTINATION_TYPE(DataName);
		}
		#endregion

		#region Fields
		public GuidField VacctinationTypeID
		{
			get { return (GuidField)Fields[aVacctinationTypeID]; }
		}

		public StringField Name
		{
			get { return (StringField)Fields[aName]; }
		}

		public IntField VacctinationAge
		{
			get { return (IntField)Fields[aVacctinationAge]; }
		}

		/// <summary>
		/// The ChoiceField object itself is returned, not its current choice, so callers read or
		/// change the choice through it.
		/// </summary>
		public ChoiceField AgeChoice
		{
			get { return (ChoiceField)Fields[chAgeChoice]; }
		}

		public ChildList Vacctinations
		{
			get { return (ChildList)Fields[cVacctinations]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// With apartment null the object comes from BaseObject.GetInstance, otherwise from that
		/// apartment. If the object returned for _Entity is not of this class, the cast throws
		/// InvalidCastException. A bare bool argument binds to this overload rather than the
		/// primaryKey one, because bool matches exactly and object needs boxing.
		/// </summary>
		public static VACCTINATION_TYPE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (VACCTINATION_TYPE)BaseObject.GetInstance(_Entity, isNew) : (VACCTINATION_TYPE)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Looks the object up by key through the same apartment-or-BaseObject choice, casting the
		/// result the same way.
		/// </summary>
		public static VACCTINATION_TYPE GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (VACCTINATION_TYPE)BaseObject.GetInstance(_Entity, primaryKey) : (VACCTINATION_TYPE)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Built from the name constants above, so an attribute name and its expression step change
		/// together.
		/// </summary>
		public static readonly StepString siaVacctinationTypeID = new StepString(aVacctinationTypeID);
		public static readonly StepString siaName = new StepString(aName);
		public static readonly StepString siaVacctinationAge = new StepString(aVacctinationAge);
		public static readonly StepString sichAgeChoice = new StepString(chAgeChoice);
		public static readonly StepString sicVacctinations = new StepString(cVacctinations);
		#endregion
	}
}
