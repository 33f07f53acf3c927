/*
 * Declares a serializable entity exposing a GuidField, an IntField and a StringField from the base
 * Fields collection. All construction paths forward to the base class. KernelGetObject returns
 * EHR_RUS_PRK470 so that typed casts in GetInstance hold, and GetInstance picks BaseObject or a
 * supplied Apartment as the source.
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
	public class EHR_RUS_PRK470 : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusPrk470ID = "EhrRusPrk470ID";
		public const string aIdEHR = "IdEHR";
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "(Идентификатор колонки: EHR_RUS_PRK470)";
		public const string _Entity = "EHR.EHR_RUS_PRK470";
		#endregion

		#region Constructors
		public EHR_RUS_PRK470() : base(_Entity)
		{
		}

		/// <summary>
		/// Callers outside the class hierarchy use the public constructor or GetInstance, since
		/// this one is protected.
		/// </summary>
		protected EHR_RUS_PRK470(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_PRK470(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Required alongside [Serializable] so formatters can rebuild the object, passing all data
		/// on to the base constructor.
		/// </summary>
		protected EHR_RUS_PRK470(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_PRK470(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_PRK470(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusPrk470ID
		{
			get { return (GuidField)Fields[aEhrRusPrk470ID]; }
		}

		public IntField IdEHR
		{
			get { return (IntField)Fields[aIdEHR]; }
		}

		public StringField NameEHR
		{
			// Returns the StringField object itself, so changes made through it affect this
			// entity's stored field.
			get { return (StringField)Fields[aNameEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_PRK470 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_PRK470)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_PRK470)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_PRK470 GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Example: with apartment null, GetInstance(key) becomes
			// BaseObject.GetInstance("EHR.EHR_RUS_PRK470", key) cast to this class.
			return apartment == null ? (EHR_RUS_PRK470)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_PRK470)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusPrk470ID = new StepString(aEhrRusPrk470ID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion
	}
}
