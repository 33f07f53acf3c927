/*
 * Maps a record with a daily dose, begin and end dates, a note and two ChoiceFields onto named
 * fields of the base data object, with references to two EHR entities and to a
 * FRVICH_NEWBORN_DATA. Properties look up fields by the constants at the top and cast them, and
 * the reference properties also replace the stored Value on set. Instances come from the
 * GetInstance overloads; unlike the patient entities, this one has no IsNewObj field and no
 * Initialize override.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
namespace AKUZ.Entities {
	[Serializable]
	//Сведения о химиопрофилактике
	public class FRVICH_PREVENTION : AKUZDataObject {
	    /// <summary>
	    /// The key constant is named PreventionID, without the Frvich prefix that the other
	    /// entities here use in their key names.
	    /// </summary>
	    public const string aPreventionID = "PreventionID";
	    public const string aDailyDose = "DailyDose";
	    public const string aBeginDate = "BeginDate";
	    public const string aEndDate = "EndDate";
	    public const string aNote = "Note";
	    public const string chPreventionType = "PreventionType";
	    public const string chPregnancyPeriod = "PregnancyPeriod";
	    public const string pMnnId = "MnnId";
	    public const string pFrvichNewbornData = "FrvichNewbornData";
	    public const string pDrugFormId = "DrugFormId";
	    public const string ObjectDescription = "Сведения о химиопрофилактике";
    	/// <summary>
    	/// Both GetInstance overloads cast whatever the factory returns for this name to
    	/// FRVICH_PREVENTION.
    	/// </summary>
    	public const string _Entity = "AKUZ.FRVICH_PREVENTION";

		#region Constructors
		public FRVICH_PREVENTION() : base(_Entity) {}

		/// <summary>
		/// Конструктор для порождения в памяти, 
		/// используется в фабричном методе
		/// </summary>
		protected FRVICH_PREVENTION(string DataName) : base(DataName) {}

		/// <summary>
		/// Конструктор получения существующего в БД объекта
		/// </summary>
		protected FRVICH_PREVENTION (IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

		/// <summary>
		/// Конструктор для десериализации
		/// </summary>
		protected FRVICH_PREVENTION(System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context) : base(info, context) {}

		/// <summary>
		/// Только для внутреннего использования KernelFactory.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment,
			object pkValue) { return new FRVICH_PREVENTION(od, apartment, pkValue); }

		/// <summary>
		/// Только для внутреннего использования KernelFactory.
		/// </summary>
		protected override BaseObject KernelGetObject() { return new FRVICH_PREVENTION(DataName); }

    #endregion
    #region Static Selectors
    
    public static readonly StepString siaPreventionID = new StepString(aPreventionID);
    public static readonly StepString siaDailyDose = new StepString(aDailyDose);
    public static readonly StepString siaBeginDate = new StepString(aBeginDate);
    public static readonly StepString siaEndDate = new StepString(aEndDate);
    public static readonly StepString siaNote = new StepString(aNote);
    /// <summary>
    /// The ch-prefixed selectors cover the two ChoiceFields, and the p-prefixed ones cover the
    /// three reference properties.
    /// </summary>
    public static readonly StepString sichPreventionType = new StepString(chPreventionType);
    public static readonly StepString sichPregnancyPeriod = new StepString(chPregnancyPeriod);
    public static readonly StepString sipMnnId = new StepString(pMnnId);
    public static readonly StepString sipFrvichNewbornData = new StepString(pFrvichNewbornData);
    public static readonly StepString sipDrugFormId = new StepString(pDrugFormId);
    #endregion
    #region Static Fields
    /// <summary>
    /// Named integer values 1 through 5 for PregnancyPeriod; they are plain int constants, and
    /// nothing in this class checks the field against them.
    /// </summary>
    public static class _PregnancyPeriod {
		public const int _1 = 1;
		public const int _2 = 2;
		public const int _3 = 3;
		public const int _4 = 4;
		public const int _5 = 5;
	}
    /// <summary>
    /// Named integer values 1 through 3 for PreventionType, kept in a nested class separate from
    /// _PregnancyPeriod.
    /// </summary>
    public static class _PreventionType {
		public const int _1 = 1;
		public const int _2 = 2;
		public const int _3 = 3;
	}
    #endregion
    #region Fields
    public EHR.Entities.EHR_RUS_HVM101 MnnId {
        get { return (EHR.Entities.EHR_RUS_HVM101)Fields[pMnnId].Value;  }
        set { Fields[pMnnId].Value = value; }
    }
    /// <summary>
    /// FrvichNewbornData links this record to a FRVICH_NEWBORN_DATA object; like the other
    /// references, it reads as null when unset.
    /// </summary>
    public FRVICH_NEWBORN_DATA FrvichNewbornData {
        get { return (FRVICH_NEWBORN_DATA)Fields[pFrvichNewbornData].Value;  }
        set { Fields[pFrvichNewbornData].Value = value; }
    }
    public EHR.Entities.EHR_RUS_HVL287 DrugFormId {
        get { return (EHR.Entities.EHR_RUS_HVL287)Fields[pDrugFormId].Value;  }
        set { Fields[pDrugFormId].Value = value; }
    }
    public GuidField PreventionID { get { return (GuidField)Fields[aPreventionID]; } }
    public IntField DailyDose { get { return (IntField)Fields[aDailyDose]; } }
    /// <summary>
    /// BeginDate and EndDate are independent DateTimeFields, and no order between them is enforced
    /// here.
    /// </summary>
    public DateTimeField BeginDate { get { return (DateTimeField)Fields[aBeginDate]; } }
    public DateTimeField EndDate { get { return (DateTimeField)Fields[aEndDate]; } }
    public StringField Note { get { return (StringField)Fields[aNote]; } }
    public ChoiceField PreventionType { get { return (ChoiceField)Fields[chPreventionType]; } }
    public ChoiceField PregnancyPeriod { get { return (ChoiceField)Fields[chPregnancyPeriod]; } }
    #endregion

		/// <summary>
		/// With no apartment, the request goes to BaseObject.GetInstance with isNew; a supplied
		/// Apartment handles the same request itself.
		/// </summary>
		public static FRVICH_PREVENTION GetInstance(bool isNew = true, Apartment apartment=null) { 
			if (apartment == null) return (FRVICH_PREVENTION)BaseObject.GetInstance(_Entity, isNew);
			return (FRVICH_PREVENTION)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// A primary key of any type is forwarded untouched; GetInstance(null) lands here, while
		/// GetInstance(true) or GetInstance(false) takes the isNew overload.
		/// </summary>
		public static FRVICH_PREVENTION GetInstance(object primaryKey, Apartment apartment = null) { 
			if (apartment == null) return (FRVICH_PREVENTION)BaseObject.GetInstance(_Entity, primaryKey);
			return (FRVICH_PREVENTION)apartment.GetInstance(_Entity, primaryKey);
		}
	}
}
