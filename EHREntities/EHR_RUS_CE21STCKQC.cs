/*
 * Wraps the EHR.EHR_RUS_CE21STCKQC entity as a typed, serializable object with a Guid key and two
 * string attributes, CodeEHR and NameEHR. Each attribute has a name constant that keys a getter
 * into the inherited Fields collection and seeds a shared static StepString. Instances come from
 * the public constructor, from the KernelGetObject overrides that base code calls, or from the two
 * GetInstance methods, which go through BaseObject or a supplied Apartment.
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
	public class EHR_RUS_CE21STCKQC : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusCe21stckqcID = "EhrRusCe21stckqcID";
		public const string aCodeEHR = "CodeEHR";
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_CE21STCKQC";
		public const string _Entity = "EHR.EHR_RUS_CE21STCKQC";
		#endregion

		#region Constructors
		public EHR_RUS_CE21STCKQC() : base(_Entity)
		{
		}

		protected EHR_RUS_CE21STCKQC(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_CE21STCKQC(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_CE21STCKQC(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_CE21STCKQC(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_CE21STCKQC(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusCe21stckqcID
		{
			get { return (GuidField)Fields[aEhrRusCe21stckqcID]; }
		}

		/// <summary>
		/// The getter looks the field up in Fields on every call and casts it. If the entry stored
		/// under CodeEHR is not a StringField, the cast throws InvalidCastException.
		/// </summary>
		public StringField CodeEHR
		{
			get { return (StringField)Fields[aCodeEHR]; }
		}

		public StringField NameEHR
		{
			get { return (StringField)Fields[aNameEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_CE21STCKQC GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_CE21STCKQC)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_CE21STCKQC)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// A call written as GetInstance(null) binds here, because null cannot convert to the bool
		/// of the other overload, so the null is taken as the primary key.
		/// </summary>
		public static EHR_RUS_CE21STCKQC GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_CE21STCKQC)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_CE21STCKQC)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusCe21stckqcID = new StepString(aEhrRusCe21stckqcID);
		public static readonly StepString siaCodeEHR = new StepString(aCodeEHR);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion
	}
}
