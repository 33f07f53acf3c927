using System;
using PriteTra.Description;
using PriteTra.Common;
using VCLib.Common;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using System.Runtime.Serialization;
using System.Xml.Schema;

namespace AKUZ.Entities
{
    /// <summary>
    ///     Representation of Entity {ObjectDescription}
    /// </summary>
    [Serializable()]
    public class HSCHET_SLUCH_82 : HSCHET_SLUCH
    {
        
        #region Fields Names

        
    
            

        /// <summary>Name of Field</summary>
        public const string aPROFIL_BED = "PROFIL_BED";
        /// <summary>Name of Field</summary>
        public const string aHOSP_PARENT = "HOSP_PARENT";
        /// <summary>Name of Field</summary>
        public const string aNPR_N = "NPR_N";
        /// <summary>Name of Field</summary>
        public const string aINCOMPLETE = "INCOMPLETE";
        /// <summary>Name of Field</summary>
        public const string aSOC_STATUS = "SOC_STATUS";
        /// <summary>Name of Field</summary>
        public const string aMRS = "MRS";
        /// <summary>Name of Field</summary>
        public const string aAMB_MESTO = "AMB_MESTO";
        /// <summary>Name of Field</summary>
        public const string aSTENT = "STENT";
        /// <summary>Name of Field</summary>
        public const string aBARTEL = "BARTEL";
        /// <summary>Name of Field</summary>
        public const string aMRT_KT = "MRT_KT";
        /// <summary>
        /// This name refers to a child list, not a single linked record. Its property returns the
        /// ChildList itself and has no setter.
        /// </summary>
        public const string cSchetLs82s = "SchetLs82s";
         
        #endregion



        #region Construction

        /// <summary>
        /// Entity's description
        /// </summary>
        public const string ObjectDescription = "Реестр сведения о случае 82 (Крым)";
        /// <summary>
        /// Entity Name
        /// </summary>
        public const string _Entity = "AKUZ.HSCHET_SLUCH_82";

        /// <summary>
        /// Constructs new instance of HSCHET_SLUCH_82
        /// </summary>
        public HSCHET_SLUCH_82()
            : this(_Entity)
        {
          

        }

        /// <summary>
        /// Constructs new instance of HSCHET_SLUCH_82 with the specified data description
        /// </summary>
        /// <param name="DataName"></param>
        protected HSCHET_SLUCH_82(String DataName)
            : base(DataName)
        {

        }

        /// <summary>
        /// ctor
        /// </summary>
        /// <param name="od"></param>
        /// <param name="apartment"></param>
        /// <param name="pkValue"></param>
        protected HSCHET_SLUCH_82(IObjectDescription od, Apartment apartment, Object pkValue)
            : base(od, apartment, pkValue)
        {
        }


        /// <summary>
        /// Deserialization ctor
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected HSCHET_SLUCH_82(SerializationInfo info, StreamingContext context)
            :base(info,context)
        {

        }

        /// <summary>
        /// Kernal method for getting an instance of HSCHET_SLUCH_82
        /// </summary>
        /// <param name="od"></param>
        /// <param name="apartment"></param>
        /// <param name="pkValue"></param>
        /// <returns></returns>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
        {
            // Returns this concrete type, so a cast of the result to HSCHET_SLUCH_82 succeeds.
            return new HSCHET_SLUCH_82(od, apartment, pkValue);
        }

        /// <summary>
        /// Keeps this instance's DataName rather than _Entity, so instances built with a different
        /// data name reproduce it.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new HSCHET_SLUCH_82(this.DataName);
        }

        #endregion



        #region Properties
         



		/// <summary>
		/// PROFIL_BED
		/// </summary>
        public StringField PROFIL_BED
        {
			// PROFIL_BED is read as a StringField, while the other fields this type adds are
			// IntFields. Each cast throws InvalidCastException if the description declares another
			// field type.
			get{ return (StringField)this.Fields[HSCHET_SLUCH_82.aPROFIL_BED]; }
        }
		/// <summary>
		/// HOSP_PARENT
		/// </summary>
        public IntField HOSP_PARENT
        {
			get{ return (IntField)this.Fields[HSCHET_SLUCH_82.aHOSP_PARENT]; }
        }
		/// <summary>
		/// NPR_N
		/// </summary>
        public StringField NPR_N
        {
			// NPR_N here is a StringField of its own. It is a separate field from NPR_NUM on
			// HSCHET_SLUCH_66.
			get{ return (StringField)this.Fields[HSCHET_SLUCH_82.aNPR_N]; }
        }
		/// <summary>
		/// INCOMPLETE
		/// </summary>
        public IntField INCOMPLETE
        {
			get{ return (IntField)this.Fields[HSCHET_SLUCH_82.aINCOMPLETE]; }
        }
		/// <summary>
		/// SOC_STATUS
		/// </summary>
        public IntField SOC_STATUS
        {
			get{ return (IntField)this.Fields[HSCHET_SLUCH_82.aSOC_STATUS]; }
        }
		/// <summary>
		/// MRS
		/// </summary>
        public IntField MRS
        {
			get{ return (IntField)this.Fields[HSCHET_SLUCH_82.aMRS]; }
        }
		/// <summary>
		/// AMB_MESTO
		/// </summary>
        public IntField AMB_MESTO
        {
			get{ return (IntField)this.Fields[HSCHET_SLUCH_82.aAMB_MESTO]; }
        }
		/// <summary>
		/// STENT
		/// </summary>
        public IntField STENT
        {
			get{ return (IntField)this.Fields[HSCHET_SLUCH_82.aSTENT]; }
        }
		/// <summary>
		/// BARTEL
		/// </summary>
        public IntField BARTEL
        {
			get{ return (IntField)this.Fields[HSCHET_SLUCH_82.aBARTEL]; }
        }
		/// <summary>
		/// MRT_KT
		/// </summary>
        public IntField MRT_KT
        {
			get{ return (IntField)this.Fields[HSCHET_SLUCH_82.aMRT_KT]; }
        }
		/// <summary>
		/// SchetLs82s
		/// </summary>
        public ChildList SchetLs82s
        {
			// The cast throws unless the description declares SchetLs82s as a ChildList. This
			// class fixes no element type, so code reading the items must cast them itself.
			get{ return (ChildList)this.Fields[HSCHET_SLUCH_82.cSchetLs82s]; }
        }
        #endregion


