/*
 * Wraps entity EHR.EHR_RUS_KQPRI5EUNV with two attributes, a GUID identifier and an integer IdEHR.
 * Each is read from the inherited Fields collection by its constant and cast to its field type.
 * The StepString statics reuse the same constants, and the GetInstance overloads return typed
 * instances obtained from BaseObject or from a given Apartment.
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
	public class EHR_RUS_KQPRI5EUNV : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusKqpri5eunvID = "EhrRusKqpri5eunvID";
		/// <summary>
		/// Same key text as IdEHR in other classes of this namespace.
		/// </summary>
		public const string aIdEHR = "IdEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_KQPRI5EUNV";
		public const string _Entity = "EHR.EHR_RUS_KQPRI5EUNV";
		#endregion

		#region Constructors
		public EHR_RUS_KQPRI5EUNV() : base(_Entity)
		{
		}

		protected EHR_RUS_KQPRI5EUNV(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_KQPRI5EUNV(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_KQPRI5EUNV(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_KQPRI5EUNV(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_KQPRI5EUNV(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusKqpri5eunvID
		{
			get { return (GuidField)Fields[aEhrRusKqpri5eunvID]; }
		}

		/// <summary>
		/// Returns the IntField object itself, not an int.
		/// </summary>
		public IntField IdEHR
		{
			get { return (IntField)Fields[aIdEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_KQPRI5EUNV GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_KQPRI5EUNV)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_KQPRI5EUNV)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_KQPRI5EUNV GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Passing a null Apartment explicitly is the same as omitting it: the call goes to
			// BaseObject.GetInstance.
			return apartment == null ? (EHR_RUS_KQPRI5EUNV)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_KQPRI5EUNV)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusKqpri5eunvID = new StepString(aEhrRusKqpri5eunvID);
		/// <summary>
		/// Built once when the class initializes, from the same constant the property uses.
		/// </summary>
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		#endregion
	}
}
