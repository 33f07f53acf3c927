/*
 * Gives typed access to the entity EHR.EHR_RUS_94FEOPJI3F, which carries only a Guid identifier,
 * through an EHRDataObject subclass. The identifier is read from Fields under a constant key.
 * GetInstance gets objects from BaseObject, or from a given Apartment, and casts them to this
 * class. The KernelGetObject overrides return new objects of this class, and a StepString keeps
 * the attribute name available to expressions.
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
	/// Serializable; deserialization runs through the protected constructor that takes
	/// SerializationInfo.
	/// </summary>
	[Serializable]
	public class EHR_RUS_94FEOPJI3F : EHRDataObject
	{
		#region Attributes names
		/// <summary>
		/// The Fields key for the identifier, shared by the property and the StepString.
		/// </summary>
		public const string aEhrRus94feopji3fID = "EhrRus94feopji3fID";
		#endregion

		#region Object description
		public const string ObjectDescription = "Property-выход для VIMIS_CONSULTATION_PROTOCOL_CUSTOM на объект EHR_RUS_94FEOPJI3F (атрибут CDA_DOCUMENT)";
		/// <summary>
		/// Used as the entity name for the base constructor and for all GetInstance calls.
		/// </summary>
		public const string _Entity = "EHR.EHR_RUS_94FEOPJI3F";
		#endregion

		#region Constructors
		public EHR_RUS_94FEOPJI3F() : base(_Entity)
		{
		}

		/// <summary>
		/// Used by the parameterless KernelGetObject so a new object keeps the current DataName.
		/// </summary>
		protected EHR_RUS_94FEOPJI3F(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_94FEOPJI3F(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_94FEOPJI3F(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Creates this exact class, which GetInstance relies on when it casts.
			return new EHR_RUS_94FEOPJI3F(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_94FEOPJI3F(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRus94feopji3fID
		{
			// Throws InvalidCastException when the entry under this key is not a GuidField.
			get { return (GuidField)Fields[aEhrRus94feopji3fID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_94FEOPJI3F GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With apartment null the request goes to BaseObject, otherwise to that Apartment; the
			// isNew flag is passed on as given.
			return apartment == null ? (EHR_RUS_94FEOPJI3F)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_94FEOPJI3F)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_94FEOPJI3F GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Primary-key lookup with the same routing; a result of another class fails the cast.
			return apartment == null ? (EHR_RUS_94FEOPJI3F)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_94FEOPJI3F)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Created from the constant at type load, so it never differs from the property's key.
		/// </summary>
		public static readonly StepString siaEhrRus94feopji3fID = new StepString(aEhrRus94feopji3fID);
		#endregion
	}
}