        #region Methods

        /// <summary>
        /// Gets an instance of HSCHET_SLUCH_82
        /// </summary>
        /// <param name="isNew">
        /// true:	Instance will be created and all fields will get default value.
        /// false:	ApartmentState of the instance will be PreLoad that means: Instance is waiting for values of its fields.
        /// </param>
        /// <param name="apartment">
        /// Instance will be created in this apartment. if this parameter is null then instance would be created inside 
        /// BaseObject.CurrentApartment.
        /// </param>
        /// <returns></returns>
        public static HSCHET_SLUCH_82 GetInstance(Boolean isNew = true, Apartment apartment = null)
        {
            // 'is null' tests the reference and never calls an overloaded == operator.
            if (apartment is null)
            {
                // The explicit cast throws if the store returns an object of another type for
                // _Entity.
                return (HSCHET_SLUCH_82)BaseObject.GetInstance(_Entity, isNew);
            }
            else
            {
                return (HSCHET_SLUCH_82)apartment.GetInstance( _Entity , isNew);
            }
        }

        /// <summary>
        /// Gets an instance of HSCHET_SLUCH_82
        /// </summary>
        /// <param name="primaryKey">
        /// PrimaryKey of HSCHET_SLUCH_82 which is going to be get.
        /// </param>
        /// <param name="apartment">Instance will be created in this apartment if the Instance of primaryKey is not loaded. if this parameter is null then instance would be created inside BaseObject.CurrentApartment.</param>
        /// <returns></returns> 
        public static HSCHET_SLUCH_82 GetInstance(Object primaryKey, Apartment apartment = null)
        {
            // A bare bool argument binds to the isNew overload. A Boolean key reaches this one
            // only when passed as Object.
            if (apartment is null)
            {
                // Binds to the inherited GetInstance(String, Object), not to this method, because
                // primaryKey does not convert to Apartment.
                return (HSCHET_SLUCH_82)GetInstance(_Entity, primaryKey);
            }
            else
            {
                return (HSCHET_SLUCH_82)apartment.GetInstance( _Entity , primaryKey );
            }
        }
        #region People Commands
        #endregion
        
        #endregion



        #region StepExpressions

		/// <summary>
		/// StepStrings for navigating through the fields of the object
		/// </summary>
        public readonly static StepString siaPROFIL_BED = new StepString(HSCHET_SLUCH_82.aPROFIL_BED);

		/// <summary>
		/// StepStrings for navigating through the fields of the object
		/// </summary>
        public readonly static StepString siaHOSP_PARENT = new StepString(HSCHET_SLUCH_82.aHOSP_PARENT);

		/// <summary>
		/// StepStrings for navigating through the fields of the object
		/// </summary>
        public readonly static StepString siaNPR_N = new StepString(HSCHET_SLUCH_82.aNPR_N);

		/// <summary>
		/// StepStrings for navigating through the fields of the object
		/// </summary>
        public readonly static StepString siaINCOMPLETE = new StepString(HSCHET_SLUCH_82.aINCOMPLETE);

		/// <summary>
		/// StepStrings for navigating through the fields of the object
		/// </summary>
        public readonly static StepString siaSOC_STATUS = new StepString(HSCHET_SLUCH_82.aSOC_STATUS);

		/// <summary>
		/// StepStrings for navigating through the fields of the object
		/// </summary>
        public readonly static StepString siaMRS = new StepString(HSCHET_SLUCH_82.aMRS);

		/// <summary>
		/// StepStrings for navigating through the fields of the object
		/// </summary>
        public readonly static StepString siaAMB_MESTO = new StepString(HSCHET_SLUCH_82.aAMB_MESTO);

		/// <summary>
		/// StepStrings for navigating through the fields of the object
		/// </summary>
        public readonly static StepString siaSTENT = new StepString(HSCHET_SLUCH_82.aSTENT);

		/// <summary>
		/// StepStrings for navigating through the fields of the object
		/// </summary>
        public readonly static StepString siaBARTEL = new StepString(HSCHET_SLUCH_82.aBARTEL);

		/// <summary>
		/// StepStrings for navigating through the fields of the object
		/// </summary>
        public readonly static StepString siaMRT_KT = new StepString(HSCHET_SLUCH_82.aMRT_KT);

		/// <summary>
		/// StepStrings for navigating through the fields of the object
		/// </summary>
        public readonly static StepString sicSchetLs82s = new StepString(HSCHET_SLUCH_82.cSchetLs82s);
        #endregion
        #region Properties Names

        #endregion

        #region Validation
	    
        
        #endregion

    }
}
