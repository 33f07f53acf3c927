/*
 * Models a web host record with a GUID key, two string values and a child list of links to
 * LPU_MAIN rows, all kept in the base Fields collection under the keys declared here. Properties
 * only cast the stored field objects, so reads and writes go through those objects rather than
 * through plain values. GetInstance either creates or loads an instance, through an apartment when
 * one is given and through the global BaseObject factory otherwise.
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
    public class EQUEUE_WEB_HOST : AKUZDataObject
    {
        #region Constants

        public const string aEqueueWebHostID = "EqueueWebHostID";
        /// <summary>
        /// Address and Description are separate string fields. Their values are read and written
        /// through the returned StringField objects.
        /// </summary>
        public const string aAddress = "Address";
        public const string aDescription = "Description";

        /// <summary>
        /// Key of the child collection whose rows are exposed by EqueueWebHostLpuMainLinks.
        /// </summary>
        public const string cEqueueWebHostLpuMainLinks = "EqueueWebHostLpuMainLinks";

        public const string ObjectDescription = @"Web-хост электронной очереди";
        public const string _Entity = @"AKUZ.EQUEUE_WEB_HOST";

        #endregion Constants

        #region Constructors

        public EQUEUE_WEB_HOST() : base(_Entity) { }

        protected EQUEUE_WEB_HOST(string DataName) : base(DataName) { }

        protected EQUEUE_WEB_HOST(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
            : base(od, apartment, pkValue) { }

        /// <summary>
        /// Deserialization constructor required by the Serializable pattern; it hands all state to
        /// the base.
        /// </summary>
        protected EQUEUE_WEB_HOST(SerializationInfo info, StreamingContext context) : base(info, context) { }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Lets the base create objects of this exact type with the given description, apartment
        /// and key.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        { return new EQUEUE_WEB_HOST(od, apartment, pkValue); }

        protected override BaseObject KernelGetObject()
        { return new EQUEUE_WEB_HOST(DataName); }

        #region Поля
        #region EqueueWebHostID
        public GuidField EqueueWebHostID {get{return (GuidField)Fields[aEqueueWebHostID];}}
        #endregion EqueueWebHostID
        #region Address
        public StringField Address {get{return (StringField)Fields[aAddress];}}
        #endregion Address
        #region Description
        public StringField Description {get{return (StringField)Fields[aDescription];}}
        #endregion Description
        #endregion Поля

        #region Связи
        #region EqueueWebHostLpuMainLinks
        /// <summary>
        /// Returns the collection object itself, so adding or removing link rows is done on that
        /// list.
        /// </summary>
        public ChildList EqueueWebHostLpuMainLinks { get { return (ChildList)Fields[cEqueueWebHostLpuMainLinks]; } }
        #endregion EqueueWebHostLpuMainLinks
        #endregion Связи

        #region GetInstance

        /// <summary>
        /// Null apartment selects the global factory. The result is cast directly, so a mismatched
        /// type throws instead of returning null.
        /// </summary>
        public static new EQUEUE_WEB_HOST GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        { if (apartment == null) { return (EQUEUE_WEB_HOST)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew); } else { return (EQUEUE_WEB_HOST)apartment.GetInstance(_Entity, isNew); } }

        public static new EQUEUE_WEB_HOST GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        { if (apartment == null) { return (EQUEUE_WEB_HOST)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey); } else { return (EQUEUE_WEB_HOST)apartment.GetInstance(_Entity, primaryKey); } }

        #endregion GetInstance
        #region PathStep

        /// <summary>
        /// Path steps wrapping the four keys one to one, for building Path expressions over this
        /// entity.
        /// </summary>
        public new static readonly StepString siaEqueueWebHostID = new StepString(aEqueueWebHostID);
        public new static readonly StepString siaAddress = new StepString(aAddress);
        public new static readonly StepString siaDescription = new StepString(aDescription);
        public new static readonly StepString sicEqueueWebHostLpuMainLinks = new StepString(cEqueueWebHostLpuMainLinks);
        #endregion PathStep

        #endregion Methods
    }
}
