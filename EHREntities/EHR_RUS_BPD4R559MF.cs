/*
 * Wraps a record of the EHR.EHR_RUS_BPD4R559MF entity with a Guid key, an integer IdEHR and an
 * integer type_code. The first two follow the usual pattern of name constant, typed getter over
 * Fields and static StepString. type_code repeats that pattern in its own region with fully
 * qualified type names. GetInstance creates or loads objects through an Apartment or BaseObject.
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
	public class EHR_RUS_BPD4R559MF : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusBpd4r559mfID = "EhrRusBpd4r559mfID";
		public const string aIdEHR = "IdEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_BPD4R559MF";
		public const string _Entity = "EHR.EHR_RUS_BPD4R559MF";
		#endregion

		#region Constructors
		public EHR_RUS_BPD4R559MF() : base(_Entity)
		{
		}

		protected EHR_RUS_BPD4R559MF(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_BPD4R559MF(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_BPD4R559MF(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Lets base-class code obtain an object of this concrete type for a description,
			// apartment and key value.
			return new EHR_RUS_BPD4R559MF(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_BPD4R559MF(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusBpd4r559mfID
		{
			get { return (GuidField)Fields[aEhrRusBpd4r559mfID]; }
		}

		public IntField IdEHR
		{
			get { return (IntField)Fields[aIdEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_BPD4R559MF GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// No arguments gives isNew = true; a null apartment sends the request to
			// BaseObject.GetInstance, any other apartment handles it itself.
			return apartment == null ? (EHR_RUS_BPD4R559MF)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_BPD4R559MF)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_BPD4R559MF GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_BPD4R559MF)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_BPD4R559MF)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusBpd4r559mfID = new StepString(aEhrRusBpd4r559mfID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		#endregion

		#region Attributes the client forms use
		/// <summary>The client forms read it as its type says: compared with 1 and 2.</summary>
		public const string atype_code = "type_code";
		/// <summary>
		/// Read the same way as the other getters; the cast throws InvalidCastException if the
		/// field under type_code is not an IntField.
		/// </summary>
		public global::PriteTra.Common.Fields.IntField type_code
		{
			get { return (global::PriteTra.Common.Fields.IntField)Fields[atype_code]; }
		}
		/// <summary>
		/// Built from atype_code, so expressions and the getter name the same attribute.
		/// </summary>
		public static readonly global::PriteTra.Expression.StepString siatype_code = new global::PriteTra.Expression.StepString(atype_code);
		#endregion
	}
}
