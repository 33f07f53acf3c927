/*
 * An entity type "EHR.EHR_RUS_E41M7DRDQJ" on EHRDataObject with only a Guid key attribute. The
 * constructors forward everything to the base, and the two KernelGetObject overrides return new
 * instances of this class. The static GetInstance overloads cast the object returned by the
 * Apartment or BaseObject.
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
	public class EHR_RUS_E41M7DRDQJ : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusE41m7drdqjID = "EhrRusE41m7drdqjID";
		#endregion

		#region Object description
		public const string ObjectDescription = "Причина смерти";
		public const string _Entity = "EHR.EHR_RUS_E41M7DRDQJ";
		#endregion

		#region Constructors
		/// <summary>
		/// Always uses _Entity, so directly constructed objects carry "EHR.EHR_RUS_E41M7DRDQJ" as
		/// their data name.
		/// </summary>
		public EHR_RUS_E41M7DRDQJ() : base(_Entity)
		{
		}

		protected EHR_RUS_E41M7DRDQJ(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_E41M7DRDQJ(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_E41M7DRDQJ(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_E41M7DRDQJ(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_E41M7DRDQJ(DataName);
		}
		#endregion

		#region Fields
		/// <summary>
		/// Returns the field object stored under "EhrRusE41m7drdqjID", cast to GuidField. A
		/// mismatch throws InvalidCastException.
		/// </summary>
		public GuidField EhrRusE41m7drdqjID
		{
			get { return (GuidField)Fields[aEhrRusE41m7drdqjID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_E41M7DRDQJ GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Passing a bool selects this overload. A null apartment sends the request to the
			// static BaseObject.GetInstance.
			return apartment == null ? (EHR_RUS_E41M7DRDQJ)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_E41M7DRDQJ)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_E41M7DRDQJ GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_E41M7DRDQJ)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_E41M7DRDQJ)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusE41m7drdqjID = new StepString(aEhrRusE41m7drdqjID);
		#endregion
	}
}
