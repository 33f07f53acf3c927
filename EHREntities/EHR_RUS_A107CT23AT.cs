/*
 * Defines a serializable EHRDataObject entity holding a GUID identifier, an integer and a string
 * attribute. Each property returns the field object kept in the base Fields collection under the
 * matching name constant, not the field's value. Instances are created or loaded by the static
 * GetInstance overloads, which route to a given apartment or to BaseObject. The KernelGetObject
 * overrides let the base class create this concrete type. The StepString statics wrap the same
 * attribute names as the constants.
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
	public class EHR_RUS_A107CT23AT : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusA107ct23atID = "EhrRusA107ct23atID";
		public const string aIdEHR = "IdEHR";
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_A107CT23AT";
		/// <summary>
		/// Both the public constructor and the GetInstance lookups depend on this exact string, the
		/// namespace prefix followed by the class name.
		/// </summary>
		public const string _Entity = "EHR.EHR_RUS_A107CT23AT";
		#endregion

		#region Constructors
		public EHR_RUS_A107CT23AT() : base(_Entity)
		{
		}

		protected EHR_RUS_A107CT23AT(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_A107CT23AT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_A107CT23AT(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_A107CT23AT(od, apartment, pkValue);
		}

		/// <summary>
		/// Uses DataName from the current object, so a copy keeps the data name the original was
		/// built with.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_A107CT23AT(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusA107ct23atID
		{
			get { return (GuidField)Fields[aEhrRusA107ct23atID]; }
		}

		public IntField IdEHR
		{
			get { return (IntField)Fields[aIdEHR]; }
		}

		/// <summary>
		/// The returned object is the field itself, so changes made through it act on this
		/// instance's stored data.
		/// </summary>
		public StringField NameEHR
		{
			get { return (StringField)Fields[aNameEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_A107CT23AT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_A107CT23AT)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_A107CT23AT)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Selected only when the first argument is not a bool; for example GetInstance(someGuid)
		/// loads by key, while GetInstance(false) goes to the overload above.
		/// </summary>
		public static EHR_RUS_A107CT23AT GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_A107CT23AT)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_A107CT23AT)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusA107ct23atID = new StepString(aEhrRusA107ct23atID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion
	}
}
