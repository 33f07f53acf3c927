using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

using System;

namespace AKUZ.Entities
{

    /// <summary>
    /// Class Representing описывает Данные, введенные в BO AMBULANCE_CARD_RECORD (Запись в карте) и производные.
    /// This class isgenerated
    /// </summary>
    [Serializable]
    public class MANTU_ACCEPT : VACCINATION_ACCEPT
    {

	    /// <summary>
        /// Локализация
        /// </summary>
        public const string chHand = "Hand";
	    /// <summary>
        /// Результат туберкулиновой пробы
        /// </summary>
        public const string lMantuResult = "MantuResult";






        /// <summary>
        /// User defined name of description
        /// </summary>
        public const string ObjectDescription = "Туберкулиновая проба";
        /// <summary>
        /// Must equal the data name passed by the default constructor. Both GetInstance overloads
        /// look the entity up by this string.
        /// </summary>
        public const string _Entity = "AKUZ.MANTU_ACCEPT";




        #region Class constructors
	    /// <summary>
        /// Class default constructor 
        /// </summary>
        public MANTU_ACCEPT(): base ("AKUZ.MANTU_ACCEPT") {}
	    /// <summary>
        /// Class constructor by data name 
        /// </summary>
        /// <param name="dataName">Data view name</param>
        protected MANTU_ACCEPT(string DataName): base (DataName) {}
	    /// <summary>Class constructor by parameters</summary>
	    /// <param name="od">Object description</param>
	    /// <param name="apartment">Apartment</param> 
	    /// <param name="pkValue">Primary key</param>
        protected MANTU_ACCEPT(IObjectDescription od,Apartment apartment,Object pkValue): base (od,apartment,pkValue) {}
	    /// <summary>
        /// Service constructor helping serialization
        /// </summary>
        /// <param name="info"></param> 
        /// <param name="context"></param>
        protected MANTU_ACCEPT(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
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
            // that does not override them again gets MANTU_ACCEPT objects.
            return new MANTU_ACCEPT( od, apartment, pkValue);
        } // KernelGetObject

	    /// <summary>
        /// Фабричный метод 
        /// </summary>
        /// <returns>Новый экземпляр</returns>
        protected override BaseObject KernelGetObject()
        {
            return new MANTU_ACCEPT(base.DataName);
        } // KernelGetObject

 #region Attributes

	    /// <summary>
        /// Локализация
        /// Сurrent value
        /// </summary>
    	public ChoiceField Hand
	    {
		    get 
		    {
			    return (ChoiceField) Fields[chHand];
		    } 
	    }
        #endregion
	        #region Links
	    /// <summary>
        /// Результат туберкулиновой пробы
        /// Сurrent value
        /// </summary>
    	public MANTU_RESULT MantuResult
	    {
		    get 
		    {
				// The cast throws if the stored object is not a MANTU_RESULT.
				return (MANTU_RESULT) Fields[lMantuResult].Value;
		    } 
		    set 
		    {
				Fields[lMantuResult].Value = value;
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
	public static MANTU_ACCEPT GetInstance(bool isNew = true, Apartment apartment = null)
	{
		if (apartment ==  null)
		{
			return (MANTU_ACCEPT )GetInstance(_Entity, isNew);
		}
		return (MANTU_ACCEPT )apartment.GetInstance(_Entity, isNew);
	} // GetInstance

	/// <summary>
	/// Static method for operaion with a standalone instance by the pimary key.
	/// </summary>
	/// <param name="primaryKey">Primary key value.</param>
	/// <param name="apartment">Services a existet instance if not null. In this case the new parameter is ignored.</param>
	/// <returns>The existed storage.</returns>
	public static MANTU_ACCEPT GetInstance(Object primaryKey, Apartment apartment = null)
	{
		if (apartment ==  null)
		{
			return (MANTU_ACCEPT)GetInstance(_Entity, primaryKey);
		}
		return (MANTU_ACCEPT)apartment.GetInstance(_Entity, primaryKey);
	} // GetInstance
        #endregion

        #region Labels
	    /// <summary>
        /// Локализация
        /// Static string presentation of attribute
        /// </summary>
    	public static readonly StepString sichHand = new StepString("Hand");
	    public static class _Hand 
	    {
		    /// <summary>
		    /// Raw stored values of the Hand choice field.
		    /// </summary>
		    public const int _0 = 0; 
		    public const int _1 = 1; 
	    }
	    /// <summary>
        /// Результат туберкулиновой пробы
        /// Static string presentation of link
        /// </summary>
    	public static readonly StepString silMantuResult = new StepString("MantuResult");


        #endregion 
    #region Initialization

	    protected override void  Initialize() 
	    {
		    // Dose and DoseType are set before base.Initialize, so any value the base
		    // initialization assigns to them replaces these defaults. Dose is stored as the text
		    // "0,1", written with a comma.
		    Dose.Value = "0,1";
		    DoseType.Value = 0;

	        base.Initialize();
	    } // Initialize
        #endregion
        #region RequiredAttributes
		public override PathsCollection GetRequiredAttributes (RequiredAttributeContext context)
		{
			PathsCollection result = base.GetRequiredAttributes (context);

			// In validation context the vaccination library list is loaded, so the Count check in
			// InternalValidate sees the stored entries.
			if (context is ValidationContext)
			{
				PathsCollection libraries = new PathsCollection();
				libraries.Add(sicVaccinationLinkLibrarys);
				result.Add(libraries);
			}

			return result;

		} // GetRequiredAttributes
        #endregion
        #region Validation
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection res = base.InternalValidate (context);

			// At least one library link is required, and an empty list flags the list field
			// itself. Errors from the base validation are kept alongside this one.
			if (VaccinationLinkLibrarys.Count == 0)
			{
				res[this, sicVaccinationLinkLibrarys] = "Обязательное поле";
			}


			return res;
		}
        #endregion
    } // MANTU_ACCEPT
} // AKUZ.Entities
