using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

using System;

namespace AKUZ.Entities
{

    /// <summary>
    /// Отказ от меддицинского освидетельствования
    /// Class Representing описывает Данные, введенные в BO AMBULANCE_RECORD (Запись в карте) и производные.
    /// This class isgenerated
    /// </summary>
    [Serializable]
    public class INTOXICATION_REJECTION : AMBULANCE_RECORD
    {

	    /// <summary>
        /// Обстоятельства выдвижения к месту остановки транспорта
        /// </summary>
        public const string aAddition = "Addition";
	    /// <summary>
        /// Описание внешнего вида
        /// </summary>
        public const string aAppearanceDescription = "AppearanceDescription";
	    /// <summary>
        /// Описание поведения 
        /// </summary>
        public const string aBehaviorDescription = "BehaviorDescription";
	    /// <summary>
        /// Причина отказа
        /// </summary>
        public const string chReason = "Reason";
        
	
	    /// <summary>
        /// Первый отказ от освидетельствования на состояние алкогольного опьянения с помощью технического средства измерений
        /// </summary>
        public const string pFirstBreathIntoxicationDiagnostics = "FirstBreathIntoxicationDiagnostics";
	    /// <summary>
        /// Второй отказ от освидетельствования на состояние алкогольного опьянения с помощью технического средства измерений
        /// </summary>
        public const string pSecondBreathIntoxicationDiagnostics = "SecondBreathIntoxicationDiagnostics";
        /// <summary>
        /// This is the field name of the child list. It must match the name declared in the object
        /// description, because IntoxicationActChoiseLinks indexes Fields by it.
        /// </summary>
        public const string cIntoxicationActChoiseLinks = "IntoxicationActChoiseLinks";






        /// <summary>
        /// User defined name of description
        /// </summary>
        public const string ObjectDescription = "Отказ от медицинского освидетельствования";
        /// <summary>
        /// Must equal the data name passed by the default constructor. Both GetInstance overloads
        /// look the entity up by this string.
        /// </summary>
        public const string _Entity = "AKUZ.INTOXICATION_REJECTION";



