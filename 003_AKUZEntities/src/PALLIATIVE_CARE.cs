/*
 * Holds one item of palliative care given over a period as a data object whose values live in the
 * inherited Fields table, keyed by the string constants declared here. Each typed property casts
 * the entry under its key, and each static StepString wraps the same key for code that passes
 * paths. Instances come from the GetInstance overloads, which use the given Apartment or, without
 * one, the inherited factory. The framework rebuilds this concrete type through the
 * KernelGetObject overrides, and Initialize stamps the start date.
 */
using System;

using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using Description = PriteTra.Description;

namespace AKUZ.Entities
{
	/// <summary>
	/// Оказанная палиативная помощь
	/// </summary>
	[Serializable]
	public class PALLIATIVE_CARE : AKUZDataObject
	{
		#region ' Attributes '

		/// <summary>
		/// Keys into Fields. Each property below looks up its entry by one of these strings, so
		/// changing a constant changes which entry is read.
		/// </summary>
		public const string aPalliativeServiceID = "PalliativeServiceID";
		public const string aDateBegin = "DateBegin";
		public const string aDateEnd = "DateEnd";

		#endregion

		#region ' Choices '

		public const string chTreatmentOutcome = "TreatmentOutcome";

		#region ' Static Choices '

		/// <summary>
		/// Integer codes accepted by the TreatmentOutcome choice, 0 through 3. Nothing in this
		/// class gives them meaning beyond their values.
		/// </summary>
		public static class _TreatmentOutcome
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
		}

		#endregion

		#endregion

		#region ' Pathes '

		/// <summary>
		/// Reference paths. Their properties read and write the entry's Value, while the attribute
		/// properties return the field object itself.
		/// </summary>
		public const string pPalliativeCareRecord = "PalliativeCareRecord";
		public const string pPalliativeService = "PalliativeService";

		#endregion

		#region ' Lists '

		#endregion

		#region ' Compounds '

		#endregion

		#region ' Collections '

		#endregion

		#region ' Tables '

		#endregion

		#region ' Ancestors '

		#endregion

		#region ' Common '

		public const string ObjectDescription = "Оказанная палиативная помощь";
		/// <summary>
		/// Built from the inherited _Domain prefix. The parameterless constructor and both
		/// GetInstance overloads pass this same name.
		/// </summary>
		public const string _Entity = BaseObject._Domain + "PALLIATIVE_CARE";

		public PALLIATIVE_CARE() : base(_Entity) { }
		protected PALLIATIVE_CARE(string DataName) : base(DataName) { }

		protected PALLIATIVE_CARE(Description.IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue) { }
		protected PALLIATIVE_CARE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context) { }

		/// <summary>
		/// Lets inherited code create this concrete type: one overload from a description,
		/// apartment and key, the other from this object's DataName.
		/// </summary>
		protected override BaseObject KernelGetObject(Description.IObjectDescription od, Apartment apartment, object pkValue)
			{ return new PALLIATIVE_CARE(od, apartment, pkValue); }
		protected override BaseObject KernelGetObject()
			{ return new PALLIATIVE_CARE(this.DataName); }

		#endregion

		#region ' Fields '

		public readonly static StepString siaPalliativeServiceID = new StepString(aPalliativeServiceID);
		/// <summary>
		/// Returns the field object, not its value, so callers go through .Value or IsNull.
		/// </summary>
		public GuidField PalliativeServiceID
			{ get { return (GuidField)Fields[aPalliativeServiceID]; } }
		public readonly static StepString siaDateBegin = new StepString(aDateBegin);
		public DateTimeField DateBegin
			{ get { return (DateTimeField)Fields[aDateBegin]; } }
		public readonly static StepString siaDateEnd = new StepString(aDateEnd);
		public DateTimeField DateEnd
			{ get { return (DateTimeField)Fields[aDateEnd]; } }
		public readonly static StepString sichTreatmentOutcome = new StepString(chTreatmentOutcome);
		public ChoiceField TreatmentOutcome
			{ get { return (ChoiceField)Fields[chTreatmentOutcome]; } }

		#endregion

		#region ' References '

		public readonly static StepString sipPalliativeCareRecord = new StepString(pPalliativeCareRecord);
		/// <summary>
		/// The cast passes a null Value through as null, but a stored object of another type throws
		/// InvalidCastException.
		/// </summary>
		public PALLIATIVE_CARE_RECORD PalliativeCareRecord
		{
			get { return (PALLIATIVE_CARE_RECORD)Fields[pPalliativeCareRecord].Value; }
			set { Fields[pPalliativeCareRecord].Value = value; }
		}
		public readonly static StepString sipPalliativeService = new StepString(pPalliativeService);
		public PALLIATIVE_SERVICE PalliativeService
		{
			get { return (PALLIATIVE_SERVICE)Fields[pPalliativeService].Value; }
			set { Fields[pPalliativeService].Value = value; }
		}

		#endregion

		#region ' Lists '

		#endregion

		#region ' Compounds '

		#endregion

		#region ' Tables '

		#endregion

		#region ' Collections '

		#endregion

		#region ' Custom methods and properties '

		/// <summary>
		/// With no apartment, calls the inherited static GetInstance with the entity name;
		/// otherwise asks the apartment. GetInstance(true) binds here, because bool matches
		/// exactly, while GetInstance(someKey) binds to the primaryKey overload.
		/// </summary>
		public new static PALLIATIVE_CARE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (PALLIATIVE_CARE)GetInstance(_Entity, isNew);
			else
				return (PALLIATIVE_CARE)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Loads by key through the same apartment-or-inherited choice. The object parameter
		/// accepts any boxed key value.
		/// </summary>
		public new static PALLIATIVE_CARE GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (PALLIATIVE_CARE)GetInstance(_Entity, primaryKey);
			else
				return (PALLIATIVE_CARE)apartment.GetInstance(_Entity, primaryKey);
		}

		/// <summary>
		/// Base runs first so this default is not overwritten. Only DateBegin is set, and .Date
		/// drops the time: 14:35 on a given day becomes 00:00 of that day. DateEnd and
		/// TreatmentOutcome keep whatever the base leaves.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
			DateBegin.Value = LocalConfiguration.GetDateTime().Date;
		}

		#endregion
	}
}
