using System;
using PriteTra.Description;
using PriteTra.Common;
using VCLib.Common;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using System.Runtime.Serialization;
using System.Xml.Schema;
using PriteTra;
using PriteTra.Processes.UI;

namespace AKUZ.Entities
{
    /// <summary>
    ///     Representation of Entity {ObjectDescription}
    /// </summary>
    [Serializable()]
    public class HSCHET_SLUCH_66_REAB_SL : AKUZDataObject
    {
        
        #region Fields Names

        
    
            

        /// <summary>Name of Field</summary>
        public const string aHschetSluch66ReabSlID = "HschetSluch66ReabSlID";
        /// <summary>Name of Field</summary>
        public const string aIDSERV = "IDSERV";
        /// <summary>Name of Field</summary>
        public const string aDATE_1 = "DATE_1";
        /// <summary>Name of Field</summary>
        public const string aDATE_2 = "DATE_2";
        /// <summary>Name of Field</summary>
        public const string aRLST_RELAB = "RLST_RELAB";
        /// <summary>Name of Field</summary>
        public const string aASSESMENT = "ASSESMENT";
        /// <summary>Name of Field</summary>
        public const string aREAB_LOAD = "REAB_LOAD";
        /// <summary>
        /// This field links back to the owning HSCHET_SLUCH_66. It uses the same string as in
        /// HSCHET_SLUCH_66_ONMK_SL.
        /// </summary>
        public const string pSchetSluch66 = "SchetSluch66";
         
        #endregion



        #region Construction

        /// <summary>
        /// Entity's description
        /// </summary>
        public const string ObjectDescription = "Дополнительные сведения о случае реабилитации";
        /// <summary>
        /// Entity Name
        /// </summary>
        public const string _Entity = "AKUZ.HSCHET_SLUCH_66_REAB_SL";

        /// <summary>
        /// Constructs new instance of HSCHET_SLUCH_66_REAB_SL
        /// </summary>
        public HSCHET_SLUCH_66_REAB_SL()
            : this(_Entity)
        {
          

        }

        /// <summary>
        /// Constructs new instance of HSCHET_SLUCH_66_REAB_SL with the specified data description
        /// </summary>
        /// <param name="DataName"></param>
        protected HSCHET_SLUCH_66_REAB_SL(String DataName)
            : base(DataName)
        {

        }

        /// <summary>
        /// ctor
        /// </summary>
        /// <param name="od"></param>
        /// <param name="apartment"></param>
        /// <param name="pkValue"></param>
        protected HSCHET_SLUCH_66_REAB_SL(IObjectDescription od, Apartment apartment, Object pkValue)
            : base(od, apartment, pkValue)
        {
        }


        /// <summary>
        /// Deserialization ctor
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected HSCHET_SLUCH_66_REAB_SL(SerializationInfo info, StreamingContext context)
            :base(info,context)
        {

        }

        /// <summary>
        /// Kernal method for getting an instance of HSCHET_SLUCH_66_REAB_SL
        /// </summary>
        /// <param name="od"></param>
        /// <param name="apartment"></param>
        /// <param name="pkValue"></param>
        /// <returns></returns>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
        {
            // Returns this concrete type, so a cast of the result to HSCHET_SLUCH_66_REAB_SL
            // succeeds.
            return new HSCHET_SLUCH_66_REAB_SL(od, apartment, pkValue);
        }

        /// <summary>
        /// Keeps this instance's DataName rather than _Entity, so instances built with a different
        /// data name reproduce it.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new HSCHET_SLUCH_66_REAB_SL(this.DataName);
        }

        #endregion



        #region Properties
         



		/// <summary>
		/// HschetSluch66ReabSlID
		/// </summary>
        public GuidField HschetSluch66ReabSlID
        {
			// The cast throws InvalidCastException unless the description declares this field as a
			// GuidField. The same holds for each typed getter below.
			get{ return (GuidField)this.Fields[HSCHET_SLUCH_66_REAB_SL.aHschetSluch66ReabSlID]; }
        }
		/// <summary>
		/// IDSERV
		/// </summary>
        public StringField IDSERV
        {
			get{ return (StringField)this.Fields[HSCHET_SLUCH_66_REAB_SL.aIDSERV]; }
        }
		/// <summary>
		/// DATE_1
		/// </summary>
        public DateTimeField DATE_1
        {
			// DATE_1 and DATE_2 are independent fields. Nothing in this class checks their order
			// against each other.
			get{ return (DateTimeField)this.Fields[HSCHET_SLUCH_66_REAB_SL.aDATE_1]; }
        }
		/// <summary>
		/// DATE_2
		/// </summary>
        public DateTimeField DATE_2
        {
			get{ return (DateTimeField)this.Fields[HSCHET_SLUCH_66_REAB_SL.aDATE_2]; }
        }
		/// <summary>
		/// RLST_RELAB
		/// </summary>
        public IntField RLST_RELAB
        {
			// Unlike the string fields around it, this one is read as an IntField, and the cast
			// throws if the description disagrees.
			get{ return (IntField)this.Fields[HSCHET_SLUCH_66_REAB_SL.aRLST_RELAB]; }
        }
		/// <summary>
		/// ASSESMENT
		/// </summary>
        public StringField ASSESMENT
        {
			// This field name is spelled ASSESMENT here and ASSESTMENT in HSCHET_SLUCH_66_ONMK_SL.
			// Each must match its own description.
			get{ return (StringField)this.Fields[HSCHET_SLUCH_66_REAB_SL.aASSESMENT]; }
        }
		/// <summary>
		/// REAB_LOAD
		/// </summary>
        public StringField REAB_LOAD
        {
			get{ return (StringField)this.Fields[HSCHET_SLUCH_66_REAB_SL.aREAB_LOAD]; }
        }
		/// <summary>
		/// SchetSluch66
		/// </summary>
        public HSCHET_SLUCH_66 SchetSluch66
        {
			// A null Value yields null. A Value of another type throws InvalidCastException.
			get{ return (HSCHET_SLUCH_66)this.Fields[HSCHET_SLUCH_66_REAB_SL.pSchetSluch66].Value; }
			// This setter writes only this field. It does not itself assign
			// HSCHET_SLUCH_66.SchetSluch66ReabSl on the case.
			set{ this.Fields[HSCHET_SLUCH_66_REAB_SL.pSchetSluch66].Value = value; }
        }
        #endregion


