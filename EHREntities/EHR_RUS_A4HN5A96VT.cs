/*
 * Defines a serializable EHRDataObject entity with two GUID fields, two integer fields and a
 * string field, each reached through a typed property over the base Fields collection. The
 * ObjectDescription constant carries a Russian-language label. Every property casts the field
 * found under its name constant, so a field of the wrong type under that name throws
 * InvalidCastException on access. GetInstance routes creation or loading through an apartment or
 * through BaseObject, and the KernelGetObject overrides return this concrete type to the base
 * class.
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
	public class EHR_RUS_A4HN5A96VT : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusA4hn5a96vtID = "EhrRusA4hn5a96vtID";
		/// <summary>
		/// Spelled differently from aEhrRusA4hn5a96vtID; the two constants select two separate GUID
		/// fields.
		/// </summary>
		public const string aEhrRusID = "EhrRusID";
		public const string aIdEHR = "IdEHR";
		public const string aNameEHR = "NameEHR";
		public const string aPidEHR = "PidEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "Способ расчета дозировки";
		public const string _Entity = "EHR.EHR_RUS_A4HN5A96VT";
		#endregion

		#region Constructors
		public EHR_RUS_A4HN5A96VT() : base(_Entity)
		{
		}

		protected EHR_RUS_A4HN5A96VT(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_A4HN5A96VT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization constructor; the base restores all stored state from the
		/// SerializationInfo.
		/// </summary>
		protected EHR_RUS_A4HN5A96VT(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_A4HN5A96VT(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_A4HN5A96VT(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusA4hn5a96vtID
		{
			get { return (GuidField)Fields[aEhrRusA4hn5a96vtID]; }
		}

		/// <summary>
		/// A second GuidField, separate from the identifier above; each is found by its own name
		/// constant.
		/// </summary>
		public GuidField EhrRusID
		{
			get { return (GuidField)Fields[aEhrRusID]; }
		}

		public IntField IdEHR
		{
			get { return (IntField)Fields[aIdEHR]; }
		}

		public StringField NameEHR
		{
			get { return (StringField)Fields[aNameEHR]; }
		}

		/// <summary>
		/// Read from its own field key, independent of IdEHR even though both are integers.
		/// </summary>
		public IntField PidEHR
		{
			get { return (IntField)Fields[aPidEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_A4HN5A96VT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With a null apartment the request goes to BaseObject.GetInstance; otherwise the
			// apartment serves it. The result is cast to this type either way.
			return apartment == null ? (EHR_RUS_A4HN5A96VT)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_A4HN5A96VT)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_A4HN5A96VT GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_A4HN5A96VT)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_A4HN5A96VT)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusA4hn5a96vtID = new StepString(aEhrRusA4hn5a96vtID);
		public static readonly StepString siaEhrRusID = new StepString(aEhrRusID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		public static readonly StepString siaPidEHR = new StepString(aPidEHR);
		#endregion
	}
}
