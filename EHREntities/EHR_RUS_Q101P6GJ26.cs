/*
 * Gives typed access to the data object EHR.EHR_RUS_Q101P6GJ26, which holds a Guid key and an
 * integer IdEHR. The getters index the base Fields collection with the name constants, and the
 * static StepString members wrap the same names. Retrieval goes through GetInstance, which uses
 * the Apartment when one is given and BaseObject otherwise, then casts the result to this class.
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
	public class EHR_RUS_Q101P6GJ26 : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusQ101p6gj26ID = "EhrRusQ101p6gj26ID";
		/// <summary>
		/// Being const, this value is compiled into every caller that uses it. Changing it means
		/// rebuilding those callers, and the attribute name in the stored data must still match.
		/// </summary>
		public const string aIdEHR = "IdEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "1.2.643.5.1.13.13.99.2.161 Тип карты диспансеризации/медицинского осмотра";
		public const string _Entity = "EHR.EHR_RUS_Q101P6GJ26";
		#endregion

		#region Constructors
		public EHR_RUS_Q101P6GJ26() : base(_Entity)
		{
		}

		protected EHR_RUS_Q101P6GJ26(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_Q101P6GJ26(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Passes info and context to the base. This constructor lets deserialisation of this
		/// [Serializable] class produce the concrete type.
		/// </summary>
		protected EHR_RUS_Q101P6GJ26(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_Q101P6GJ26(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_Q101P6GJ26(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusQ101p6gj26ID
		{
			get { return (GuidField)Fields[aEhrRusQ101p6gj26ID]; }
		}

		public IntField IdEHR
		{
			get { return (IntField)Fields[aIdEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_Q101P6GJ26 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// The cast succeeds for null and for objects of this class; any other object returned
			// under this entity name throws InvalidCastException.
			return apartment == null ? (EHR_RUS_Q101P6GJ26)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_Q101P6GJ26)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_Q101P6GJ26 GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_Q101P6GJ26)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_Q101P6GJ26)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusQ101p6gj26ID = new StepString(aEhrRusQ101p6gj26ID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		#endregion
	}
}
