/*
 * Models a link row joining one web host to one LPU_MAIN, with its own GUID key and a SecretCode
 * string field. Because SecretCode is stored on the link rather than on either end, each host and
 * LpuMain pairing carries its own value. Both references are kept in the base Fields collection
 * and read by casting Fields[key].Value. Instances come from GetInstance, which chooses between
 * the apartment's factory and the global one.
 */
namespace AKUZ.Entities
{
    #region using

    using System;
    using System.Runtime.Serialization;

    using PriteTra.Common;
    using PriteTra.Common.Collections;
    using PriteTra.Common.Fields;
    using PriteTra.Description;
    using PriteTra.Expression;
    using PriteTra;

    using EHR.Entities;
    using STOR.Entities;
    using AKUZ.Entities;
    using FIAS.Entities;
    using SELSARIA.Entities;
    using VMP.Entities;
    using PHARM.Entities;
    #endregion using

    [Serializable]
    public class EQUEUE_WEB_HOST_LPU_MAIN_LINK : AKUZDataObject
    {
        #region Constants

        public const string aEqueueWebHostLpuMainLinkID = "EqueueWebHostLpuMainLinkID";
        /// <summary>
        /// Key of the per-link string field exposed as SecretCode.
        /// </summary>
        public const string aSecretCode = "SecretCode";

        /// <summary>
        /// Keys of the two references. The setters below assign Fields[key].Value directly, with no
        /// checks in this class.
        /// </summary>
        public const string pEqueueWebHost = "EqueueWebHost";
        public const string pLpuMain = "LpuMain";

        public const string ObjectDescription = @"Сущность-связка Web-хоста электронной очереди с МО";
        public const string _Entity = @"AKUZ.EQUEUE_WEB_HOST_LPU_MAIN_LINK";

        #endregion Constants

        #region Constructors

        /// <summary>
        /// Public constructor for a new row under _Entity. The protected constructors are reached
        /// only through KernelGetObject and deserialization.
        /// </summary>
        public EQUEUE_WEB_HOST_LPU_MAIN_LINK() : base(_Entity) { }

        protected EQUEUE_WEB_HOST_LPU_MAIN_LINK(string DataName) : base(DataName) { }

        protected EQUEUE_WEB_HOST_LPU_MAIN_LINK(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
            : base(od, apartment, pkValue) { }

        protected EQUEUE_WEB_HOST_LPU_MAIN_LINK(SerializationInfo info, StreamingContext context) : base(info, context) { }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Factory hook that returns this class, so objects the base builds here keep the typed
        /// properties.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        { return new EQUEUE_WEB_HOST_LPU_MAIN_LINK(od, apartment, pkValue); }

        protected override BaseObject KernelGetObject()
        { return new EQUEUE_WEB_HOST_LPU_MAIN_LINK(DataName); }

        #region Поля
        #region EqueueWebHostLpuMainLinkID
        public GuidField EqueueWebHostLpuMainLinkID {get{return (GuidField)Fields[aEqueueWebHostLpuMainLinkID];}}
        #endregion EqueueWebHostLpuMainLinkID
        #region SecretCode
        public StringField SecretCode {get{return (StringField)Fields[aSecretCode];}}
        #endregion SecretCode
        #endregion Поля

        #region Связи
        #region EqueueWebHost
        /// <summary>
        /// A null stored value casts to null, so an unset host reads as null. LpuMain below behaves
        /// the same way.
        /// </summary>
        public EQUEUE_WEB_HOST EqueueWebHost { get { return (EQUEUE_WEB_HOST)Fields[pEqueueWebHost].Value; } set { Fields[pEqueueWebHost].Value = value; } }
        #endregion EqueueWebHost
        #region LpuMain
        public LPU_MAIN LpuMain { get { return (LPU_MAIN)Fields[pLpuMain].Value; } set { Fields[pLpuMain].Value = value; } }
        #endregion LpuMain
        #endregion Связи

        #region GetInstance

        public static new EQUEUE_WEB_HOST_LPU_MAIN_LINK GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        { if (apartment == null) { return (EQUEUE_WEB_HOST_LPU_MAIN_LINK)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew); } else { return (EQUEUE_WEB_HOST_LPU_MAIN_LINK)apartment.GetInstance(_Entity, isNew); } }

        /// <summary>
        /// Loads by the given key object instead of creating. With an apartment, the lookup goes
        /// through that apartment.
        /// </summary>
        public static new EQUEUE_WEB_HOST_LPU_MAIN_LINK GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        { if (apartment == null) { return (EQUEUE_WEB_HOST_LPU_MAIN_LINK)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey); } else { return (EQUEUE_WEB_HOST_LPU_MAIN_LINK)apartment.GetInstance(_Entity, primaryKey); } }

        #endregion GetInstance
        #region PathStep

        /// <summary>
        /// One path step per key, so paths can go through either reference to the fields on the
        /// other side.
        /// </summary>
        public new static readonly StepString siaEqueueWebHostLpuMainLinkID = new StepString(aEqueueWebHostLpuMainLinkID);
        public new static readonly StepString siaSecretCode = new StepString(aSecretCode);
        public new static readonly StepString sipEqueueWebHost = new StepString(pEqueueWebHost);
        public new static readonly StepString sipLpuMain = new StepString(pLpuMain);
        #endregion PathStep

        #endregion Methods
    }
}
