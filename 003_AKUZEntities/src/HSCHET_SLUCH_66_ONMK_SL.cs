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
    public class HSCHET_SLUCH_66_ONMK_SL : AKUZDataObject
    {
        
        #region Fields Names

        
    
            

        /// <summary>Name of Field</summary>
        public const string aHschetSluch66OnmkSlID = "HschetSluch66OnmkSlID";
        /// <summary>Name of Field</summary>
        public const string aIDSERV = "IDSERV";
        /// <summary>Name of Field</summary>
        public const string aASSESTMENT = "ASSESTMENT";
        /// <summary>
        /// This field links back to the owning HSCHET_SLUCH_66. HSCHET_SLUCH_66_REAB_SL uses the
        /// same string, so one step name reaches the case from either child.
        /// </summary>
        public const string pSchetSluch66 = "SchetSluch66";
         
        #endregion



        #region Construction

        /// <summary>
        /// Entity's description
        /// </summary>
        public const string ObjectDescription = "Дополнительные сведения о случае c ОНМК";
        /// <summary>
        /// Entity Name
        /// </summary>
        public const string _Entity = "AKUZ.HSCHET_SLUCH_66_ONMK_SL";

        /// <summary>
        /// Constructs new instance of HSCHET_SLUCH_66_ONMK_SL
        /// </summary>
        public HSCHET_SLUCH_66_ONMK_SL()
            : this(_Entity)
        {
          

        }

        /// <summary>
        /// Constructs new instance of HSCHET_SLUCH_66_ONMK_SL with the specified data description
        /// </summary>
        /// <param name="DataName"></param>
        protected HSCHET_SLUCH_66_ONMK_SL(String DataName)
            : base(DataName)
        {

        }

        /// <summary>
        /// ctor
        /// </summary>
        /// <param name="od"></param>
        /// <param name="apartment"></param>
        /// <param name="pkValue"></param>
        protected HSCHET_SLUCH_66_ONMK_SL(IObjectDescription od, Apartment apartment, Object pkValue)
            : base(od, apartment, pkValue)
        {
        }


        /// <summary>
        /// Deserialization ctor
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected HSCHET_SLUCH_66_ONMK_SL(SerializationInfo info, StreamingContext context)
            :base(info,context)
        {

        }

        /// <summary>
        /// Kernal method for getting an instance of HSCHET_SLUCH_66_ONMK_SL
        /// </summary>
        /// <param name="od"></param>
        /// <param name="apartment"></param>
        /// <param name="pkValue"></param>
        /// <returns></returns>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
        {
            // Returns this concrete type, so a cast of the result to HSCHET_SLUCH_66_ONMK_SL
            // succeeds.
            return new HSCHET_SLUCH_66_ONMK_SL(od, apartment, pkValue);
        }

        /// <summary>
        /// Keeps this instance's DataName rather than _Entity, so instances built with a different
        /// data name reproduce it.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new HSCHET_SLUCH_66_ONMK_SL(this.DataName);
        }

        #endregion



        #region Properties
         



		/// <summary>
		/// HschetSluch66OnmkSlID
		/// </summary>
        public GuidField HschetSluch66OnmkSlID
        {
			// The cast throws InvalidCastException unless the description declares this field as a
			// GuidField.
			get{ return (GuidField)this.Fields[HSCHET_SLUCH_66_ONMK_SL.aHschetSluch66OnmkSlID]; }
        }
		/// <summary>
		/// IDSERV
		/// </summary>
        public StringField IDSERV
        {
			get{ return (StringField)this.Fields[HSCHET_SLUCH_66_ONMK_SL.aIDSERV]; }
        }
		/// <summary>
		/// ASSESTMENT
		/// </summary>
        public StringField ASSESTMENT
        {
			// This field name is spelled ASSESTMENT here and ASSESMENT in HSCHET_SLUCH_66_REAB_SL.
			// Each string must match its own description, so the two names are not
			// interchangeable.
			get{ return (StringField)this.Fields[HSCHET_SLUCH_66_ONMK_SL.aASSESTMENT]; }
        }
		/// <summary>
		/// SchetSluch66
		/// </summary>
        public HSCHET_SLUCH_66 SchetSluch66
        {
			// A null Value yields null. A Value of another type throws InvalidCastException.
			get{ return (HSCHET_SLUCH_66)this.Fields[HSCHET_SLUCH_66_ONMK_SL.pSchetSluch66].Value; }
			// This setter writes only this field. It does not itself assign
			// HSCHET_SLUCH_66.SchetSluch66OnmkSl on the case.
			set{ this.Fields[HSCHET_SLUCH_66_ONMK_SL.pSchetSluch66].Value = value; }
        }
        #endregion


        #region Methods

        /// <summary>
        /// Gets an instance of HSCHET_SLUCH_66_ONMK_SL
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
        public static HSCHET_SLUCH_66_ONMK_SL GetInstance(Boolean isNew = true, Apartment apartment = null)
        {
            // 'is null' checks the reference without calling any overloaded == operator.
            if (apartment is null)
            {
                return (HSCHET_SLUCH_66_ONMK_SL)BaseObject.GetInstance(_Entity, isNew);
            }
            else
            {
                return (HSCHET_SLUCH_66_ONMK_SL)apartment.GetInstance( _Entity , isNew);
            }
        }

        /// <summary>
        /// Gets an instance of HSCHET_SLUCH_66_ONMK_SL
        /// </summary>
        /// <param name="primaryKey">
        /// PrimaryKey of HSCHET_SLUCH_66_ONMK_SL which is going to be get.
        /// </param>
        /// <param name="apartment">Instance will be created in this apartment if the Instance of primaryKey is not loaded. if this parameter is null then instance would be created inside BaseObject.CurrentApartment.</param>
        /// <returns></returns> 
        public static HSCHET_SLUCH_66_ONMK_SL GetInstance(Object primaryKey, Apartment apartment = null)
        {
            if (apartment is null)
            {
                // Binds to the inherited GetInstance(String, Object), not to this method, because
                // primaryKey does not convert to Apartment.
                return (HSCHET_SLUCH_66_ONMK_SL)GetInstance(_Entity, primaryKey);
            }
            else
            {
                return (HSCHET_SLUCH_66_ONMK_SL)apartment.GetInstance( _Entity , primaryKey );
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
            // consulted, so the same edit command is registered for every request. The last two
            // arguments name the assembly and the resource path of the icon.
            collection.AddToAll(ProcessCommand.CreateForObjectDefault(PriteTra.Common.BaseObject.OpenFormCommandName, OpenFormProcess.Create(this, false, context), ProcessCommandPurpose.Open), "VCLib.Client", "VCLib.Client.DbControls.Icons.Properties.ico");
        }
       
        
        #endregion



        #region StepExpressions

		/// <summary>
		/// StepStrings for navigating through the fields of the object
		/// </summary>
        public readonly static StepString siaHschetSluch66OnmkSlID = new StepString(HSCHET_SLUCH_66_ONMK_SL.aHschetSluch66OnmkSlID);

		/// <summary>
		/// StepStrings for navigating through the fields of the object
		/// </summary>
        public readonly static StepString siaIDSERV = new StepString(HSCHET_SLUCH_66_ONMK_SL.aIDSERV);

		/// <summary>
		/// StepStrings for navigating through the fields of the object
		/// </summary>
        public readonly static StepString siaASSESTMENT = new StepString(HSCHET_SLUCH_66_ONMK_SL.aASSESTMENT);

		/// <summary>
		/// StepStrings for navigating through the fields of the object
		/// </summary>
        public readonly static StepString sipSchetSluch66 = new StepString(HSCHET_SLUCH_66_ONMK_SL.pSchetSluch66);
        #endregion
        

    }
}
