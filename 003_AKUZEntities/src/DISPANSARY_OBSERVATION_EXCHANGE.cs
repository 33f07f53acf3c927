/*
 * Typed data object for one dispensary-observation exchange record. It holds the URL, the JSON
 * request and response, the event date, the LPU code, patient and exchanged-object IDs, PostID and
 * three choice codes. Each property casts the field that the inherited Fields collection stores
 * under the matching name constant, so every constant must equal the attribute name in the entity
 * description. Records are created or loaded through GetInstance, which asks either the static
 * BaseObject factory or a given Apartment for entity _Entity. The KernelGetObject overrides make
 * the framework build this class for that entity, which the downcasts in GetInstance depend on.
 */
using System;
using System.Runtime.Serialization;
namespace AKUZ.Entities
{
    /// <summary>
    /// Обмен данными по ДН
    /// </summary>
    [Serializable]
    public class DISPANSARY_OBSERVATION_EXCHANGE : AKUZDataObject
    {
        /// <summary>
        /// Each a- or ch-constant is the attribute name used as the Fields key, and its si-twin
        /// wraps the same text as a PriteTra StepString for expressions. Changing one without the
        /// other makes property lookups and expressions refer to different attributes.
        /// </summary>
        public const string aDispansaryObservationExchangeID = "DispansaryObservationExchangeID";
        public static readonly PriteTra.Expression.StepString 
             siaDispansaryObservationExchangeID =  new PriteTra.Expression.StepString("DispansaryObservationExchangeID");
        /// <summary>
        /// The key text must stay exactly as written, because the ExchageType property finds its
        /// field by this string and it has to match the attribute name in the entity description.
        /// </summary>
        public const string aExchageType = "ExchageType";
        public static readonly PriteTra.Expression.StepString 
             siaExchageType =  new PriteTra.Expression.StepString("ExchageType");
        public const string aUrl = "Url";
        public static readonly PriteTra.Expression.StepString 
             siaUrl =  new PriteTra.Expression.StepString("Url");
        public const string aJsonRequest = "JsonRequest";
        public static readonly PriteTra.Expression.StepString 
             siaJsonRequest =  new PriteTra.Expression.StepString("JsonRequest");
        public const string aJsonResponse = "JsonResponse";
        public static readonly PriteTra.Expression.StepString 
             siaJsonResponse =  new PriteTra.Expression.StepString("JsonResponse");
        public const string aEventDate = "EventDate";
        public static readonly PriteTra.Expression.StepString 
             siaEventDate =  new PriteTra.Expression.StepString("EventDate");
        public const string aLpuCode = "LpuCode";
        public static readonly PriteTra.Expression.StepString 
             siaLpuCode =  new PriteTra.Expression.StepString("LpuCode");
        public const string aPatientID = "PatientID";
        public static readonly PriteTra.Expression.StepString 
             siaPatientID =  new PriteTra.Expression.StepString("PatientID");
        public const string aExchangeObjectID = "ExchangeObjectID";
        public static readonly PriteTra.Expression.StepString 
             siaExchangeObjectID =  new PriteTra.Expression.StepString("ExchangeObjectID");
        public const string aPostID = "PostID";
        public static readonly PriteTra.Expression.StepString 
             siaPostID =  new PriteTra.Expression.StepString("PostID");
        public const string aOrder = "Order";
        public static readonly PriteTra.Expression.StepString 
             siaOrder =  new PriteTra.Expression.StepString("Order");
        /// <summary>
        /// _MethodType, _SendState and _ActionType list the integer codes defined for the matching
        /// ch-attributes; each class declares only 0, 1 and 2.
        /// </summary>
        public static class _MethodType
        {
            public const int _0 = 0;
            public const int _1 = 1;
            public const int _2 = 2;
        }
        /// <summary>
        /// The ch-prefix marks a choice attribute; the MethodType property below returns it as a
        /// ChoiceField rather than as a plain value field.
        /// </summary>
        public const string chMethodType = "MethodType";
        public static readonly PriteTra.Expression.StepString
             sichMethodType = new PriteTra.Expression.StepString("MethodType");
        public static class _SendState
        {
            public const int _0 = 0;
            public const int _1 = 1;
            public const int _2 = 2;
        }
        public const string chSendState = "SendState";
        public static readonly PriteTra.Expression.StepString
             sichSendState = new PriteTra.Expression.StepString("SendState");
        public static class _ActionType
        {
            public const int _0 = 0;
            public const int _1 = 1;
            public const int _2 = 2;
        }
        public const string chActionType = "ActionType";
        public static readonly PriteTra.Expression.StepString
             sichActionType = new PriteTra.Expression.StepString("ActionType");
        /// <summary>
        /// _Entity is the entity name both GetInstance overloads pass to the factory, and it must
        /// equal the literal in the public constructor.
        /// </summary>
        public const string ObjectDescription = "Обмен данными по ДН";
        public const string _Entity = "AKUZ.DISPANSARY_OBSERVATION_EXCHANGE";
        /// <summary>
        /// The same entity name as _Entity is written out again here, so the two strings must be
        /// changed together or GetInstance and direct construction would target different entities.
        /// </summary>
        public DISPANSARY_OBSERVATION_EXCHANGE() : base("AKUZ.DISPANSARY_OBSERVATION_EXCHANGE")
        {
        }
        /// <summary>
        /// <para>DataName must be ObjectName</para>
        /// </summary>
        protected DISPANSARY_OBSERVATION_EXCHANGE(string DataName) : base(DataName)
        {
        }
        /// <summary>
        /// KernelGetObject uses this constructor when the framework builds an object from a
        /// description, an apartment and a primary key value.
        /// </summary>
        protected DISPANSARY_OBSERVATION_EXCHANGE(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }
        /// <summary>
        /// Serialization constructor; it only forwards info and context to the base constructor.
        /// </summary>
        protected DISPANSARY_OBSERVATION_EXCHANGE(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
        /// <summary>
        /// Factory hooks: the framework creates objects through these overrides, so what it builds
        /// for this entity is of this class and the casts in GetInstance succeed.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            return new DISPANSARY_OBSERVATION_EXCHANGE(od, apartment, pkValue);
        }
        /// <summary>
        /// The new object gets the same DataName as this instance.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            return new DISPANSARY_OBSERVATION_EXCHANGE(DataName);
        }
        /// <summary>
        /// Every field property returns the field object itself, not its value, so callers go
        /// through the field's Value. If the description gives the attribute another field type,
        /// the cast throws InvalidCastException.
        /// </summary>
        public PriteTra.Common.Fields.GuidField DispansaryObservationExchangeID
        {
            get { return (PriteTra.Common.Fields.GuidField)Fields[aDispansaryObservationExchangeID]; }
        }
        public PriteTra.Common.Fields.StringField ExchageType
        {
            get { return (PriteTra.Common.Fields.StringField)Fields[aExchageType]; }
        }
        public PriteTra.Common.Fields.StringField Url
        {
            get { return (PriteTra.Common.Fields.StringField)Fields[aUrl]; }
        }
        public PriteTra.Common.Fields.StringField JsonRequest
        {
            get { return (PriteTra.Common.Fields.StringField)Fields[aJsonRequest]; }
        }
        public PriteTra.Common.Fields.StringField JsonResponse
        {
            get { return (PriteTra.Common.Fields.StringField)Fields[aJsonResponse]; }
        }
        public PriteTra.Common.Fields.DateTimeField EventDate
        {
            get { return (PriteTra.Common.Fields.DateTimeField)Fields[aEventDate]; }
        }
        public PriteTra.Common.Fields.StringField LpuCode
        {
            get { return (PriteTra.Common.Fields.StringField)Fields[aLpuCode]; }
        }
        public PriteTra.Common.Fields.GuidField PatientID
        {
            get { return (PriteTra.Common.Fields.GuidField)Fields[aPatientID]; }
        }
        public PriteTra.Common.Fields.GuidField ExchangeObjectID
        {
            get { return (PriteTra.Common.Fields.GuidField)Fields[aExchangeObjectID]; }
        }
        /// <summary>
        /// PostID is an IntField, unlike the Guid identifiers above.
        /// </summary>
        public PriteTra.Common.Fields.IntField PostID
        {
            get { return (PriteTra.Common.Fields.IntField)Fields[aPostID]; }
        }
        /// <summary>
        /// Choice properties take the codes listed in the matching nested class; for example,
        /// SendState has 0, 1 or 2.
        /// </summary>
        public PriteTra.Common.Fields.ChoiceField MethodType
        {
            get { return (PriteTra.Common.Fields.ChoiceField)Fields[chMethodType]; }
        }
        public PriteTra.Common.Fields.ChoiceField SendState
        {
            get { return (PriteTra.Common.Fields.ChoiceField)Fields[chSendState]; }
        }
        public PriteTra.Common.Fields.ChoiceField ActionType
        {
            get { return (PriteTra.Common.Fields.ChoiceField)Fields[chActionType]; }
        }
        /// <summary>
        /// A call to GetInstance() with no arguments resolves here with isNew true. With apartment
        /// null the static BaseObject factory is used; otherwise the request goes to that
        /// apartment.
        /// </summary>
        public static DISPANSARY_OBSERVATION_EXCHANGE GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
                return (DISPANSARY_OBSERVATION_EXCHANGE)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
            return (DISPANSARY_OBSERVATION_EXCHANGE)apartment.GetInstance(_Entity, isNew);
        }
        /// <summary>
        /// Loads by primary key. A Guid or any other non-bool argument selects this overload, while
        /// a bool argument binds to the overload above instead.
        /// </summary>
        public static DISPANSARY_OBSERVATION_EXCHANGE GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
                return (DISPANSARY_OBSERVATION_EXCHANGE)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (DISPANSARY_OBSERVATION_EXCHANGE)apartment.GetInstance(_Entity, primaryKey);

        }
    }
}
