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
    public class HSCHET_SLUCH_66 : HSCHET_SLUCH
    {
        
        #region Fields Names

        
    
            

        /// <summary>Name of Field</summary>
        public const string aDISP = "DISP";
        /// <summary>Name of Field</summary>
        public const string aTRAVMA = "TRAVMA";
        /// <summary>Name of Field</summary>
        public const string aPLAT = "PLAT";
        /// <summary>Name of Field</summary>
        public const string aTIP_DISP = "TIP_DISP";
        /// <summary>Name of Field</summary>
        public const string aMOPRK = "MOPRK";
        /// <summary>Name of Field</summary>
        public const string aACTEXP = "ACTEXP";
        /// <summary>Name of Field</summary>
        public const string aRANKIN_IN = "RANKIN_IN";
        /// <summary>Name of Field</summary>
        public const string aRANKIN_OUT = "RANKIN_OUT";
        /// <summary>Name of Field</summary>
        public const string aNPR_NUM = "NPR_NUM";
        /// <summary>Name of Field</summary>
        public const string aNPR_DOCTOR = "NPR_DOCTOR";
        /// <summary>Name of Field</summary>
        public const string aNPR_TYPE = "NPR_TYPE";
        /// <summary>Name of Field</summary>
        public const string aPREGTIME = "PREGTIME";
        /// <summary>Name of Field</summary>
        public const string aDS_ONKNOT = "DS_ONKNOT";
        /// <summary>Name of Field</summary>
        public const string aDATE_BP = "DATE_BP";
        /// <summary>
        /// GRZD and STZNO are choice fields. Their allowed integer values are listed in the nested
        /// _GRZD and _STZNO classes at the end of this type. Every property below finds its field
        /// by one of these strings, so each string must match the field name in the entity
        /// description exactly.
        /// </summary>
        public const string chGRZD = "GRZD";
        public const string chSTZNO = "STZNO";
        /// <summary>
        /// These two names hold single related records, not lists. Their properties read and write
        /// one object through the field's Value.
        /// </summary>
        public const string lSchetSluch66ReabSl = "SchetSluch66ReabSl";
        public const string lSchetSluch66OnmkSl = "SchetSluch66OnmkSl";
         
        #endregion



        #region Construction

        /// <summary>
        /// Entity's description
        /// </summary>
        public const string ObjectDescription = "Реестр сведения о случае 66";
        /// <summary>
        /// Entity Name
        /// </summary>
        public const string _Entity = "AKUZ.HSCHET_SLUCH_66";

        /// <summary>
        /// Constructs new instance of HSCHET_SLUCH_66
        /// </summary>
        public HSCHET_SLUCH_66()
            : this(_Entity)
        {
          

        }

        /// <summary>
        /// Constructs new instance of HSCHET_SLUCH_66 with the specified data description
        /// </summary>
        /// <param name="DataName"></param>
        protected HSCHET_SLUCH_66(String DataName)
            : base(DataName)
        {

        }

        /// <summary>
        /// ctor
        /// </summary>
        /// <param name="od"></param>
        /// <param name="apartment"></param>
        /// <param name="pkValue"></param>
        protected HSCHET_SLUCH_66(IObjectDescription od, Apartment apartment, Object pkValue)
            : base(od, apartment, pkValue)
        {
        }


        /// <summary>
        /// Deserialization ctor
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected HSCHET_SLUCH_66(SerializationInfo info, StreamingContext context)
            :base(info,context)
        {

        }

        /// <summary>
        /// Kernal method for getting an instance of HSCHET_SLUCH_66
        /// </summary>
        /// <param name="od"></param>
        /// <param name="apartment"></param>
        /// <param name="pkValue"></param>
        /// <returns></returns>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
        {
            // Returns this concrete type, so a cast of the result to HSCHET_SLUCH_66 succeeds.
            return new HSCHET_SLUCH_66(od, apartment, pkValue);
        }

        /// <summary>
        /// Passes on this instance's DataName rather than _Entity. An object built through the
        /// protected DataName constructor therefore produces instances with that same data name.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new HSCHET_SLUCH_66(this.DataName);
        }

        #endregion



        #region Properties
         



		/// <summary>
		/// DISP
		/// </summary>
        public IntField DISP
        {
			// The cast throws InvalidCastException if the description declares DISP as anything
			// but an IntField. The same applies to every typed getter in this region.
			get{ return (IntField)this.Fields[HSCHET_SLUCH_66.aDISP]; }
        }
		/// <summary>
		/// TRAVMA
		/// </summary>
        public IntField TRAVMA
        {
			get{ return (IntField)this.Fields[HSCHET_SLUCH_66.aTRAVMA]; }
        }
		/// <summary>
		/// PLAT
		/// </summary>
        public StringField PLAT
        {
			get{ return (StringField)this.Fields[HSCHET_SLUCH_66.aPLAT]; }
        }
		/// <summary>
		/// TIP_DISP
		/// </summary>
        public StringField TIP_DISP
        {
			get{ return (StringField)this.Fields[HSCHET_SLUCH_66.aTIP_DISP]; }
        }
		/// <summary>
		/// MOPRK
		/// </summary>
        public StringField MOPRK
        {
			get{ return (StringField)this.Fields[HSCHET_SLUCH_66.aMOPRK]; }
        }
		/// <summary>
		/// ACTEXP
		/// </summary>
        public StringField ACTEXP
        {
			get{ return (StringField)this.Fields[HSCHET_SLUCH_66.aACTEXP]; }
        }
		/// <summary>
		/// RANKIN_IN
		/// </summary>
        public IntField RANKIN_IN
        {
			get{ return (IntField)this.Fields[HSCHET_SLUCH_66.aRANKIN_IN]; }
        }
		/// <summary>
		/// RANKIN_OUT
		/// </summary>
        public IntField RANKIN_OUT
        {
			get{ return (IntField)this.Fields[HSCHET_SLUCH_66.aRANKIN_OUT]; }
        }
		/// <summary>
		/// NPR_NUM
		/// </summary>
        public StringField NPR_NUM
        {
			get{ return (StringField)this.Fields[HSCHET_SLUCH_66.aNPR_NUM]; }
        }
		/// <summary>
		/// NPR_DOCTOR
		/// </summary>
        public IntField NPR_DOCTOR
        {
			get{ return (IntField)this.Fields[HSCHET_SLUCH_66.aNPR_DOCTOR]; }
        }
		/// <summary>
		/// NPR_TYPE
		/// </summary>
        public IntField NPR_TYPE
        {
			get{ return (IntField)this.Fields[HSCHET_SLUCH_66.aNPR_TYPE]; }
        }
		/// <summary>
		/// PREGTIME
		/// </summary>
        public IntField PREGTIME
        {
			get{ return (IntField)this.Fields[HSCHET_SLUCH_66.aPREGTIME]; }
        }
		/// <summary>
		/// DS_ONKNOT
		/// </summary>
        public IntField DS_ONKNOT
        {
			get{ return (IntField)this.Fields[HSCHET_SLUCH_66.aDS_ONKNOT]; }
        }
		/// <summary>
		/// DATE_BP
		/// </summary>
        public DateTimeField DATE_BP
        {
			get{ return (DateTimeField)this.Fields[HSCHET_SLUCH_66.aDATE_BP]; }
        }
		/// <summary>
		/// GRZD
		/// </summary>
        public ChoiceField GRZD
        {
			// The field holds one of the _GRZD constants. Compare against those rather than
			// literal numbers.
			get{ return (ChoiceField)this.Fields[HSCHET_SLUCH_66.chGRZD]; }
        }
		/// <summary>
		/// STZNO
		/// </summary>
        public ChoiceField STZNO
        {
			// The field holds one of the _STZNO constants.
			get{ return (ChoiceField)this.Fields[HSCHET_SLUCH_66.chSTZNO]; }
        }
		/// <summary>
		/// SchetSluch66ReabSl
		/// </summary>
        public HSCHET_SLUCH_66_REAB_SL SchetSluch66ReabSl
        {
			// A null Value casts to null, so this returns null when no HSCHET_SLUCH_66_REAB_SL is
			// linked. A Value of any other type throws InvalidCastException.
			get{ return (HSCHET_SLUCH_66_REAB_SL)this.Fields[HSCHET_SLUCH_66.lSchetSluch66ReabSl].Value; }
			// The property type limits assignments here to HSCHET_SLUCH_66_REAB_SL. A value of
			// another type written straight through Fields skips that limit and makes the getter
			// throw.
			set{ this.Fields[HSCHET_SLUCH_66.lSchetSluch66ReabSl].Value = value; }
        }
		/// <summary>
		/// SchetSluch66OnmkSl
		/// </summary>
        public HSCHET_SLUCH_66_ONMK_SL SchetSluch66OnmkSl
        {
			// Returns null when nothing is linked, and throws if the field holds anything but
			// HSCHET_SLUCH_66_ONMK_SL.
			get{ return (HSCHET_SLUCH_66_ONMK_SL)this.Fields[HSCHET_SLUCH_66.lSchetSluch66OnmkSl].Value; }
			set{ this.Fields[HSCHET_SLUCH_66.lSchetSluch66OnmkSl].Value = value; }
        }
        #endregion


        #region Methods

        /// <summary>
        /// Gets an instance of HSCHET_SLUCH_66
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
        public static HSCHET_SLUCH_66 GetInstance(Boolean isNew = true, Apartment apartment = null)
        {
            // 'is null' tests the reference only and never calls an overloaded == operator. An
            // Apartment type with its own equality therefore cannot change which branch runs.
            if (apartment is null)
            {
                // The explicit cast throws if the store returns an object of another type for
                // _Entity.
                return (HSCHET_SLUCH_66)BaseObject.GetInstance(_Entity, isNew);
            }
            else
            {
                return (HSCHET_SLUCH_66)apartment.GetInstance( _Entity , isNew);
            }
        }

        /// <summary>
        /// Gets an instance of HSCHET_SLUCH_66
        /// </summary>
        /// <param name="primaryKey">
        /// PrimaryKey of HSCHET_SLUCH_66 which is going to be get.
        /// </param>
        /// <param name="apartment">Instance will be created in this apartment if the Instance of primaryKey is not loaded. if this parameter is null then instance would be created inside BaseObject.CurrentApartment.</param>
        /// <returns></returns> 
        public static HSCHET_SLUCH_66 GetInstance(Object primaryKey, Apartment apartment = null)
        {
            // A bare bool argument binds to the isNew overload, not this one. A key whose static
            // type is Boolean reaches this method only when passed as Object.
            if (apartment is null)
            {
                // This binds to an inherited two-argument GetInstance, not to either overload
                // here. A String does not convert to Boolean, and primaryKey, typed Object, does
                // not convert to Apartment.
                return (HSCHET_SLUCH_66)GetInstance(_Entity, primaryKey);
            }
            else
            {
                return (HSCHET_SLUCH_66)apartment.GetInstance( _Entity , primaryKey );
            }
        }
        
        #endregion



        #region StepExpressions

		/// <summary>
		/// StepStrings for navigating through the fields of the object
		/// </summary>
        public readonly static StepString siaDISP = new StepString(HSCHET_SLUCH_66.aDISP);

		/// <summary>
		/// StepStrings for navigating through the fields of the object
		/// </summary>
        public readonly static StepString siaTRAVMA = new StepString(HSCHET_SLUCH_66.aTRAVMA);

		/// <summary>
		/// StepStrings for navigating through the fields of the object
		/// </summary>
        public readonly static StepString siaPLAT = new StepString(HSCHET_SLUCH_66.aPLAT);

		/// <summary>
		/// StepStrings for navigating through the fields of the object
		/// </summary>
        public readonly static StepString siaTIP_DISP = new StepString(HSCHET_SLUCH_66.aTIP_DISP);

		/// <summary>
		/// StepStrings for navigating through the fields of the object
		/// </summary>
        public readonly static StepString siaMOPRK = new StepString(HSCHET_SLUCH_66.aMOPRK);

		/// <summary>
		/// StepStrings for navigating through the fields of the object
		/// </summary>
        public readonly static StepString siaACTEXP = new StepString(HSCHET_SLUCH_66.aACTEXP);

		/// <summary>
		/// StepStrings for navigating through the fields of the object
		/// </summary>
        public readonly static StepString siaRANKIN_IN = new StepString(HSCHET_SLUCH_66.aRANKIN_IN);

		/// <summary>
		/// StepStrings for navigating through the fields of the object
		/// </summary>
        public readonly static StepString siaRANKIN_OUT = new StepString(HSCHET_SLUCH_66.aRANKIN_OUT);

		/// <summary>
		/// StepStrings for navigating through the fields of the object
		/// </summary>
        public readonly static StepString siaNPR_NUM = new StepString(HSCHET_SLUCH_66.aNPR_NUM);

		/// <summary>
		/// StepStrings for navigating through the fields of the object
		/// </summary>
        public readonly static StepString siaNPR_DOCTOR = new StepString(HSCHET_SLUCH_66.aNPR_DOCTOR);

		/// <summary>
		/// StepStrings for navigating through the fields of the object
		/// </summary>
        public readonly static StepString siaNPR_TYPE = new StepString(HSCHET_SLUCH_66.aNPR_TYPE);

		/// <summary>
		/// StepStrings for navigating through the fields of the object
		/// </summary>
        public readonly static StepString siaPREGTIME = new StepString(HSCHET_SLUCH_66.aPREGTIME);

		/// <summary>
		/// StepStrings for navigating through the fields of the object
		/// </summary>
        public readonly static StepString siaDS_ONKNOT = new StepString(HSCHET_SLUCH_66.aDS_ONKNOT);

		/// <summary>
		/// StepStrings for navigating through the fields of the object
		/// </summary>
        public readonly static StepString siaDATE_BP = new StepString(HSCHET_SLUCH_66.aDATE_BP);

		/// <summary>
		/// StepStrings for navigating through the fields of the object
		/// </summary>
        public readonly static StepString sichGRZD = new StepString(HSCHET_SLUCH_66.chGRZD);

		/// <summary>
		/// StepStrings for navigating through the fields of the object
		/// </summary>
        public readonly static StepString sichSTZNO = new StepString(HSCHET_SLUCH_66.chSTZNO);

		/// <summary>
		/// StepStrings for navigating through the fields of the object
		/// </summary>
        public readonly static StepString silSchetSluch66ReabSl = new StepString(HSCHET_SLUCH_66.lSchetSluch66ReabSl);

		/// <summary>
		/// StepStrings for navigating through the fields of the object
		/// </summary>
        public readonly static StepString silSchetSluch66OnmkSl = new StepString(HSCHET_SLUCH_66.lSchetSluch66OnmkSl);
        #endregion

        /// <summary>
        /// List Of Enum Headers of HSCHET_SLUCH_66
        /// </summary>
        public static class _GRZD{
           /// <summary>
           /// The values are not contiguous: 31 and 32 sit between 3 and 4. Do not treat the set as
           /// the range 1 to 5 or use it as an array index.
           /// </summary>
           public const Int32 _1 = 1;
           public const Int32 _2 = 2;
           public const Int32 _3 = 3;
           public const Int32 _31 = 31;
           public const Int32 _32 = 32;
           public const Int32 _4 = 4;
           public const Int32 _5 = 5;
        }
        /// <summary>
        /// List Of Enum Headers of HSCHET_SLUCH_66
        /// </summary>
        public static class _STZNO{
           /// <summary>
           /// 0 is a listed value, so a zero in STZNO cannot stand for "nothing chosen". The set
           /// runs 0 through 6 with no gaps.
           /// </summary>
           public const Int32 _0 = 0;
           public const Int32 _1 = 1;
           public const Int32 _2 = 2;
           public const Int32 _3 = 3;
           public const Int32 _4 = 4;
           public const Int32 _5 = 5;
           public const Int32 _6 = 6;
        }
    }
}
