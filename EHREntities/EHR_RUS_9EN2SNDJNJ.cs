/*
 * Maps the entity EHR.EHR_RUS_9EN2SNDJNJ onto an EHRDataObject subclass that holds a single Guid
 * identifier. The property reads the identifier from Fields by a name constant. GetInstance gets
 * objects from BaseObject, or from a supplied Apartment, and casts them to this class. The
 * KernelGetObject overrides return objects of this class, and a StepString carries the attribute
 * name for expressions.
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
	/// Serializable; the protected constructor that takes SerializationInfo passes stored state to
	/// the base class.
	/// </summary>
	[Serializable]
	public class EHR_RUS_9EN2SNDJNJ : EHRDataObject
	{
		#region Attributes names
		/// <summary>
		/// The single Fields key, shared by the property and the StepString.
		/// </summary>
		public const string aEhrRus9en2sndjnjID = "EhrRus9en2sndjnjID";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_9EN2SNDJNJ";
		/// <summary>
		/// Selects this entity in the base constructor and in every GetInstance call.
		/// </summary>
		public const string _Entity = "EHR.EHR_RUS_9EN2SNDJNJ";
		#endregion

		#region Constructors
		public EHR_RUS_9EN2SNDJNJ() : base(_Entity)
		{
		}

		/// <summary>
		/// Lets the parameterless KernelGetObject build a new object that keeps the current
		/// DataName.
		/// </summary>
		protected EHR_RUS_9EN2SNDJNJ(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_9EN2SNDJNJ(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_9EN2SNDJNJ(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Creating this exact class keeps the GetInstance casts valid.
			return new EHR_RUS_9EN2SNDJNJ(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_9EN2SNDJNJ(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRus9en2sndjnjID
		{
			// InvalidCastException is thrown if the entry under this key is not a GuidField.
			get { return (GuidField)Fields[aEhrRus9en2sndjnjID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_9EN2SNDJNJ GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment sends the call to BaseObject; otherwise the Apartment serves it,
			// with isNew passed on.
			return apartment == null ? (EHR_RUS_9EN2SNDJNJ)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_9EN2SNDJNJ)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_9EN2SNDJNJ GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Primary-key overload with the same routing; the cast throws on a result of the wrong
			// class.
			return apartment == null ? (EHR_RUS_9EN2SNDJNJ)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_9EN2SNDJNJ)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Created once from the constant, keeping expressions and field access on the same name.
		/// </summary>
		public static readonly StepString siaEhrRus9en2sndjnjID = new StepString(aEhrRus9en2sndjnjID);
		#endregion
	}
}
