/*
 * Typed data object for one association in a registration notice: a target string, an
 * associationType choice code and the owning EMDR_NOTICE. The owning notice lists these records in
 * its EmdrNoticeAssociations child list, while EmdrNotice here is a reference field whose Value is
 * the notice object. Properties cast fields read by name from the inherited Fields collection, and
 * GetInstance creates or loads records through the default factory or an Apartment.
 */
using System;
using System.Runtime.Serialization;
namespace AKUZ.Entities
{
    /// <summary>
    /// Уведомления от РЭМД(АЭМД) о новой версии документа или его связях
    /// </summary>
    [Serializable]
    public class EMDR_NOTICE_ASSOCIATION : AKUZDataObject
    {
        public const string aEmdrNoticeAssociationID = "EmdrNoticeAssociationID";
        public static readonly PriteTra.Expression.StepString 
             siaEmdrNoticeAssociationID =  new PriteTra.Expression.StepString("EmdrNoticeAssociationID");
        /// <summary>
        /// Lower-case names such as target must match the description's attribute names exactly,
        /// because the lookups use these strings as keys.
        /// </summary>
        public const string atarget = "target";
        public static readonly PriteTra.Expression.StepString 
             siatarget =  new PriteTra.Expression.StepString("target");
        /// <summary>
        /// Only the codes 0, 1 and 2 are defined for associationType.
        /// </summary>
        public static class _associationType
        {
            public const int _0 = 0;
            public const int _1 = 1;
            public const int _2 = 2;
        }
        public const string chassociationType = "associationType";
        public static readonly PriteTra.Expression.StepString
             sichassociationType = new PriteTra.Expression.StepString("associationType");
        /// <summary>
        /// The p-prefix marks the reference to the owning EMDR_NOTICE.
        /// </summary>
        public const string pEmdrNotice = "EmdrNotice";
        public static readonly PriteTra.Expression.StepString 
             sipEmdrNotice =  new PriteTra.Expression.StepString("EmdrNotice");
        public const string ObjectDescription = "Уведомления от РЭМД(АЭМД) о новой версии документа или его связях";
        public const string _Entity = "AKUZ.EMDR_NOTICE_ASSOCIATION";
        /// <summary>
        /// Uses the same entity name as _Entity, written out again, so the two must be changed
        /// together.
        /// </summary>
        public EMDR_NOTICE_ASSOCIATION() : base("AKUZ.EMDR_NOTICE_ASSOCIATION")
        {
        }
        /// <summary>
        /// <para>DataName must be ObjectName</para>
        /// </summary>
        protected EMDR_NOTICE_ASSOCIATION(string DataName) : base(DataName)
        {
        }
        /// <summary>
        /// KernelGetObject uses this constructor when the framework builds an object for a
        /// description, apartment and key value.
        /// </summary>
        protected EMDR_NOTICE_ASSOCIATION(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }
        protected EMDR_NOTICE_ASSOCIATION(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
        /// <summary>
        /// Factory hooks that make the framework build this class for the entity, which the casts
        /// in GetInstance depend on.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            return new EMDR_NOTICE_ASSOCIATION(od, apartment, pkValue);
        }
        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            return new EMDR_NOTICE_ASSOCIATION(DataName);
        }
        public PriteTra.Common.Fields.GuidField EmdrNoticeAssociationID
        {
            get { return (PriteTra.Common.Fields.GuidField)Fields[aEmdrNoticeAssociationID]; }
        }
        public PriteTra.Common.Fields.StringField target
        {
            get { return (PriteTra.Common.Fields.StringField)Fields[atarget]; }
        }
        public PriteTra.Common.Fields.ChoiceField associationType
        {
            get { return (PriteTra.Common.Fields.ChoiceField)Fields[chassociationType]; }
        }
        /// <summary>
        /// Setting assigns the notice object to the reference field. Reading casts the value, so
        /// null comes back as null and any other type throws InvalidCastException.
        /// </summary>
        public EMDR_NOTICE EmdrNotice
        {
            get { return (EMDR_NOTICE)Fields[pEmdrNotice].Value; }
            set { Fields[pEmdrNotice].Value = value; }
        }
        /// <summary>
        /// With no arguments this overload is chosen with isNew true; a null apartment uses the
        /// static BaseObject factory, otherwise the given apartment.
        /// </summary>
        public static EMDR_NOTICE_ASSOCIATION GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
                return (EMDR_NOTICE_ASSOCIATION)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
            return (EMDR_NOTICE_ASSOCIATION)apartment.GetInstance(_Entity, isNew);
        }
        /// <summary>
        /// Loads by primary key; any non-bool argument selects this overload, while a bool binds to
        /// the one above.
        /// </summary>
        public static EMDR_NOTICE_ASSOCIATION GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
                return (EMDR_NOTICE_ASSOCIATION)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (EMDR_NOTICE_ASSOCIATION)apartment.GetInstance(_Entity, primaryKey);

        }
    }
}
