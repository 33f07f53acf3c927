/*
 * Wraps the entity EHR.EHR_RUS_9A9G09E8KL as an EHRDataObject with a Guid identifier and CodeEHR
 * and NameEHR strings. A separate region adds a standard_doze string attribute built the same way.
 * Every property casts the Fields entry found under its name constant, and every constant also
 * seeds a StepString for expressions. GetInstance obtains objects from BaseObject, or from a given
 * Apartment, and the KernelGetObject overrides create objects of this class.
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
	/// <summary>
	/// Serializable; the protected SerializationInfo constructor forwards stored state to the base
	/// class.
	/// </summary>
	[Serializable]
	public class EHR_RUS_9A9G09E8KL : EHRDataObject
	{
		#region Attributes names
		/// <summary>
		/// Each constant is the Fields key for one property and the source of one StepString.
		/// </summary>
		public const string aEhrRus9a9g09e8klID = "EhrRus9a9g09e8klID";
		public const string aCodeEHR = "CodeEHR";
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "Контекст медицинского заседания";
		/// <summary>
		/// The entity name for the base constructor and for every BaseObject or Apartment lookup.
		/// </summary>
		public const string _Entity = "EHR.EHR_RUS_9A9G09E8KL";
		#endregion

		#region Constructors
		public EHR_RUS_9A9G09E8KL() : base(_Entity)
		{
		}

		/// <summary>
		/// Used by KernelGetObject() to build a new object under the current DataName.
		/// </summary>
		protected EHR_RUS_9A9G09E8KL(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_9A9G09E8KL(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_9A9G09E8KL(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Returns this concrete class, which the casts in GetInstance require.
			return new EHR_RUS_9A9G09E8KL(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_9A9G09E8KL(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRus9a9g09e8klID
		{
			// The cast throws InvalidCastException if the entry is not a GuidField.
			get { return (GuidField)Fields[aEhrRus9a9g09e8klID]; }
		}

		public StringField CodeEHR
		{
			// Cast to StringField. The cast fails if CodeEHR holds another field type.
			get { return (StringField)Fields[aCodeEHR]; }
		}

		public StringField NameEHR
		{
			// The same cast rule applies to the NameEHR entry.
			get { return (StringField)Fields[aNameEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_9A9G09E8KL GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With apartment null the lookup goes to BaseObject, otherwise to the Apartment; isNew
			// is forwarded.
			return apartment == null ? (EHR_RUS_9A9G09E8KL)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_9A9G09E8KL)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_9A9G09E8KL GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Primary-key lookup with the same routing; a result of another class makes the cast
			// throw.
			return apartment == null ? (EHR_RUS_9A9G09E8KL)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_9A9G09E8KL)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Three StepStrings, one for each constant, created once at type load.
		/// </summary>
		public static readonly StepString siaEhrRus9a9g09e8klID = new StepString(aEhrRus9a9g09e8klID);
		public static readonly StepString siaCodeEHR = new StepString(aCodeEHR);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion

		#region Attributes the client forms use (2)
		/// <summary>
		/// An attribute added in its own region, with fully qualified types and a lowercase name
		/// used exactly as written. The constant, property and StepString must keep the same key.
		/// </summary>
		public const string astandard_doze = "standard_doze";
		public global::PriteTra.Common.Fields.StringField standard_doze
		{
			// Throws InvalidCastException if the standard_doze entry is not a StringField.
			get { return (global::PriteTra.Common.Fields.StringField)Fields[astandard_doze]; }
		}
		/// <summary>
		/// Expression-side handle for standard_doze, built from the same constant.
		/// </summary>
		public static readonly global::PriteTra.Expression.StepString siastandard_doze = new global::PriteTra.Expression.StepString(astandard_doze);
		#endregion
	}
}
