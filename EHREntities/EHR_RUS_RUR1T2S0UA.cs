/*
 * Declares the "EHR.EHR_RUS_RUR1T2S0UA" record with a single Guid key attribute and no data
 * attributes. It also supplies the constructors, factory overrides and GetInstance helpers the
 * object framework uses to create, load and deserialize it.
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
	public class EHR_RUS_RUR1T2S0UA : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusRur1t2s0uaID = "EhrRusRur1t2s0uaID";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_RUR1T2S0UA";
		public const string _Entity = "EHR.EHR_RUS_RUR1T2S0UA";
		#endregion

		#region Constructors
		/// <summary>
		/// Passing _Entity ties an instance built with new to the same entity name that GetInstance
		/// requests from BaseObject or an Apartment.
		/// </summary>
		public EHR_RUS_RUR1T2S0UA() : base(_Entity)
		{
		}

		protected EHR_RUS_RUR1T2S0UA(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_RUR1T2S0UA(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_RUR1T2S0UA(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_RUR1T2S0UA(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_RUR1T2S0UA(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusRur1t2s0uaID
		{
			get { return (GuidField)Fields[aEhrRusRur1t2s0uaID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_RUR1T2S0UA GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// isNew is passed on unchanged; a call with no arguments at all chooses this overload
			// and asks for a new object outside any Apartment.
			return apartment == null ? (EHR_RUS_RUR1T2S0UA)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_RUR1T2S0UA)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_RUR1T2S0UA GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_RUR1T2S0UA)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_RUR1T2S0UA)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Built once when the class is initialized, from the same constant the key property uses.
		/// </summary>
		public static readonly StepString siaEhrRusRur1t2s0uaID = new StepString(aEhrRusRur1t2s0uaID);
		#endregion
	}
}
