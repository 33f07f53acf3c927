/*
 * Models a link row that joins one board to one visit place: its own GUID key plus two
 * object-valued references, each read from and written to the base Fields collection by its string
 * key. The class adds no values beyond these and overrides no validation or required attributes,
 * so it stores the pairing and nothing more. Creation and lookup go through GetInstance, which
 * picks the apartment's factory when one is passed and the global one otherwise.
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
    public class EQUEUE_TABLO_VISIT_PLACE_LINK : AKUZDataObject
    {
        #region Constants

        public const string aEqueueTabloVisitPlaceLinkID = "EqueueTabloVisitPlaceLinkID";

        /// <summary>
        /// Keys of the two references. The getters below cast Fields[key].Value, so reading an
        /// unset link gives null instead of throwing.
        /// </summary>
        public const string pEqueueTablo = "EqueueTablo";
        public const string pVisitPlace = "VisitPlace";

        public const string ObjectDescription = @"Сущность-связка табло электронной очереди с местами приёма";
        public const string _Entity = @"AKUZ.EQUEUE_TABLO_VISIT_PLACE_LINK";

        #endregion Constants

        #region Constructors

        /// <summary>
        /// Public constructor for a fresh row under _Entity. The protected ones serve the
        /// KernelGetObject overrides and deserialization.
        /// </summary>
        public EQUEUE_TABLO_VISIT_PLACE_LINK() : base(_Entity) { }

        protected EQUEUE_TABLO_VISIT_PLACE_LINK(string DataName) : base(DataName) { }

        protected EQUEUE_TABLO_VISIT_PLACE_LINK(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
            : base(od, apartment, pkValue) { }

        protected EQUEUE_TABLO_VISIT_PLACE_LINK(SerializationInfo info, StreamingContext context) : base(info, context) { }

        #endregion Constructors

        #region Methods

        protected override BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        { return new EQUEUE_TABLO_VISIT_PLACE_LINK(od, apartment, pkValue); }

        /// <summary>
        /// Creates a blank row under this instance's DataName, which may differ from _Entity.
        /// </summary>
        protected override BaseObject KernelGetObject()
        { return new EQUEUE_TABLO_VISIT_PLACE_LINK(DataName); }

        #region Поля
        #region EqueueTabloVisitPlaceLinkID
        public GuidField EqueueTabloVisitPlaceLinkID {get{return (GuidField)Fields[aEqueueTabloVisitPlaceLinkID];}}
        #endregion EqueueTabloVisitPlaceLinkID
        #endregion Поля

        #region Связи
        #region EqueueTablo
        public EQUEUE_TABLO EqueueTablo { get { return (EQUEUE_TABLO)Fields[pEqueueTablo].Value; } set { Fields[pEqueueTablo].Value = value; } }
        #endregion EqueueTablo
        #region VisitPlace
        public VISIT_PLACE VisitPlace { get { return (VISIT_PLACE)Fields[pVisitPlace].Value; } set { Fields[pVisitPlace].Value = value; } }
        #endregion VisitPlace
        #endregion Связи

        #region GetInstance

        /// <summary>
        /// isNew is forwarded unchanged. The overload after this one takes a primary key instead
        /// and routes between apartment and global factory the same way.
        /// </summary>
        public static new EQUEUE_TABLO_VISIT_PLACE_LINK GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        { if (apartment == null) { return (EQUEUE_TABLO_VISIT_PLACE_LINK)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew); } else { return (EQUEUE_TABLO_VISIT_PLACE_LINK)apartment.GetInstance(_Entity, isNew); } }

        public static new EQUEUE_TABLO_VISIT_PLACE_LINK GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        { if (apartment == null) { return (EQUEUE_TABLO_VISIT_PLACE_LINK)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey); } else { return (EQUEUE_TABLO_VISIT_PLACE_LINK)apartment.GetInstance(_Entity, primaryKey); } }

        #endregion GetInstance
        #region PathStep

        /// <summary>
        /// Steps for Path expressions that start from a link row. For example, sipEqueueTablo
        /// followed by a board step reaches the board's own fields.
        /// </summary>
        public new static readonly StepString siaEqueueTabloVisitPlaceLinkID = new StepString(aEqueueTabloVisitPlaceLinkID);
        public new static readonly StepString sipEqueueTablo = new StepString(pEqueueTablo);
        public new static readonly StepString sipVisitPlace = new StepString(pVisitPlace);
        #endregion PathStep

        #endregion Methods
    }
}
