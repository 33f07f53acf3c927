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
    public class HSCHET_SLUCH_69 : HSCHET_SLUCH
    {
        
        #region Fields Names

        
    
            

        /// <summary>Name of Field</summary>
        public const string aPROFIL_T = "PROFIL_T";
         
        #endregion



        #region Construction

        /// <summary>
        /// Entity's description
        /// </summary>
        public const string ObjectDescription = "Реестр сведения о случае 69";
        /// <summary>
        /// Entity Name
        /// </summary>
        public const string _Entity = "AKUZ.HSCHET_SLUCH_69";

        /// <summary>
        /// Constructs new instance of HSCHET_SLUCH_69
        /// </summary>
        public HSCHET_SLUCH_69()
            : this(_Entity)
        {
          

        }

        /// <summary>
        /// Constructs new instance of HSCHET_SLUCH_69 with the specified data description
        /// </summary>
        /// <param name="DataName"></param>
        protected HSCHET_SLUCH_69(String DataName)
            : base(DataName)
        {

        }

        /// <summary>
        /// ctor
        /// </summary>
        /// <param name="od"></param>
        /// <param name="apartment"></param>
        /// <param name="pkValue"></param>
        protected HSCHET_SLUCH_69(IObjectDescription od, Apartment apartment, Object pkValue)
            : base(od, apartment, pkValue)
        {
        }


        /// <summary>
        /// Deserialization ctor
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected HSCHET_SLUCH_69(SerializationInfo info, StreamingContext context)
            :base(info,context)
        {

        }

        /// <summary>
        /// Kernal method for getting an instance of HSCHET_SLUCH_69
        /// </summary>
        /// <param name="od"></param>
        /// <param name="apartment"></param>
        /// <param name="pkValue"></param>
        /// <returns></returns>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
        {
            // Returns this concrete type, so a cast of the result to HSCHET_SLUCH_69 succeeds.
            return new HSCHET_SLUCH_69(od, apartment, pkValue);
        }

        /// <summary>
        /// Keeps this instance's DataName rather than _Entity, so instances built with a different
        /// data name reproduce it.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new HSCHET_SLUCH_69(this.DataName);
        }

        #endregion



        #region Properties
         



		/// <summary>
		/// PROFIL_T
		/// </summary>
        public StringField PROFIL_T
        {
			// PROFIL_T is the only field this type adds; the rest come from HSCHET_SLUCH. The cast
			// throws InvalidCastException unless the description declares it as a StringField.
			get{ return (StringField)this.Fields[HSCHET_SLUCH_69.aPROFIL_T]; }
        }
        #endregion


        #region Methods

        /// <summary>
        /// Gets an instance of HSCHET_SLUCH_69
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
        public static HSCHET_SLUCH_69 GetInstance(Boolean isNew = true, Apartment apartment = null)
        {
            // 'is null' tests the reference and never calls an overloaded == operator.
            if (apartment is null)
            {
                // The explicit cast throws if the store returns an object of another type for
                // _Entity.
                return (HSCHET_SLUCH_69)BaseObject.GetInstance(_Entity, isNew);
            }
            else
            {
                return (HSCHET_SLUCH_69)apartment.GetInstance( _Entity , isNew);
            }
        }

        /// <summary>
        /// Gets an instance of HSCHET_SLUCH_69
        /// </summary>
        /// <param name="primaryKey">
        /// PrimaryKey of HSCHET_SLUCH_69 which is going to be get.
        /// </param>
        /// <param name="apartment">Instance will be created in this apartment if the Instance of primaryKey is not loaded. if this parameter is null then instance would be created inside BaseObject.CurrentApartment.</param>
        /// <returns></returns> 
        public static HSCHET_SLUCH_69 GetInstance(Object primaryKey, Apartment apartment = null)
        {
            // A bare bool argument binds to the isNew overload. A Boolean key reaches this one
            // only when passed as Object.
            if (apartment is null)
            {
                // Binds to the inherited GetInstance(String, Object), not to this method, because
                // primaryKey does not convert to Apartment.
                return (HSCHET_SLUCH_69)GetInstance(_Entity, primaryKey);
            }
            else
            {
                return (HSCHET_SLUCH_69)apartment.GetInstance( _Entity , primaryKey );
            }
        }
        
        #endregion



        #region StepExpressions

		/// <summary>
		/// StepStrings for navigating through the fields of the object
		/// </summary>
        public readonly static StepString siaPROFIL_T = new StepString(HSCHET_SLUCH_69.aPROFIL_T);
        #endregion
        

    }
}
