/*
 * Defines a visit entity with its own Guid identifier, a planned and an actual date, and a
 * reference to an RNB_REGISTER_RECORD, all reached through the inherited Fields collection by
 * attribute name.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;
using System.Runtime.Serialization;

namespace AKUZ.Entities
{
	[Serializable]
	public class RNB_REGISTER_VISIT : AKUZDataObject
	{
		public RNB_REGISTER_VISIT() : base(_Entity) { }
		
		protected RNB_REGISTER_VISIT(string DataName) : base(DataName) { }

		protected RNB_REGISTER_VISIT(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue) {}

		protected RNB_REGISTER_VISIT(SerializationInfo info, StreamingContext context)
			: base(info, context) {}

		/// <summary>
		/// Both KernelGetObject overrides return this concrete type, so instances produced through
		/// these hooks are RNB_REGISTER_VISIT objects.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new RNB_REGISTER_VISIT(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new RNB_REGISTER_VISIT(DataName);
		}
		
		#region Путевые константы
		
		/// <summary>
		/// Path keys for the attributes below. This class adds no required-attribute or validation
		/// rules, so any checks come from AKUZDataObject.
		/// </summary>
		public static readonly StepString siaRnbRegisterVisitID = new StepString(aRnbRegisterVisitID);
		public static readonly StepString siaPlannedTurnoutDate = new StepString(aPlannedTurnoutDate);
		public static readonly StepString siaActualTurnoutDate = new StepString(aActualTurnoutDate);

		public static readonly StepString sipRnbRegisterRecord = new StepString(pRnbRegisterRecord);

		#endregion

		public PriteTra.Common.Fields.GuidField RnbRegisterVisitID 
		{ 
			get { return (GuidField)Fields[aRnbRegisterVisitID]; }
		}

		public PriteTra.Common.Fields.DateTimeField PlannedTurnoutDate 
		{ 
			get { return (DateTimeField)Fields[aPlannedTurnoutDate]; }
		}

		public PriteTra.Common.Fields.DateTimeField ActualTurnoutDate 
		{ 
			get { return (DateTimeField)Fields[aActualTurnoutDate]; }
		}

		
		/// <summary>
		/// Reads and writes the referenced record through the field's Value; the record side
		/// exposes a RnbRegisterVisits child list.
		/// </summary>
		public RNB_REGISTER_RECORD RnbRegisterRecord
		{
			get { return (RNB_REGISTER_RECORD)Fields[pRnbRegisterRecord].Value; }
			set { Fields[pRnbRegisterRecord].Value = value; }
		}
		
		/// <summary>
		/// With an apartment the lookup goes through it, otherwise through the inherited static
		/// GetInstance keyed by _Entity. The second overload loads by primaryKey instead of using
		/// the isNew flag.
		/// </summary>
		public static RNB_REGISTER_VISIT GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment != null)
				return (RNB_REGISTER_VISIT)apartment.GetInstance(_Entity, isNew);
			return (RNB_REGISTER_VISIT)GetInstance(_Entity, isNew);
		}

		public static RNB_REGISTER_VISIT GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment != null)
				return (RNB_REGISTER_VISIT)apartment.GetInstance(_Entity, primaryKey);
			return (RNB_REGISTER_VISIT)GetInstance(_Entity, primaryKey);
		}

		public const string ObjectDescription = "Посещение";

		public const string _Entity = "AKUZ.RNB_REGISTER_VISIT";

		public const string aRnbRegisterVisitID = "RnbRegisterVisitID";
		public const string aPlannedTurnoutDate = "PlannedTurnoutDate";
		public const string aActualTurnoutDate = "ActualTurnoutDate";

		public const string pRnbRegisterRecord = "RnbRegisterRecord";
	}
}
