/*
 * Maps the entity "EHR.EHR_RUS_SACECIF7BU", which holds only its Guid key, onto a typed object.
 * Instances are obtained through GetInstance, either globally or inside an Apartment. The
 * KernelGetObject overrides are how the base builds this type.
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
	public class EHR_RUS_SACECIF7BU : EHRDataObject
	{
		#region Attributes names
		/// <summary>
		/// The only attribute here is the key. It feeds both the Fields lookup and the StepString
		/// below.
		/// </summary>
		public const string aEhrRusSacecif7buID = "EhrRusSacecif7buID";
		#endregion

		#region Object description
		public const string ObjectDescription = "Ссылка на Тип медицинской организации";
		/// <summary>
		/// The base constructor and both GetInstance overloads use this name. If it pointed at
		/// another entity, the casts to EHR_RUS_SACECIF7BU could fail.
		/// </summary>
		public const string _Entity = "EHR.EHR_RUS_SACECIF7BU";
		#endregion

		#region Constructors
		public EHR_RUS_SACECIF7BU() : base(_Entity)
		{
		}

		protected EHR_RUS_SACECIF7BU(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_SACECIF7BU(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_SACECIF7BU(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Keeps the description, apartment and key given by the caller, so the new object
			// stands for the same record.
			return new EHR_RUS_SACECIF7BU(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_SACECIF7BU(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusSacecif7buID
		{
			// A direct cast of the stored field. It throws InvalidCastException if the entry is
			// not a GuidField.
			get { return (GuidField)Fields[aEhrRusSacecif7buID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_SACECIF7BU GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_SACECIF7BU)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_SACECIF7BU)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_SACECIF7BU GetInstance(object primaryKey, Apartment apartment = null)
		{
			// The primary key is passed on unchanged. The cast applies to whatever the chosen
			// lookup returns.
			return apartment == null ? (EHR_RUS_SACECIF7BU)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_SACECIF7BU)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusSacecif7buID = new StepString(aEhrRusSacecif7buID);
		#endregion
	}
}
