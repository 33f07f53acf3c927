/*
 * Entity class with a single attribute, the GUID key EhrRusMq2c7qitgsID, read from the inherited
 * Fields collection. The static GetInstance overloads obtain objects by entity name from an
 * Apartment or from BaseObject and cast them to this class. The constructors and KernelGetObject
 * overrides only forward to the base or build new objects of this class.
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
	public class EHR_RUS_MQ2C7QITGS : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusMq2c7qitgsID = "EhrRusMq2c7qitgsID";
		#endregion

		#region Object description
		/// <summary>
		/// ObjectDescription holds a readable caption. _Entity is the prefixed name actually passed
		/// to the base constructor and the factories.
		/// </summary>
		public const string ObjectDescription = "Результаты тестирования на лекарственную устойчивость";
		public const string _Entity = "EHR.EHR_RUS_MQ2C7QITGS";
		#endregion

		#region Constructors
		public EHR_RUS_MQ2C7QITGS() : base(_Entity)
		{
		}

		protected EHR_RUS_MQ2C7QITGS(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_MQ2C7QITGS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_MQ2C7QITGS(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_MQ2C7QITGS(od, apartment, pkValue);
		}

		/// <summary>
		/// Uses the current object's DataName, so the copy keeps whatever name this instance was
		/// built with.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_MQ2C7QITGS(DataName);
		}
		#endregion

		#region Fields
		/// <summary>
		/// The cast throws if the field registered under this name is not a GuidField.
		/// </summary>
		public GuidField EhrRusMq2c7qitgsID
		{
			get { return (GuidField)Fields[aEhrRusMq2c7qitgsID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_MQ2C7QITGS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_MQ2C7QITGS)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_MQ2C7QITGS)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// primaryKey is typed object and passed through as is. What key type is accepted is
		/// decided by the factory it reaches.
		/// </summary>
		public static EHR_RUS_MQ2C7QITGS GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_MQ2C7QITGS)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_MQ2C7QITGS)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusMq2c7qitgsID = new StepString(aEhrRusMq2c7qitgsID);
		#endregion
	}
}
