/*
 * Defines an entity recording one operation: its date and time, an information type, a result
 * text, a success flag and a link to a USERS record. Initialize fills only the user link, taking
 * it from LocalConfiguration.CurrentUser, so each new record is attributed to whoever is current
 * when it is created. OperationDateTime, InformationType, Result and SuccessResult are left for
 * callers to set. GetInstance supplies instances through a given apartment or the global factory.
 * Attribute names exist both as const strings and as StepString paths built from matching
 * literals.
 */
using System;
using VCLib.Entities;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using System.Runtime.Serialization;

namespace AKUZ.Entities
{
    [Serializable]
    public class WEB_UPLOAD : AKUZDataObject
    {
        /// <summary>
        /// Each path is built from a literal equal to the matching const below, so renaming an
        /// attribute means changing both.
        /// </summary>
        static public readonly StepString siaWebUploadID = new StepString("WebUploadID");
        static public readonly StepString siaOperationDateTime = new StepString("OperationDateTime");
        static public readonly StepString siaInformationType = new StepString("InformationType");
        static public readonly StepString siaResult = new StepString("Result");
        static public readonly StepString siaSuccessResult = new StepString("SuccessResult");
        static public readonly StepString sipUsers = new StepString("Users");

        public const string aWebUploadID = "WebUploadID";
        public const string aOperationDateTime = "OperationDateTime";
        public const string aInformationType = "InformationType";
        public const string aResult = "Result";
        public const string aSuccessResult = "SuccessResult";
        
        public const string pUsers = "Users";
        
        
        public const string ObjectDescription = "Загрузка информации на веб-сервер";
        public const string _Entity = "AKUZ.WEB_UPLOAD";

        public WEB_UPLOAD() : base("AKUZ.WEB_UPLOAD") {}
        protected WEB_UPLOAD(string DataName) : base(DataName) {}
        protected WEB_UPLOAD(IObjectDescription od, Apartment apartment, object pkValue) : base (od, apartment, pkValue) {}
        protected WEB_UPLOAD(SerializationInfo info, StreamingContext context) : base (info, context) {}

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new WEB_UPLOAD(od,apartment,pkValue);
        }
        protected override BaseObject KernelGetObject()
        {
            return new WEB_UPLOAD(DataName);
        }

        
        #region Attributes
        
        #region WebUploadID : GuidField
        
        public GuidField WebUploadID 
        { 
            get { return Fields[aWebUploadID] as GuidField; }
        }
        
        #endregion
        
        #region OperationDateTime : DateTimeField
        
        public DateTimeField OperationDateTime 
        { 
            // Initialize does not set this field, so a record only has a time if the creating code
            // assigns one.
            get { return Fields[aOperationDateTime] as DateTimeField; }
        }
        
        #endregion
        
        #region InformationType : StringField
        
        public StringField InformationType 
        { 
            get { return Fields[aInformationType] as StringField; }
        }
        
        #endregion
        
        #region Result : StringField
        
        public StringField Result 
        { 
            // Result and SuccessResult are independent fields; nothing here keeps the text and the
            // flag consistent with each other.
            get { return Fields[aResult] as StringField; }
        }
        
        #endregion
        
        #region SuccessResult : BoolField
        
        public BoolField SuccessResult 
        { 
            get { return Fields[aSuccessResult] as BoolField; }
        }
        
        #endregion
        #endregion //Attributes
        
        
        #region Property pUsers
        
        public USERS Users
        {
            get
            {
                // The field is cast directly to ObjectField, which throws for another field kind.
                // The value is read with as, so a link of another type gives null.
                return ((ObjectField)this.Fields[pUsers]).Value as USERS; 
            }
            set
            {
                this.Fields[pUsers].Value = value;
            }
        }
        
        #endregion Property pUsers
        
        
        /// <summary>
        /// With a null apartment the global BaseObject factory is used; otherwise the apartment
        /// creates the object.
        /// </summary>
        public static WEB_UPLOAD GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (WEB_UPLOAD)BaseObject.GetInstance(_Entity, isNew);
            else
                return (WEB_UPLOAD)apartment.GetInstance(_Entity, isNew);
        }
        public static WEB_UPLOAD GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (WEB_UPLOAD)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (WEB_UPLOAD)apartment.GetInstance(_Entity, primaryKey);
        }

        protected override void Initialize()
        {
            base.Initialize();
            // The user is fixed when the record is created; changing the current user later does
            // not alter records already made.
            Users = LocalConfiguration.CurrentUser.GetTheSame<USERS>(null);
        }

    }
}
