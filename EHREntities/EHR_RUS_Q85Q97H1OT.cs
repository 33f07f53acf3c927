/*
 * Maps the data object EHR.EHR_RUS_Q85Q97H1OT to a Guid key and a GTIN string. Each getter casts
 * the Fields entry named by a constant to its field type, and static StepString members wrap the
 * same names. Instances are made by the constructors or KernelGetObject, or obtained through
 * GetInstance with optional Apartment routing.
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
	public class EHR_RUS_Q85Q97H1OT : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusQ85q97h1otID = "EhrRusQ85q97h1otID";
		public const string aGTIN = "GTIN";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_Q85Q97H1OT";
		public const string _Entity = "EHR.EHR_RUS_Q85Q97H1OT";
		#endregion

		#region Constructors
		public EHR_RUS_Q85Q97H1OT() : base(_Entity)
		{
		}

		protected EHR_RUS_Q85Q97H1OT(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_Q85Q97H1OT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_Q85Q97H1OT(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Returns a new instance of this class for the given description, apartment and key,
			// keeping the concrete type on objects produced this way.
			return new EHR_RUS_Q85Q97H1OT(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_Q85Q97H1OT(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusQ85q97h1otID
		{
			get { return (GuidField)Fields[aEhrRusQ85q97h1otID]; }
		}

		public StringField GTIN
		{
			// GTIN is held in a StringField, so leading zeros in a value are kept as written; a
			// numeric field would drop them.
			get { return (StringField)Fields[aGTIN]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_Q85Q97H1OT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_Q85Q97H1OT)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_Q85Q97H1OT)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_Q85Q97H1OT GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Looks up an object by primary key. With no apartment,
			// BaseObject.GetInstance(_Entity, primaryKey) serves it; otherwise
			// apartment.GetInstance does.
			return apartment == null ? (EHR_RUS_Q85Q97H1OT)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_Q85Q97H1OT)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusQ85q97h1otID = new StepString(aEhrRusQ85q97h1otID);
		public static readonly StepString siaGTIN = new StepString(aGTIN);
		#endregion
	}
}
