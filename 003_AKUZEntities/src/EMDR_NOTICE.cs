/*
 * Typed data object for a notice about a document registration: the initiating organization, a
 * new-document flag, the document's EMDR ID, kind and version, and a child list of
 * EMDR_NOTICE_ASSOCIATION records. Each property casts a named field from the inherited Fields
 * collection. The child list pairs with the EmdrNotice reference on each association, which points
 * back to this notice. GetInstance creates or loads records through the default factory or an
 * Apartment.
 */
using System;
using System.Runtime.Serialization;
namespace AKUZ.Entities
{
    /// <summary>
    /// Уведомление о регистрациях документов
    /// </summary>
    [Serializable]
    public class EMDR_NOTICE : AKUZDataObject
    {
        public const string aEmdrNoticeID = "EmdrNoticeID";
        public static readonly PriteTra.Expression.StepString 
             siaEmdrNoticeID =  new PriteTra.Expression.StepString("EmdrNoticeID");
        public const string aInitiatingOrg = "InitiatingOrg";
        public static readonly PriteTra.Expression.StepString 
             siaInitiatingOrg =  new PriteTra.Expression.StepString("InitiatingOrg");
        /// <summary>
        /// IsNewDoc is a BoolField, unlike the string attributes around it.
        /// </summary>
        public const string aIsNewDoc = "IsNewDoc";
        public static readonly PriteTra.Expression.StepString 
             siaIsNewDoc =  new PriteTra.Expression.StepString("IsNewDoc");
        public const string aDocumentEmdrId = "DocumentEmdrId";
        public static readonly PriteTra.Expression.StepString 
             siaDocumentEmdrId =  new PriteTra.Expression.StepString("DocumentEmdrId");
        public const string aDocumentDocKind = "DocumentDocKind";
        public static readonly PriteTra.Expression.StepString 
             siaDocumentDocKind =  new PriteTra.Expression.StepString("DocumentDocKind");
        /// <summary>
        /// DocumentVersion is an IntField here but a StringField on EMDR_MESSAGE, so matching the
        /// two needs a conversion.
        /// </summary>
        public const string aDocumentVersion = "DocumentVersion";
        public static readonly PriteTra.Expression.StepString 
             siaDocumentVersion =  new PriteTra.Expression.StepString("DocumentVersion");
        /// <summary>
        /// The c-prefix marks a child collection; its property returns the collection object itself
        /// as a ChildList, not a field value.
        /// </summary>
        public const string cEmdrNoticeAssociations = "EmdrNoticeAssociations";
        public static readonly PriteTra.Expression.StepString 
             sicEmdrNoticeAssociations =  new PriteTra.Expression.StepString("EmdrNoticeAssociations");
        public const string ObjectDescription = "Уведомление о регистрациях документов";
        /// <summary>
        /// _Entity must equal the literal in the public constructor, since GetInstance uses one and
        /// direct construction the other.
        /// </summary>
        public const string _Entity = "AKUZ.EMDR_NOTICE";
        public EMDR_NOTICE() : base("AKUZ.EMDR_NOTICE")
        {
        }
        /// <summary>
        /// <para>DataName must be ObjectName</para>
        /// </summary>
        protected EMDR_NOTICE(string DataName) : base(DataName)
        {
        }
        /// <summary>
        /// KernelGetObject uses this constructor when the framework builds an object for a
        /// description, apartment and key value.
        /// </summary>
        protected EMDR_NOTICE(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }
        /// <summary>
        /// Serialization constructor that forwards to the base unchanged.
        /// </summary>
        protected EMDR_NOTICE(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
        /// <summary>
        /// Factory hooks that make framework-built objects for this entity instances of this class,
        /// so the casts in GetInstance succeed.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            return new EMDR_NOTICE(od, apartment, pkValue);
        }
        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            return new EMDR_NOTICE(DataName);
        }
        /// <summary>
        /// Like the properties after it, this returns the field object, so callers go through its
        /// Value. A different field type in the description makes the cast throw
        /// InvalidCastException.
        /// </summary>
        public PriteTra.Common.Fields.GuidField EmdrNoticeID
        {
            get { return (PriteTra.Common.Fields.GuidField)Fields[aEmdrNoticeID]; }
        }
        public PriteTra.Common.Fields.StringField InitiatingOrg
        {
            get { return (PriteTra.Common.Fields.StringField)Fields[aInitiatingOrg]; }
        }
        public PriteTra.Common.Fields.BoolField IsNewDoc
        {
            get { return (PriteTra.Common.Fields.BoolField)Fields[aIsNewDoc]; }
        }
        public PriteTra.Common.Fields.StringField DocumentEmdrId
        {
            get { return (PriteTra.Common.Fields.StringField)Fields[aDocumentEmdrId]; }
        }
        public PriteTra.Common.Fields.StringField DocumentDocKind
        {
            get { return (PriteTra.Common.Fields.StringField)Fields[aDocumentDocKind]; }
        }
        public PriteTra.Common.Fields.IntField DocumentVersion
        {
            get { return (PriteTra.Common.Fields.IntField)Fields[aDocumentVersion]; }
        }
        /// <summary>
        /// The cast needs the object stored under this key to be a ChildList; each
        /// EMDR_NOTICE_ASSOCIATION in it refers back through its EmdrNotice property.
        /// </summary>
        public PriteTra.Common.Collections.ChildList EmdrNoticeAssociations
        {
            get { return (PriteTra.Common.Collections.ChildList)Fields[cEmdrNoticeAssociations]; }
        }
        /// <summary>
        /// With no arguments this overload is chosen with isNew true; a null apartment uses the
        /// static BaseObject factory, otherwise the given apartment.
        /// </summary>
        public static EMDR_NOTICE GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
                return (EMDR_NOTICE)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
            return (EMDR_NOTICE)apartment.GetInstance(_Entity, isNew);
        }
        /// <summary>
        /// Loads by primary key; any non-bool argument selects this overload.
        /// </summary>
        public static EMDR_NOTICE GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
                return (EMDR_NOTICE)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (EMDR_NOTICE)apartment.GetInstance(_Entity, primaryKey);

        }
    }
}