        #region Class constructors
	    /// <summary>
        /// Class default constructor 
        /// </summary>
        public INTOXICATION_REJECTION(): base ("AKUZ.INTOXICATION_REJECTION") {}
	    /// <summary>
        /// Class constructor by data name 
        /// </summary>
        /// <param name="dataName">Data view name</param>
        protected INTOXICATION_REJECTION(string DataName): base (DataName) {}
	    /// <summary>Class constructor by parameters</summary>
	    /// <param name="od">Object description</param>
	    /// <param name="apartment">Apartment</param> 
	    /// <param name="pkValue">Primary key</param>
        protected INTOXICATION_REJECTION(IObjectDescription od,Apartment apartment,Object pkValue): base (od,apartment,pkValue) {}
	    /// <summary>
        /// Service constructor helping serialization
        /// </summary>
        /// <param name="info"></param> 
        /// <param name="context"></param>
        protected INTOXICATION_REJECTION(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
        #endregion


	    /// <summary>
        /// Фабричный метод 
        /// </summary>
        /// <param name="od">Object description</param>
        /// <param name="apartment">Apartment</param>
        /// <param name="keyValue">Primary key</param>
        /// <returns>Новый экземпляр</returns>
        protected override BaseObject KernelGetObject(IObjectDescription od,Apartment apartment,Object pkValue) 
        {
            // Overriding both factory methods makes the framework build this subtype. A subclass
            // that does not override them again gets INTOXICATION_REJECTION objects.
            return new INTOXICATION_REJECTION( od, apartment, pkValue);
        } // KernelGetObject

	    /// <summary>
        /// Фабричный метод 
        /// </summary>
        /// <returns>Новый экземпляр</returns>
        protected override BaseObject KernelGetObject()
        {
            // Reuses the current DataName, so an instance created under a derived data name keeps
            // that name.
            return new INTOXICATION_REJECTION(base.DataName);
        } // KernelGetObject

 #region Attributes

	    /// <summary>
        /// Обстоятельства выдвижения к месту остановки транспорта
        /// Сurrent value
        /// </summary>
    	public StringField Addition
	    {
		    get 
		    {
			    // The cast throws if the description declares this field with another type. The
			    // same holds for every typed accessor below.
			    return (StringField) Fields[aAddition];
		    } 
	    }
	    /// <summary>
        /// Описание внешнего вида
        /// Сurrent value
        /// </summary>
    	public StringField AppearanceDescription
	    {
		    get 
		    {
			    return (StringField) Fields[aAppearanceDescription];
		    } 
	    }
	    /// <summary>
        /// Описание поведения 
        /// Сurrent value
        /// </summary>
    	public StringField BehaviorDescription
	    {
		    get 
		    {
			    return (StringField) Fields[aBehaviorDescription];
		    } 
	    }
	    /// <summary>
        /// Причина отказа
        /// Сurrent value
        /// </summary>
    	public ChoiceField Reason
	    {
		    get 
		    {
			    return (ChoiceField) Fields[chReason];
		    } 
	    }
        #endregion
	        #region Links
	    /// <summary>
        /// Первый отказ от освидетельствования на состояние алкогольного опьянения с помощью технического средства измерений
        /// Сurrent value
        /// </summary>
    	public BREATH_INTOXICATION_DIAGNOSTICS FirstBreathIntoxicationDiagnostics
	    {
		    get 
		    {
				// Reads the linked diagnostics through the field's Value. A null Value gives null,
				// and InternalValidate then skips this link.
				return (BREATH_INTOXICATION_DIAGNOSTICS) Fields[pFirstBreathIntoxicationDiagnostics].Value;
		    } 
		    set 
		    {
				Fields[pFirstBreathIntoxicationDiagnostics].Value = value;
		    } 
	    }

	    /// <summary>
        /// Второй отказ от освидетельствования на состояние алкогольного опьянения с помощью технического средства измерений
        /// Сurrent value
        /// </summary>
    	public BREATH_INTOXICATION_DIAGNOSTICS SecondBreathIntoxicationDiagnostics
	    {
		    get 
		    {
				return (BREATH_INTOXICATION_DIAGNOSTICS) Fields[pSecondBreathIntoxicationDiagnostics].Value;
		    } 
		    set 
		    {
				Fields[pSecondBreathIntoxicationDiagnostics].Value = value;
		    } 
	    }

	    /// <summary>
	    /// Returns the field object itself. There is no setter, so the list is changed through the
	    /// field.
	    /// </summary>
	    public ChildList IntoxicationActChoiseLinks
	    {
		    get 
		    {
			    return (ChildList) Fields[cIntoxicationActChoiseLinks];
		    } 
	    }

	        #endregion
	#region Static and volatile
	/// <summary>
	/// Static method for operaion with a standalone instance.
	/// </summary>
	/// <param name="isNew">Whether a new instance required.</param>
	/// <param name="apartment">Services a existed instance if not null. In this case the new parameter is ignored.</param>
	/// <returns>A new/existed storage.</returns>
	public static INTOXICATION_REJECTION GetInstance(bool isNew = true, Apartment apartment = null)
	{
		// Without an apartment the static base lookup is used. With one, the instance comes from
		// that apartment.
		if (apartment ==  null)
		{
			return (INTOXICATION_REJECTION )GetInstance(_Entity, isNew);
		}
		return (INTOXICATION_REJECTION )apartment.GetInstance(_Entity, isNew);
	} // GetInstance

	/// <summary>
	/// Static method for operaion with a standalone instance by the pimary key.
	/// </summary>
	/// <param name="primaryKey">Primary key value.</param>
	/// <param name="apartment">Services a existet instance if not null. In this case the new parameter is ignored.</param>
	/// <returns>The existed storage.</returns>
	public static INTOXICATION_REJECTION GetInstance(Object primaryKey, Apartment apartment = null)
	{
		if (apartment ==  null)
		{
			return (INTOXICATION_REJECTION)GetInstance(_Entity, primaryKey);
		}
		return (INTOXICATION_REJECTION)apartment.GetInstance(_Entity, primaryKey);
	} // GetInstance
        #endregion

        #region Labels
	    /// <summary>
        /// Обстоятельства выдвижения к месту остановки транспорта
        /// Static string presentation of attribute
        /// </summary>
    	public static readonly StepString siaAddition = new StepString("Addition");

	    /// <summary>
        /// Описание внешнего вида
        /// Static string presentation of attribute
        /// </summary>
    	public static readonly StepString siaAppearanceDescription = new StepString("AppearanceDescription");

	    /// <summary>
        /// Описание поведения 
        /// Static string presentation of attribute
        /// </summary>
    	public static readonly StepString siaBehaviorDescription = new StepString("BehaviorDescription");

	    /// <summary>
        /// Причина отказа
        /// Static string presentation of attribute
        /// </summary>
    	public static readonly StepString sichReason = new StepString("Reason");
	    public static class _Reason 
	    {
		    /// <summary>
		    /// These are the raw stored values of the Reason choice field.
		    /// </summary>
		    public const int _0 = 0; 
		    public const int _1 = 1; 
	    }
	    /// <summary>
        /// Первый отказ от освидетельствования на состояние алкогольного опьянения с помощью технического средства измерений
        /// Static string presentation of link
        /// </summary>
    	public static readonly StepString sipFirstBreathIntoxicationDiagnostics = new StepString("FirstBreathIntoxicationDiagnostics");


	    /// <summary>
        /// Второй отказ от освидетельствования на состояние алкогольного опьянения с помощью технического средства измерений
        /// Static string presentation of link
        /// </summary>
    	public static readonly StepString sipSecondBreathIntoxicationDiagnostics = new StepString("SecondBreathIntoxicationDiagnostics");


    	public static readonly StepString sicIntoxicationActChoiseLinks = new StepString("IntoxicationActChoiseLinks");

        #endregion 
        #region Command producing
        /// <summary>
        /// The override is empty and never calls the base, so this record defines no commands, not
        /// even those the base class would add.
        /// </summary>
        public override void DefineCommands(CommandCollection collection,BaseObject bo,String context,CommandsRequestType requestType)
	    {
	    } // DefineCommands
        #endregion
    #region Initialization

	    protected override void Initialize() 
	    {
	        base.Initialize();

	        // Runs after base.Initialize, so it replaces any posting date the base set. The value
	        // is the local clock of the machine at creation.
	        PostingDate.Value = DateTime.Now;
	    } // Initialize
        #endregion

        #region RequiredAttributes
		public override PathsCollection GetRequiredAttributes (RequiredAttributeContext context)
		{
			PathsCollection result = base.GetRequiredAttributes (context);

            //Если контекст - ValidationContext, то указываем шаги, обязательные для заполнения в связанных освидетельствованиях
            if (context is ValidationContext)
            {
                // The breath diagnostics required paths are fetched once and attached under both
                // link steps. Each linked refusal is then loaded with the fields its own
                // validation needs.
                PathsCollection settingsRequired = BaseObject.GetRequiredAttributes("AKUZ.BREATH_INTOXICATION_DIAGNOSTICS", context);

				result.GetCollection(sipFirstBreathIntoxicationDiagnostics).Add(settingsRequired);
				result.GetCollection(sipSecondBreathIntoxicationDiagnostics).Add(settingsRequired);
            }

			return result;

		} // GetRequiredAttributes
        #endregion
        #region Validation
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection res = base.InternalValidate (context);

			// Each linked refusal is validated in the same context, and its errors are merged into
			// this result. An unset link adds nothing.
			if (FirstBreathIntoxicationDiagnostics != null) 
			{
				res.Join (FirstBreathIntoxicationDiagnostics.Validate (context));
			}
			if (SecondBreathIntoxicationDiagnostics != null) 
			{
				res.Join (SecondBreathIntoxicationDiagnostics.Validate (context));
			}

			return res;
		}
        #endregion
    } // INTOXICATION_REJECTION
} // AKUZ.Entities
