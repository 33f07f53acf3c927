/*
 * Wraps the EHR.EHR_RUS_CHAECQ68TQ entity as a typed, serializable object with a single Guid key
 * attribute. The public constructor and both GetInstance methods use the _Entity name. GetInstance
 * fetches through BaseObject or an Apartment and casts the result to this class. The
 * KernelGetObject overrides hand base code new instances of this type.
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
	public class EHR_RUS_CHAECQ68TQ : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusChaecq68tqID = "EhrRusChaecq68tqID";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_CHAECQ68TQ";
		public const string _Entity = "EHR.EHR_RUS_CHAECQ68TQ";
		#endregion

		#region Constructors
		public EHR_RUS_CHAECQ68TQ() : base(_Entity)
		{
		}

		protected EHR_RUS_CHAECQ68TQ(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_CHAECQ68TQ(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_CHAECQ68TQ(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Factory hook: it takes the description, apartment and key and returns a new object of
		/// this concrete class. Base code that calls it therefore gets this type rather than a
		/// plain EHRDataObject.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_CHAECQ68TQ(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_CHAECQ68TQ(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusChaecq68tqID
		{
			get { return (GuidField)Fields[aEhrRusChaecq68tqID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_CHAECQ68TQ GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_CHAECQ68TQ)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_CHAECQ68TQ)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_CHAECQ68TQ GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_CHAECQ68TQ)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_CHAECQ68TQ)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Built once, when the class is first used. Callers share this instance instead of making
		/// a StepString from the attribute name each time.
		/// </summary>
		public static readonly StepString siaEhrRusChaecq68tqID = new StepString(aEhrRusChaecq68tqID);
		#endregion
	}
}
