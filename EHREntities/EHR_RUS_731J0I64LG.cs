/*
 * Maps an EHR record type that exposes only its Guid key onto the PriteTra field model. The key
 * property casts the entry that the inherited Fields collection holds under aEhrRus731j0i64lgID.
 * GetInstance passes _Entity to an Apartment or to BaseObject and casts the result to this type.
 * The base class creates new objects of this exact class through the KernelGetObject overrides.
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
	public class EHR_RUS_731J0I64LG : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRus731j0i64lgID = "EhrRus731j0i64lgID";
		#endregion

		#region Object description
		public const string ObjectDescription = "[не документировано]";
		public const string _Entity = "EHR.EHR_RUS_731J0I64LG";
		#endregion

		#region Constructors
		/// <summary>
		/// Binds the new object to _Entity, the same name GetInstance requests.
		/// </summary>
		public EHR_RUS_731J0I64LG() : base(_Entity)
		{
		}

		protected EHR_RUS_731J0I64LG(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_731J0I64LG(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_731J0I64LG(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Forwards description, apartment and key unchanged to the matching constructor.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_731J0I64LG(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_731J0I64LG(DataName);
		}
		#endregion

		#region Fields
		/// <summary>
		/// Returns the field object, not the Guid, so callers read and write through GuidField.
		/// </summary>
		public GuidField EhrRus731j0i64lgID
		{
			get { return (GuidField)Fields[aEhrRus731j0i64lgID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_731J0I64LG GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_731J0I64LG)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_731J0I64LG)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// The cast back to this type throws InvalidCastException if the lookup yields an object of
		/// another class.
		/// </summary>
		public static EHR_RUS_731J0I64LG GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_731J0I64LG)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_731J0I64LG)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRus731j0i64lgID = new StepString(aEhrRus731j0i64lgID);
		#endregion
	}
}
