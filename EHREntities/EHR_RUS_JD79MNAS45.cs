/*
 * Declares an entity type with a Guid identifier and a string NameEHR. Both are read from the
 * inherited Fields collection, indexed by their attribute-name constants, and cast to the concrete
 * field type. Objects are created or looked up through GetInstance using the _Entity name, either
 * in the BaseObject registry or in a supplied Apartment. Each attribute name is also wrapped in a
 * static StepString.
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
	public class EHR_RUS_JD79MNAS45 : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusJd79mnas45ID = "EhrRusJd79mnas45ID";
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		/// <summary>
		/// Human-readable Russian caption for the entity, separate from the _Entity key used for
		/// lookups.
		/// </summary>
		public const string ObjectDescription = "Метод лучевой терапии";
		public const string _Entity = "EHR.EHR_RUS_JD79MNAS45";
		#endregion

		#region Constructors
		public EHR_RUS_JD79MNAS45() : base(_Entity)
		{
		}

		/// <summary>
		/// Used by the parameterless KernelGetObject to create a copy of the same type under the
		/// current DataName.
		/// </summary>
		protected EHR_RUS_JD79MNAS45(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_JD79MNAS45(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_JD79MNAS45(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_JD79MNAS45(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_JD79MNAS45(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusJd79mnas45ID
		{
			get { return (GuidField)Fields[aEhrRusJd79mnas45ID]; }
		}

		/// <summary>
		/// The cast throws InvalidCastException if the field stored under NameEHR is not a
		/// StringField.
		/// </summary>
		public StringField NameEHR
		{
			get { return (StringField)Fields[aNameEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_JD79MNAS45 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_JD79MNAS45)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_JD79MNAS45)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Any non-bool value is boxed into primaryKey and routed to the registry or the apartment,
		/// which returns the object for that key.
		/// </summary>
		public static EHR_RUS_JD79MNAS45 GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_JD79MNAS45)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_JD79MNAS45)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Static readonly, so it is built once per type from the same constant that NameEHR uses.
		/// </summary>
		public static readonly StepString siaEhrRusJd79mnas45ID = new StepString(aEhrRusJd79mnas45ID);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion
	}
}
