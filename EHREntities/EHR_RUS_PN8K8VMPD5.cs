/*
 * Declares a serializable entity with a GuidField and two StringFields, all read from the base
 * Fields collection under names held in constants. Its constructors and KernelGetObject overrides
 * pass through to the base class. The static GetInstance overloads fetch typed instances under
 * _Entity from BaseObject or from a given Apartment.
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
	public class EHR_RUS_PN8K8VMPD5 : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusPn8k8vmpd5ID = "EhrRusPn8k8vmpd5ID";
		/// <summary>
		/// Each attribute constant is used twice, as the Fields key in its property and as the text
		/// of its StepString, so a rename must keep both in step.
		/// </summary>
		public const string aCodeEHR = "CodeEHR";
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "Ссылка на объект Основной диагноз";
		public const string _Entity = "EHR.EHR_RUS_PN8K8VMPD5";
		#endregion

		#region Constructors
		public EHR_RUS_PN8K8VMPD5() : base(_Entity)
		{
		}

		protected EHR_RUS_PN8K8VMPD5(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_PN8K8VMPD5(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Together with [Serializable], this constructor lets formatters rebuild the object,
		/// handing all stored state to the base class.
		/// </summary>
		protected EHR_RUS_PN8K8VMPD5(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_PN8K8VMPD5(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_PN8K8VMPD5(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusPn8k8vmpd5ID
		{
			get { return (GuidField)Fields[aEhrRusPn8k8vmpd5ID]; }
		}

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
		public static EHR_RUS_PN8K8VMPD5 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_PN8K8VMPD5)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_PN8K8VMPD5)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_PN8K8VMPD5 GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Example: GetInstance(someGuid) binds here because a Guid does not convert to bool. A
			// non-null apartment sends the lookup to that apartment instead of BaseObject.
			return apartment == null ? (EHR_RUS_PN8K8VMPD5)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_PN8K8VMPD5)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusPn8k8vmpd5ID = new StepString(aEhrRusPn8k8vmpd5ID);
		public static readonly StepString siaCodeEHR = new StepString(aCodeEHR);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion
	}
}
