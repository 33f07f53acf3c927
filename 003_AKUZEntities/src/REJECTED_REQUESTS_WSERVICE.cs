/*
 * Declares a record type for web-service requests that were not accepted. It has a Guid ID, a
 * request time, an error code and message, an owner-form Guid and a service method name, and no
 * references or child lists. Each property indexes the inherited Fields collection with a name
 * constant and returns the typed field object. GetInstance creates or loads records through the
 * inherited static lookup or a given Apartment, and KernelGetObject keeps framework-built copies
 * of this type.
 */
using System;
using VCLib.Entities;
using VCLib.Expressions;
using PriteTra.Common;
using PriteTra.Description;
using System.Runtime.Serialization;
using PriteTra.Expression;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;

namespace AKUZ.Entities
{
    /// <summary>
    /// The class carries no summary comment; its description is only in ObjectDescription.
    /// </summary>
    [Serializable()]
    public class REJECTED_REQUESTS_WSERVICE : AKUZDataObject
    {
        #region ' Fields '

        /// <summary>
        /// Only a names are declared, so every property below returns a field object and none reads
        /// a .Value.
        /// </summary>
        public const string aRejectedRequestsWserviceID = "RejectedRequestsWserviceID";
        public const string aTimeRequest = "TimeRequest";
        /// <summary>
        /// Stored as a StringField, so error codes are kept as text, not numbers.
        /// </summary>
        public const string aCodErrorWS = "CodErrorWS";
        public const string aMsgError = "MsgError";
        /// <summary>
        /// Held as a bare GuidField; no property here resolves it to an entity.
        /// </summary>
        public const string aIDOwnerForm = "IDOwnerForm";
        public const string aNameMetodService = "NameMetodService";


        #endregion

        #region ' Atributes name static '

        public static readonly StepString siaRejectedRequestsWserviceID = new StepString(aRejectedRequestsWserviceID);
        public static readonly StepString siaTimeRequest = new StepString(aTimeRequest);
        public static readonly StepString siaCodErrorWS = new StepString(aCodErrorWS);
        public static readonly StepString siaMsgError = new StepString(aMsgError);
        public static readonly StepString siaIDOwnerForm = new StepString(aIDOwnerForm);
        public static readonly StepString siaNameMetodService = new StepString(aNameMetodService);

        #endregion

        #region ' Constructors '

        /// <summary>
        /// The public constructor fixes the data name to _Entity; the protected constructors serve
        /// KernelGetObject, derived types and deserialization.
        /// </summary>
        public REJECTED_REQUESTS_WSERVICE() : base(_Entity) { }
        protected REJECTED_REQUESTS_WSERVICE(string DataName) : base(DataName) { }
        protected REJECTED_REQUESTS_WSERVICE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        protected REJECTED_REQUESTS_WSERVICE(SerializationInfo info, StreamingContext context) : base(info, context) {
        }

        #endregion

        #region ' IBaseObjectXml '

        /// <summary>
        /// Both hooks return REJECTED_REQUESTS_WSERVICE, which the casts in GetInstance need.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new REJECTED_REQUESTS_WSERVICE(od, apartment, pkValue);
        }
        protected override BaseObject KernelGetObject()
        {
            return new REJECTED_REQUESTS_WSERVICE(DataName);
        }

        #endregion

        #region ' Properties '

        public GuidField RejectedRequestsWserviceID {
            get { return (GuidField)Fields[aRejectedRequestsWserviceID]; }
        }
        /// <summary>
        /// The getter gives the DateTimeField; callers set the request time through its Value.
        /// </summary>
        public DateTimeField TimeRequest {
            get { return (DateTimeField)Fields[aTimeRequest]; }
        }
        /// <summary>
        /// As with every property here, a field of another type under this name throws
        /// InvalidCastException on the cast.
        /// </summary>
        public StringField CodErrorWS {
            get { return (StringField)Fields[aCodErrorWS]; }
        }
        public StringField MsgError {
            get { return (StringField)Fields[aMsgError]; }
        }
        /// <summary>
        /// Callers that need the owner object have to resolve this Guid themselves.
        /// </summary>
        public GuidField IDOwnerForm {
            get { return (GuidField)Fields[aIDOwnerForm]; }
        }
        public StringField NameMetodService {
            get { return (StringField)Fields[aNameMetodService]; }
        }

        #endregion

        #region ' Entity '

        public const string ObjectDescription = "Не принятые запросы к веб-сервису ";
        public const string _Entity = "AKUZ.REJECTED_REQUESTS_WSERVICE";

        #endregion

        #region ' GetInstance '

        /// <summary>
        /// With no arguments, or with a bool, this overload runs; a null apartment sends the call
        /// to the inherited static GetInstance.
        /// </summary>
        public static new REJECTED_REQUESTS_WSERVICE GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (REJECTED_REQUESTS_WSERVICE)GetInstance(_Entity, isNew);
            return (REJECTED_REQUESTS_WSERVICE)apartment.GetInstance(_Entity, isNew);
        }
        /// <summary>
        /// Any key that is not a bool, such as a Guid, resolves here; a null lookup result is
        /// returned as null.
        /// </summary>
        public static new REJECTED_REQUESTS_WSERVICE GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (REJECTED_REQUESTS_WSERVICE)GetInstance(_Entity, primaryKey);
            return (REJECTED_REQUESTS_WSERVICE)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion

    }
}