        #region Methods

        /// <summary>
        /// Gets an instance of HSCHET_SLUCH_66_REAB_SL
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
        public static HSCHET_SLUCH_66_REAB_SL GetInstance(Boolean isNew = true, Apartment apartment = null)
        {
            // 'is null' checks the reference without calling any overloaded == operator.
            if (apartment is null)
            {
                return (HSCHET_SLUCH_66_REAB_SL)BaseObject.GetInstance(_Entity, isNew);
            }
            else
            {
                return (HSCHET_SLUCH_66_REAB_SL)apartment.GetInstance( _Entity , isNew);
            }
        }

        /// <summary>
        /// Gets an instance of HSCHET_SLUCH_66_REAB_SL
        /// </summary>
        /// <param name="primaryKey">
        /// PrimaryKey of HSCHET_SLUCH_66_REAB_SL which is going to be get.
        /// </param>
        /// <param name="apartment">Instance will be created in this apartment if the Instance of primaryKey is not loaded. if this parameter is null then instance would be created inside BaseObject.CurrentApartment.</param>
        /// <returns></returns> 
        public static HSCHET_SLUCH_66_REAB_SL GetInstance(Object primaryKey, Apartment apartment = null)
        {
            if (apartment is null)
            {
                // Binds to the inherited GetInstance(String, Object), not to this method, because
                // primaryKey does not convert to Apartment.
                return (HSCHET_SLUCH_66_REAB_SL)GetInstance(_Entity, primaryKey);
            }
            else
            {
                return (HSCHET_SLUCH_66_REAB_SL)apartment.GetInstance( _Entity , primaryKey );
            }
        }
        #region People Commands
        #endregion

        /// <summary>
        /// Method for defining commands for object based on context. 
        /// Called mostly by CommandButton while determining context for objects, and updating state of commands in run-time.
        /// </summary>
        /// <param name="collection">Current collection of commands of the object</param>
        /// <param name="bo">Causal instance that commands are going to be added for.</param>
        /// <param name="context">context</param>
        /// <param name="requestType"></param>
        public override void DefineCommands(CommandCollection collection, BaseObject bo, String context, CommandsRequestType requestType)
        {            

            // The form is opened for this instance, not for bo. Neither bo nor requestType is
            // consulted, so the same edit command is registered for every request.
            collection.AddToAll(ProcessCommand.CreateForObjectDefault(PriteTra.Common.BaseObject.OpenFormCommandName, OpenFormProcess.Create(this, false, context), ProcessCommandPurpose.Open), "VCLib.Client", "VCLib.Client.DbControls.Icons.Properties.ico");
        }
       
        
        #endregion



        #region StepExpressions

		/// <summary>
		/// StepStrings for navigating through the fields of the object
		/// </summary>
        public readonly static StepString siaHschetSluch66ReabSlID = new StepString(HSCHET_SLUCH_66_REAB_SL.aHschetSluch66ReabSlID);

		/// <summary>
		/// StepStrings for navigating through the fields of the object
		/// </summary>
        public readonly static StepString siaIDSERV = new StepString(HSCHET_SLUCH_66_REAB_SL.aIDSERV);

		/// <summary>
		/// StepStrings for navigating through the fields of the object
		/// </summary>
        public readonly static StepString siaDATE_1 = new StepString(HSCHET_SLUCH_66_REAB_SL.aDATE_1);

		/// <summary>
		/// StepStrings for navigating through the fields of the object
		/// </summary>
        public readonly static StepString siaDATE_2 = new StepString(HSCHET_SLUCH_66_REAB_SL.aDATE_2);

		/// <summary>
		/// StepStrings for navigating through the fields of the object
		/// </summary>
        public readonly static StepString siaRLST_RELAB = new StepString(HSCHET_SLUCH_66_REAB_SL.aRLST_RELAB);

		/// <summary>
		/// StepStrings for navigating through the fields of the object
		/// </summary>
        public readonly static StepString siaASSESMENT = new StepString(HSCHET_SLUCH_66_REAB_SL.aASSESMENT);

		/// <summary>
		/// StepStrings for navigating through the fields of the object
		/// </summary>
        public readonly static StepString siaREAB_LOAD = new StepString(HSCHET_SLUCH_66_REAB_SL.aREAB_LOAD);

		/// <summary>
		/// StepStrings for navigating through the fields of the object
		/// </summary>
        public readonly static StepString sipSchetSluch66 = new StepString(HSCHET_SLUCH_66_REAB_SL.pSchetSluch66);
        #endregion
        

    }
}
