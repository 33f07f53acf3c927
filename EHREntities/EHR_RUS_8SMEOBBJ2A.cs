/*
 * Defines the entity EHR.EHR_RUS_8SMEOBBJ2A as an EHRDataObject subclass that has a single Guid
 * attribute. Its property reads that attribute from Fields by the name constant. GetInstance
 * obtains instances from BaseObject, or from a given Apartment when one is passed. The
 * KernelGetObject overrides return new objects of this same class, and a StepString holds the
 * attribute name for expressions.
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
	/// The serializable marker works together with the protected deserialization constructor that
	/// hands stored state to the base class.
	/// </summary>
	[Serializable]
	public class EHR_RUS_8SMEOBBJ2A : EHRDataObject
	{
		#region Attributes names
		/// <summary>
		/// This constant is the only key into Fields this class uses; its property and its
		/// StepString both depend on it.
		/// </summary>
		public const string aEhrRus8smeobbj2aID = "EhrRus8smeobbj2aID";
		#endregion

		#region Object description
		public const string ObjectDescription = "Источник данных запроса к ЕГИСЗ";
		/// <summary>
		/// Every GetInstance call passes this name, and the public constructor passes it to the
		/// base class.
		/// </summary>
		public const string _Entity = "EHR.EHR_RUS_8SMEOBBJ2A";
		#endregion

		#region Constructors
		public EHR_RUS_8SMEOBBJ2A() : base(_Entity)
		{
		}

		/// <summary>
		/// Lets the parameterless KernelGetObject create a sibling object that keeps the current
		/// DataName.
		/// </summary>
		protected EHR_RUS_8SMEOBBJ2A(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_8SMEOBBJ2A(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_8SMEOBBJ2A(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Creating this concrete class is what lets GetInstance cast its result to
			// EHR_RUS_8SMEOBBJ2A.
			return new EHR_RUS_8SMEOBBJ2A(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_8SMEOBBJ2A(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRus8smeobbj2aID
		{
			// Cast of the Fields entry; if that entry is of another field type, this throws
			// InvalidCastException.
			get { return (GuidField)Fields[aEhrRus8smeobbj2aID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// A null apartment sends the request to BaseObject; any other value sends it to that
		/// Apartment. Both results are cast to this class.
		/// </summary>
		public static EHR_RUS_8SMEOBBJ2A GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_8SMEOBBJ2A)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_8SMEOBBJ2A)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Primary-key variant of the same lookup; a result of the wrong class makes the cast
		/// throw.
		/// </summary>
		public static EHR_RUS_8SMEOBBJ2A GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_8SMEOBBJ2A)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_8SMEOBBJ2A)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Wraps the same constant, so renaming the attribute updates the property and the
		/// expression reference together.
		/// </summary>
		public static readonly StepString siaEhrRus8smeobbj2aID = new StepString(aEhrRus8smeobbj2aID);
		#endregion
	}
}
