/*
 * Defines a serializable entity on EHRDataObject with six attributes: a Guid key, two integer
 * fields, two string fields and a boolean. Each typed property reads its value holder from the
 * base Fields collection by a name constant, and the same constants seed the static StepString
 * declarations. Instances come from the static GetInstance overloads, which resolve _Entity
 * through BaseObject or through a given Apartment.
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
	public class EHR_RUS_VDP606 : EHRDataObject
	{
		#region Attributes names
		/// <summary>
		/// Each name constant below is both the Fields key for its typed property and the argument
		/// of its StepString, so editing a constant here keeps both uses aligned.
		/// </summary>
		public const string aEhrRusVdp606ID = "EhrRusVdp606ID";
		public const string aIdEHR = "IdEHR";
		public const string aNameEHR = "NameEHR";
		public const string aPidEHR = "PidEHR";
		public const string aSHORT_NAME = "SHORT_NAME";
		public const string aIS_ACTIVE = "IS_ACTIVE";
		#endregion

		#region Object description
		public const string ObjectDescription = "Вид подразделения";
		public const string _Entity = "EHR.EHR_RUS_VDP606";
		#endregion

		#region Constructors
		public EHR_RUS_VDP606() : base(_Entity)
		{
		}

		/// <summary>
		/// KernelGetObject() calls this constructor with the current DataName, so a created object
		/// keeps this instance's data name instead of _Entity.
		/// </summary>
		protected EHR_RUS_VDP606(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_VDP606(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_VDP606(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_VDP606(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_VDP606(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusVdp606ID
		{
			get { return (GuidField)Fields[aEhrRusVdp606ID]; }
		}

		public IntField IdEHR
		{
			get { return (IntField)Fields[aIdEHR]; }
		}

		public StringField NameEHR
		{
			get { return (StringField)Fields[aNameEHR]; }
		}

		public IntField PidEHR
		{
			get { return (IntField)Fields[aPidEHR]; }
		}

		public StringField SHORT_NAME
		{
			get { return (StringField)Fields[aSHORT_NAME]; }
		}

		public BoolField IS_ACTIVE
		{
			// The cast assumes the base stores a BoolField under IS_ACTIVE; a different holder
			// type raises InvalidCastException on read.
			get { return (BoolField)Fields[aIS_ACTIVE]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_VDP606 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_VDP606)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_VDP606)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_VDP606 GetInstance(object primaryKey, Apartment apartment = null)
		{
			// GetInstance(null) lands here with a null primaryKey, because null cannot convert to
			// bool and so the other overload does not apply.
			return apartment == null ? (EHR_RUS_VDP606)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_VDP606)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusVdp606ID = new StepString(aEhrRusVdp606ID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		public static readonly StepString siaPidEHR = new StepString(aPidEHR);
		public static readonly StepString siaSHORT_NAME = new StepString(aSHORT_NAME);
		public static readonly StepString siaIS_ACTIVE = new StepString(aIS_ACTIVE);
		#endregion
	}
}
