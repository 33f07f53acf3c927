using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

using System;

namespace AKUZ.Entities
{

    /// <summary>
    /// Гимнастика и массаж
    /// Class Representing описывает Данные, введенные в BO AMBULANCE_CARD_RECORD (Запись в карте) и производные.
    /// This class isgenerated
    /// </summary>
    [Serializable]
    public class LFK_HISTORY_RESEARCH : AMBULANCE_CARD_RECORD
    {

	    /// <summary>
        /// Дата окончания
        /// </summary>
        public const string aDataEnd = "DataEnd";
	    /// <summary>
        /// Справочник медицинских процедур ЛФК
        /// </summary>
        public const string pDirectoryOfLfk = "DirectoryOfLfk";






        /// <summary>
        /// User defined name of description
        /// </summary>
        public const string ObjectDescription = "Гимнастика и массаж";
        /// <summary>
        /// Must equal the data name passed by the default constructor. Both GetInstance overloads
        /// look the entity up by this string.
        /// </summary>
        public const string _Entity = "AKUZ.LFK_HISTORY_RESEARCH";




        #region Class constructors
	    /// <summary>
        /// Class default constructor 
        /// </summary>
        public LFK_HISTORY_RESEARCH(): base ("AKUZ.LFK_HISTORY_RESEARCH") {}
	    /// <summary>
        /// Class constructor by data name 
        /// </summary>
        /// <param name="dataName">Data view name</param>
        protected LFK_HISTORY_RESEARCH(string DataName): base (DataName) {}
	    /// <summary>Class constructor by parameters</summary>
	    /// <param name="od">Object description</param>
	    /// <param name="apartment">Apartment</param> 
	    /// <param name="pkValue">Primary key</param>
        protected LFK_HISTORY_RESEARCH(IObjectDescription od,Apartment apartment,Object pkValue): base (od,apartment,pkValue) {}
	    /// <summary>
        /// Service constructor helping serialization
        /// </summary>
        /// <param name="info"></param> 
        /// <param name="context"></param>
        protected LFK_HISTORY_RESEARCH(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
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
            // that does not override them again gets LFK_HISTORY_RESEARCH objects.
            return new LFK_HISTORY_RESEARCH( od, apartment, pkValue);
        } // KernelGetObject

	    /// <summary>
        /// Фабричный метод 
        /// </summary>
        /// <returns>Новый экземпляр</returns>
        protected override BaseObject KernelGetObject()
        {
            return new LFK_HISTORY_RESEARCH(base.DataName);
        } // KernelGetObject

 #region Attributes

	    /// <summary>
        /// Дата окончания
        /// Сurrent value
        /// </summary>
    	public DateTimeField DataEnd
	    {
		    get 
		    {
			    // The cast throws if the description declares DataEnd with a type other than
			    // DateTimeField.
			    return (DateTimeField) Fields[aDataEnd];
		    } 
	    }
        #endregion
	        #region Links
	    /// <summary>
        /// Справочник медицинских процедур ЛФК
        /// Сurrent value
        /// </summary>
    	public DIRECTORY_OF_LFK DirectoryOfLfk
	    {
		    get 
		    {
				// Getter and setter both go through Fields[pDirectoryOfLfk].Value. The cast throws
				// if the stored object is not a DIRECTORY_OF_LFK.
				return (DIRECTORY_OF_LFK) Fields[pDirectoryOfLfk].Value;
		    } 
		    set 
		    {
				Fields[pDirectoryOfLfk].Value = value;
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
	public static LFK_HISTORY_RESEARCH GetInstance(bool isNew = true, Apartment apartment = null)
	{
		// Without an apartment the static base lookup is used. With one, the instance comes from
		// that apartment.
		if (apartment ==  null)
		{
			return (LFK_HISTORY_RESEARCH )GetInstance(_Entity, isNew);
		}
		return (LFK_HISTORY_RESEARCH )apartment.GetInstance(_Entity, isNew);
	} // GetInstance

	/// <summary>
	/// Static method for operaion with a standalone instance by the pimary key.
	/// </summary>
	/// <param name="primaryKey">Primary key value.</param>
	/// <param name="apartment">Services a existet instance if not null. In this case the new parameter is ignored.</param>
	/// <returns>The existed storage.</returns>
	public static LFK_HISTORY_RESEARCH GetInstance(Object primaryKey, Apartment apartment = null)
	{
		if (apartment ==  null)
		{
			return (LFK_HISTORY_RESEARCH)GetInstance(_Entity, primaryKey);
		}
		return (LFK_HISTORY_RESEARCH)apartment.GetInstance(_Entity, primaryKey);
	} // GetInstance
        #endregion

        #region Labels
	    /// <summary>
        /// Дата окончания
        /// Static string presentation of attribute
        /// </summary>
    	public static readonly StepString siaDataEnd = new StepString("DataEnd");


	    /// <summary>
        /// Справочник медицинских процедур ЛФК
        /// Static string presentation of link
        /// </summary>
    	public static readonly StepString sipDirectoryOfLfk = new StepString("DirectoryOfLfk");


        #endregion 
    } // LFK_HISTORY_RESEARCH
} // AKUZ.Entities
