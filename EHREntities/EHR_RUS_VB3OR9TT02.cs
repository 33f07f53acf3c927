/*
 * Typed wrapper over the entity "EHR.EHR_RUS_VB3OR9TT02", carrying a Guid identifier, an integer
 * IdEHR and a string NameEHR. Each property fetches its typed field object from Fields by name.
 * Construction goes through constructors chained to EHRDataObject, either directly or through the
 * KernelGetObject overrides. The static GetInstance methods pick BaseObject or an Apartment as the
 * source and cast the result.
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
	public class EHR_RUS_VB3OR9TT02 : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusVb3or9tt02ID = "EhrRusVb3or9tt02ID";
		/// <summary>
		/// Name of the integer attribute; it is an attribute in its own right and not the primary
		/// key.
		/// </summary>
		public const string aIdEHR = "IdEHR";
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_VB3OR9TT02";
		public const string _Entity = "EHR.EHR_RUS_VB3OR9TT02";
		#endregion

		#region Constructors
		public EHR_RUS_VB3OR9TT02() : base(_Entity)
		{
		}

		protected EHR_RUS_VB3OR9TT02(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Chained to the base with the description, apartment and key; the first KernelGetObject
		/// override uses it.
		/// </summary>
		protected EHR_RUS_VB3OR9TT02(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_VB3OR9TT02(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_VB3OR9TT02(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Keeps the current instance's DataName on the new object.
			return new EHR_RUS_VB3OR9TT02(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusVb3or9tt02ID
		{
			get { return (GuidField)Fields[aEhrRusVb3or9tt02ID]; }
		}

		public IntField IdEHR
		{
			// The field object is returned, not an int; the value is read through the field.
			get { return (IntField)Fields[aIdEHR]; }
		}

		public StringField NameEHR
		{
			get { return (StringField)Fields[aNameEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_VB3OR9TT02 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_VB3OR9TT02)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_VB3OR9TT02)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_VB3OR9TT02 GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Each branch passes _Entity plus the key, so the lookup is confined to this entity
			// type.
			return apartment == null ? (EHR_RUS_VB3OR9TT02)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_VB3OR9TT02)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusVb3or9tt02ID = new StepString(aEhrRusVb3or9tt02ID);
		/// <summary>
		/// Static identifier for the integer attribute, built from the same constant that Fields is
		/// keyed by.
		/// </summary>
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion
	}
}
