/*
 * Declares a log-record type with a Guid ID, a receive timestamp, a patient ID and references to
 * POST and USERS objects. Each property indexes the inherited Fields collection with a name
 * constant, and the reference properties cast Fields[name].Value to the entity type. Objects are
 * obtained through GetInstance, either from the inherited static lookup or from a given Apartment;
 * KernelGetObject makes framework-built copies of this type.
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
    /// The class carries no summary comment; its description text is kept only in
    /// ObjectDescription.
    /// </summary>
    [Serializable()]
    public class RECIEVE_SERVER_DATA_LOG : AKUZDataObject
    {
        #region ' Fields '

        public const string aRecieveServerDataLogID = "RecieveServerDataLogID";
        public const string aRecieveDateTime = "RecieveDateTime";
        /// <summary>
        /// Stored as a plain value field, unlike Post and Users, so the property gives a GuidField
        /// and not a loaded entity.
        /// </summary>
        public const string aPatientID = "PatientID";

        /// <summary>
        /// Reference names; their properties cast Fields[name].Value to POST and USERS.
        /// </summary>
        public const string pPost = "Post";
        public const string pUsers = "Users";

        #endregion

        #region ' Atributes name static '

        public static readonly StepString siaRecieveServerDataLogID = new StepString(aRecieveServerDataLogID);
        public static readonly StepString siaRecieveDateTime = new StepString(aRecieveDateTime);
        public static readonly StepString siaPatientID = new StepString(aPatientID);

        public static readonly StepString sipPost = new StepString(pPost);
        public static readonly StepString sipUsers = new StepString(pUsers);

        #endregion

        #region ' Constructors '

        /// <summary>
        /// The public constructor binds the object to _Entity; the protected constructors serve
        /// KernelGetObject, derived types and deserialization.
        /// </summary>
        public RECIEVE_SERVER_DATA_LOG() : base(_Entity) { }
        protected RECIEVE_SERVER_DATA_LOG(string DataName) : base(DataName) { }
        protected RECIEVE_SERVER_DATA_LOG(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        protected RECIEVE_SERVER_DATA_LOG(SerializationInfo info, StreamingContext context) : base(info, context) {
        }

        #endregion

        #region ' IBaseObjectXml '

        /// <summary>
        /// Builds the copy with the same description, apartment and key that were passed in, so
        /// that copy has this concrete type.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new RECIEVE_SERVER_DATA_LOG(od, apartment, pkValue);
        }
        protected override BaseObject KernelGetObject()
        {
            return new RECIEVE_SERVER_DATA_LOG(DataName);
        }

        #endregion

        #region ' Properties '

        public GuidField RecieveServerDataLogID {
            get { return (GuidField)Fields[aRecieveServerDataLogID]; }
        }
        public DateTimeField RecieveDateTime {
            get { return (DateTimeField)Fields[aRecieveDateTime]; }
        }
        /// <summary>
        /// To get the patient object, callers have to look it up by this Guid themselves; this
        /// class does no lookup.
        /// </summary>
        public GuidField PatientID {
            get { return (GuidField)Fields[aPatientID]; }
        }

        /// <summary>
        /// Null clears the link; a stored value of another type makes the getter throw
        /// InvalidCastException.
        /// </summary>
        public POST Post {
            get { return (POST)Fields[pPost].Value; }
            set { Fields[pPost].Value = value; }
        }
        /// <summary>
        /// Same pattern as Post: a typed cast of the reference value, with a setter that writes
        /// straight into the field.
        /// </summary>
        public USERS Users {
            get { return (USERS)Fields[pUsers].Value; }
            set { Fields[pUsers].Value = value; }
        }

        #endregion

        #region ' Entity '

        public const string ObjectDescription = "Лог доступа к данным сервера";
        public const string _Entity = "AKUZ.RECIEVE_SERVER_DATA_LOG";

        #endregion

        #region ' GetInstance '

        /// <summary>
        /// A bool argument picks this overload; with apartment null the inherited static
        /// GetInstance is called with _Entity.
        /// </summary>
        public static new RECIEVE_SERVER_DATA_LOG GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (RECIEVE_SERVER_DATA_LOG)GetInstance(_Entity, isNew);
            return (RECIEVE_SERVER_DATA_LOG)apartment.GetInstance(_Entity, isNew);
        }
        public static new RECIEVE_SERVER_DATA_LOG GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (RECIEVE_SERVER_DATA_LOG)GetInstance(_Entity, primaryKey);
            return (RECIEVE_SERVER_DATA_LOG)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion

    }
}
