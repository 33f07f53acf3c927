/*
 * Defines the entity EHR.EHR_RUS_9ACKKUJQOQ as an EHRDataObject subclass with a single Guid
 * identifier. The identifier property reads Fields by a constant name. GetInstance obtains objects
 * from BaseObject, or from a supplied Apartment, and casts them to this class. The KernelGetObject
 * overrides construct objects of this class, and a StepString holds the attribute name for
 * expressions.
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
	/// Serializable, paired with a protected deserialization constructor that forwards to the base
	/// class.
	/// </summary>
	[Serializable]
	public class EHR_RUS_9ACKKUJQOQ : EHRDataObject
	{
		#region Attributes names
		/// <summary>
		/// The Fields key shared by the identifier property and its StepString.
		/// </summary>
		public const string aEhrRus9ackkujqoqID = "EhrRus9ackkujqoqID";
		#endregion

		#region Object description
		public const string ObjectDescription = "Получить ассоциацию EhrRus9ackkujqoq";
		/// <summary>
		/// Given to the base constructor and to each GetInstance call to select this entity.
		/// </summary>
		public const string _Entity = "EHR.EHR_RUS_9ACKKUJQOQ";
		#endregion

		#region Constructors
		public EHR_RUS_9ACKKUJQOQ() : base(_Entity)
		{
		}

		/// <summary>
		/// Lets the parameterless KernelGetObject create a new object that keeps the current
		/// DataName.
		/// </summary>
		protected EHR_RUS_9ACKKUJQOQ(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_9ACKKUJQOQ(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_9ACKKUJQOQ(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Building this concrete class keeps the GetInstance casts valid.
			return new EHR_RUS_9ACKKUJQOQ(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_9ACKKUJQOQ(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRus9ackkujqoqID
		{
			// Throws InvalidCastException if the entry under this key is not a GuidField.
			get { return (GuidField)Fields[aEhrRus9ackkujqoqID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_9ACKKUJQOQ GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment uses BaseObject; any other value uses that Apartment. isNew passes
			// through as given.
			return apartment == null ? (EHR_RUS_9ACKKUJQOQ)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_9ACKKUJQOQ)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_9ACKKUJQOQ GetInstance(object primaryKey, Apartment apartment = null)
		{
			// The primary-key overload; a returned object of another class makes the cast throw.
			return apartment == null ? (EHR_RUS_9ACKKUJQOQ)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_9ACKKUJQOQ)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Created once from the constant, so it matches the property key.
		/// </summary>
		public static readonly StepString siaEhrRus9ackkujqoqID = new StepString(aEhrRus9ackkujqoqID);
		#endregion
	}
}
