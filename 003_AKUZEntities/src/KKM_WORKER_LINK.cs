/*
 * Entity class for AKUZ.KKM_WORKER_LINK. It holds only a Guid id and two pointers, one to a
 * KKM_SETTINGS and one to a WORKER, reached through the base object's name-keyed Fields
 * collection. The static GetInstance overloads create or fetch instances through a given
 * Apartment, or through BaseObject when none is given. The KernelGetObject overrides construct
 * this type. There is no Initialize override, so both pointers start as the base class leaves
 * them.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using VCLib.Entities;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    /// <summary>
    /// Связка кассы с сотрудником [AKUZ.KKM_WORKER_LINK]
    /// </summary>
    [Serializable]
    public class KKM_WORKER_LINK : AKUZDataObject
    {
        #region Constructors
        /// <summary>
        /// Binds a new object to the _Entity name.
        /// </summary>
        public KKM_WORKER_LINK() : base(_Entity) { }
        protected KKM_WORKER_LINK(string DataName) : base(DataName) { }
        protected KKM_WORKER_LINK(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        /// <summary>
        /// Deserialization constructor passing the stored state to the base class.
        /// </summary>
        protected KKM_WORKER_LINK(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
        #endregion Constructors

        #region Factory methods
        protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Returns this type built from the description, apartment and key.
            return new KKM_WORKER_LINK(od, apartment, pkValue);
        }
        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            // Carries only DataName into the new instance.
            return new KKM_WORKER_LINK(this.DataName);
        }

        /// <summary>
        /// Constructs instance of KKM_WORKER_LINK
        /// </summary>
        public new static KKM_WORKER_LINK GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // A null apartment uses the static BaseObject.GetInstance; otherwise the apartment
            // supplies the object. The cast throws InvalidCastException on a different type.
            if (apartment == null) return (KKM_WORKER_LINK)BaseObject.GetInstance(_Entity, isNew);
            else return (KKM_WORKER_LINK)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Constructs instance of KKM_WORKER_LINK
        /// </summary>
        public static KKM_WORKER_LINK GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Same routing, keyed by primary key.
            if (apartment == null) return (KKM_WORKER_LINK)BaseObject.GetInstance(_Entity, primaryKey);
            else return (KKM_WORKER_LINK)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion Factory methods

        #region EntityFields
        /// <summary>
        /// Описание объекта 
        /// </summary>
        public const string ObjectDescription = "Связка кассы с сотрудником";

        /// <summary>
        /// Имя сущности 
        /// </summary>
        public const string _Entity = "AKUZ.KKM_WORKER_LINK";

        #endregion EntityFields

        #region EntityAttributesFieldsName
        public const string aKkmWorkerLinkID = "KkmWorkerLinkID";

        /// <summary>
        /// Pointer field names whose Values hold the KKM_SETTINGS and WORKER objects.
        /// </summary>
        public const string pKkmSettings = "KkmSettings";
        public const string pWorker = "Worker";
        #endregion EntityAttributesFieldsName

        #region EntityAttributesFields
        /// <summary>
        /// StepString form of the id name, converted implicitly from the constant.
        /// </summary>
        public static readonly StepString siaKkmWorkerLinkID = aKkmWorkerLinkID;
        public GuidField KkmWorkerLinkID
        {
            get { return (GuidField)Fields[aKkmWorkerLinkID]; }
        }
        #endregion EntityAttributesFields

        #region EntityPointersFields
        public static readonly StepString sipKkmSettings = pKkmSettings;
        public KKM_SETTINGS KkmSettings
        {
            // Reads cast the stored Value to KKM_SETTINGS; the setter replaces it.
            get { return (KKM_SETTINGS)Fields[pKkmSettings].Value; }
            set { Fields[pKkmSettings].Value = value; }
        }
        public static readonly StepString sipWorker = pWorker;
        public WORKER Worker
        {
            // Same Value-based access as KkmSettings, cast to WORKER.
            get { return (WORKER)Fields[pWorker].Value; }
            set { Fields[pWorker].Value = value; }
        }
        #endregion EntityPointersFields
    }
}
