/*
 * Maps rows of AKUZ.V004_SPECIALITY: a Guid identifier, an integer Id and a Name string. Each
 * typed property is a cast of the field found in Fields under its name constant, and the static
 * steps reuse those names for expression paths. A property and its step therefore always name the
 * same field. GetInstance returns objects through an Apartment when one is given and otherwise
 * through BaseObject.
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
	public class V004_SPECIALITY : AKUZDataObject
	{
		#region Attributes names
		public const string aName = "Name";
		public const string aV004SpecialityID = "V004SpecialityID";
		public const string aId = "Id";
		#endregion

		#region Object description
		public const string ObjectDescription = "Медицинские специальности (V004)";
		public const string _Entity = "AKUZ.V004_SPECIALITY";
		#endregion

		#region Constructors
		public V004_SPECIALITY() : base(_Entity)
		{
		}

		protected V004_SPECIALITY(string DataName) : base(DataName)
		{
		}

		protected V004_SPECIALITY(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected V004_SPECIALITY(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new V004_SPECIALITY(od, apartment, pkValue);
		}

		/// <summary>
		/// Reuses DataName so that the new object is described by the same entity name as this one.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new V004_SPECIALITY(DataName);
		}
		#endregion

		#region Fields
		public StringField Name
		{
			get { return (StringField)Fields[aName]; }
		}
		public GuidField V004SpecialityID
		{
			get { return (GuidField)Fields[aV004SpecialityID]; }
		}
		public IntField Id
		{
			get { return (IntField)Fields[aId]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static V004_SPECIALITY GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (V004_SPECIALITY)BaseObject.GetInstance(_Entity, isNew) : (V004_SPECIALITY)apartment.GetInstance(_Entity, isNew);
		}

		public static V004_SPECIALITY GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (V004_SPECIALITY)BaseObject.GetInstance(_Entity, primaryKey) : (V004_SPECIALITY)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaV004SpecialityID = new StepString(aV004SpecialityID);
		public static readonly StepString siaId = new StepString(aId);
		public static readonly StepString siaName = new StepString(aName);
		#endregion
	}
}
