/*
 * Typed wrapper for the entity EHR.EHR_RUS_NSH117, holding a GUID key and a NameEHR string read by
 * name from the inherited Fields collection. New or existing instances come from the two static
 * GetInstance factories. These use an Apartment when one is passed and BaseObject otherwise.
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
	public class EHR_RUS_NSH117 : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusNsh117ID = "EhrRusNsh117ID";
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		/// <summary>
		/// Equals the class name without the EHR. prefix that _Entity carries; the constructors and
		/// factories use _Entity, not this.
		/// </summary>
		public const string ObjectDescription = "EHR_RUS_NSH117";
		public const string _Entity = "EHR.EHR_RUS_NSH117";
		#endregion

		#region Constructors
		public EHR_RUS_NSH117() : base(_Entity)
		{
		}

		protected EHR_RUS_NSH117(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_NSH117(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_NSH117(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Creates this concrete class from a description, an Apartment and a key, passing all
			// three unchanged to the protected constructor.
			return new EHR_RUS_NSH117(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_NSH117(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusNsh117ID
		{
			get { return (GuidField)Fields[aEhrRusNsh117ID]; }
		}

		public StringField NameEHR
		{
			// The cast throws InvalidCastException if the object stored under NameEHR is not a
			// StringField.
			get { return (StringField)Fields[aNameEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_NSH117 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_NSH117)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_NSH117)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_NSH117 GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_NSH117)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_NSH117)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusNsh117ID = new StepString(aEhrRusNsh117ID);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion
	}
}
