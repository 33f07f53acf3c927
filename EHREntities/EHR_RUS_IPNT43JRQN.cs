/*
 * Wraps an entity with a single Guid key attribute stored in the inherited Fields collection and
 * named by aEhrRusIpnt43jrqnID. Instances come from the two static GetInstance overloads, which go
 * through a given apartment or through BaseObject. The KernelGetObject overrides make creation by
 * the base return this concrete class. The StepString static wraps the key's name for use with
 * PriteTra.Expression.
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
	public class EHR_RUS_IPNT43JRQN : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusIpnt43jrqnID = "EhrRusIpnt43jrqnID";
		#endregion

		#region Object description
		public const string ObjectDescription = "Возвращает или устанавливает значение внешнего ключа \"EhrRusIpnt43jrqn\"";
		/// <summary>
		/// _Entity is the name the public constructor and both GetInstance overloads pass on, so
		/// changing it changes which entity they resolve.
		/// </summary>
		public const string _Entity = "EHR.EHR_RUS_IPNT43JRQN";
		#endregion

		#region Constructors
		public EHR_RUS_IPNT43JRQN() : base(_Entity)
		{
		}

		protected EHR_RUS_IPNT43JRQN(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_IPNT43JRQN(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_IPNT43JRQN(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_IPNT43JRQN(od, apartment, pkValue);
		}

		/// <summary>
		/// It passes only this object's DataName to the new instance.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_IPNT43JRQN(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusIpnt43jrqnID
		{
			get { return (GuidField)Fields[aEhrRusIpnt43jrqnID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_IPNT43JRQN GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// The result of either branch is cast, so a mismatched type fails here with
			// InvalidCastException.
			return apartment == null ? (EHR_RUS_IPNT43JRQN)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_IPNT43JRQN)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_IPNT43JRQN GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_IPNT43JRQN)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_IPNT43JRQN)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusIpnt43jrqnID = new StepString(aEhrRusIpnt43jrqnID);
		#endregion
	}
}
