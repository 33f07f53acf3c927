using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra;

namespace AKUZ.Entities
{
    /// <summary>
    /// Элемент заявки на компонент крови
    /// </summary>
    [Serializable]
    public class BLOOD_REQUEST_ITEM : AKUZ.Entities.AKUZDataObject, AKUZ.Entities.IGenerateTransfusionDataObject
    {
        #region Field definitions

        /// <summary>
        /// ID
        /// </summary>
        public const string aBloodRequestItemID = @"BloodRequestItemID";
        /// <summary>
        /// Запрошено
        /// </summary>
        public const string aRequestedAmount = @"RequestedAmount";
        /// <summary>
        /// Группа крови
        /// </summary>
        public const string chBloodGroup = @"BloodGroup";
        /// <summary>
        /// Резус-фактор
        /// </summary>
        public const string chRhFactor = @"RhFactor";
        /// <summary>
        /// Тип продукта
        /// </summary>
        public const string chProductType = @"ProductType";
        #region Parent Ids

        /// <summary>
        /// Заявки (CurrentTransfusionRequest)
        /// </summary>
        public const string pTransfusionRequest = @"TransfusionRequest";

        #endregion
        #region Child Collection Ids

        /// <summary>
        /// Выданные или в ожидании компоненты крови (CurrTransfusionRequestItem/BloodComponentRequestLink) Count=6/15
        /// </summary>
        public const string cBloodComponentRequestLinks = @"BloodComponentRequestLinks";

        #endregion
        #region Object description

        /// <summary>
        /// Элемент заявки на компонент крови description.
        /// </summary>
        public const string ObjectDescription = @"Элемент заявки на компонент крови";

        #endregion
        #region Entity name

        /// <summary>
        /// Элемент заявки на компонент крови entity.
        /// </summary>
        public const string _Entity = @"AKUZ.BLOOD_REQUEST_ITEM";

        #endregion
        #endregion
        #region Struct field accessors

        /// <summary>
        /// ID (BloodRequestItemID).
        /// </summary>
        public GuidField BloodRequestItemID { get { return (GuidField)this.Fields[aBloodRequestItemID]; } }

        /// <summary>
        /// Запрошено (RequestedAmount).
        /// </summary>
        public IntField RequestedAmount { get { return (IntField)this.Fields[aRequestedAmount]; } }

        /// <summary>
        /// Группа крови (BloodGroup).
        /// </summary>
        public ChoiceField BloodGroup { get { return (ChoiceField)this.Fields[chBloodGroup]; } }

        /// <summary>
        /// Резус-фактор (RhFactor).
        /// </summary>
        public ChoiceField RhFactor { get { return (ChoiceField)this.Fields[chRhFactor]; } }

        /// <summary>
        /// Тип продукта (ProductType).
        /// </summary>
        public ChoiceField ProductType { get { return (ChoiceField)this.Fields[chProductType]; } }
        #region Parents

        /// <summary>
        /// Заявки (TransfusionRequest).
        /// </summary>
        public AKUZ.Entities.TRANSFUSION_REQUEST TransfusionRequest { get { return (AKUZ.Entities.TRANSFUSION_REQUEST)this.Fields[pTransfusionRequest].Value; } set { this.Fields[pTransfusionRequest].Value = value; } }

        #endregion
        #region Children

        /// <summary>
        /// Выданные или в ожидании компоненты крови list (BloodComponentRequestLinks).
        /// </summary>
        public ChildList BloodComponentRequestLinks { get { return (ChildList)this.Fields[cBloodComponentRequestLinks]; } }

        #endregion
        #endregion
        #region structors

        /// <summary>
        /// Initializes a new instance of the <see cref="PELVETEC.Entities.BLOOD_REQUEST_ITEM"/> class.
        /// </summary>
        public BLOOD_REQUEST_ITEM() : base("AKUZ.BLOOD_REQUEST_ITEM") { }

        /// <summary>
        /// Initializes a new instance of the <see cref="PELVETEC.Entities.BLOOD_REQUEST_ITEM"/> class.
        /// </summary>
        /// <param name="DataName">Name of the data.</param>
        protected BLOOD_REQUEST_ITEM(string DataName) : base(DataName) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="PELVETEC.Entities.BLOOD_REQUEST_ITEM"/>, initializing it's value by primary key value.
        /// </summary>
        /// <param name="od">Object description object.</param>
        /// <param name="apartment">Current session instance (Apartment object).</param>
        protected BLOOD_REQUEST_ITEM(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="PELVETEC.Entities.BLOOD_REQUEST_ITEM"/> class.
        /// </summary>
        /// <param name="info">The info.</param>
        /// <param name="context">The context.</param>
        protected BLOOD_REQUEST_ITEM(SerializationInfo info, StreamingContext context) : base(info, context) { }

        /// <summary>
        /// Gets the object.
        /// </summary>
        /// <param name="od">Object description object.</param>
        /// <param name="apartment">Current session instance (Apartment object).</param>
        /// <param name="pkValue">Primary key value object.</param>
        /// <returns></returns>
        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            // Factory hook used by the base class for session- and key-bound instances. It returns
            // this subclass so the typed field accessors work on framework-built objects.
            return new BLOOD_REQUEST_ITEM(od, apartment, pkValue);
        }

        /// <summary>
        /// Gets the object.
        /// </summary>
        /// <returns></returns>
        protected override BaseObject KernelGetObject()
        {
            // Reuses this instance's DataName, so a subclass registered under another name keeps
            // that name.
            return new BLOOD_REQUEST_ITEM(this.DataName);
        }
        #endregion
        #region Instance getters

        /// <summary>
        /// Gets a new or empty instance of the entity.
        /// </summary>
        /// <param name="isNew">Whether the instance is new.</param>
        /// <param name="apartment">Current session instance (Apartment object), or null.</param>
        /// <returns></returns>
        public static BLOOD_REQUEST_ITEM GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            // A null apartment falls back to the static BaseObject registry. Otherwise the object
            // comes from the caller's session.
            BaseObject instance = apartment != null ? apartment.GetInstance(_Entity, isNew) : BaseObject.GetInstance(_Entity, isNew);
            // The explicit cast throws InvalidCastException if anything other than this type is
            // returned for _Entity.
            return (BLOOD_REQUEST_ITEM)instance;
        }

        /// <summary>
        /// Gets the instance of the entity by primary key value.
        /// </summary>
        /// <param name="primaryKey">Primary key value object.</param>
        /// <param name="apartment">Current session instance (Apartment object), or null.</param>
        /// <returns></returns>
        public static BLOOD_REQUEST_ITEM GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            // Primary-key lookup, in the session if one is given and otherwise in the static
            // registry.
            BaseObject instance = apartment != null ? apartment.GetInstance(_Entity, primaryKey) : BaseObject.GetInstance(_Entity, primaryKey);
            return (BLOOD_REQUEST_ITEM)instance;
        }

        #endregion
        #region Attribute String objects

        /// <summary>
        /// Step path for the ID attribute.
        /// </summary>
        public static readonly StepString siaBloodRequestItemID = new StepString(aBloodRequestItemID);

        /// <summary>
        /// Step path for the Запрошено attribute.
        /// </summary>
        public static readonly StepString siaRequestedAmount = new StepString(aRequestedAmount);

        #endregion
        #region Choice String objects

        /// <summary>
        /// Step path for the Группа крови choice.
        /// </summary>
        public static readonly StepString sichBloodGroup = new StepString(chBloodGroup);

        /// <summary>
        /// Step path for the Резус-фактор choice.
        /// </summary>
        public static readonly StepString sichRhFactor = new StepString(chRhFactor);

        /// <summary>
        /// Step path for the Тип продукта choice.
        /// </summary>
        public static readonly StepString sichProductType = new StepString(chProductType);
        #region Parents

        /// <summary>
        /// Step path for the Заявки parent property.
        /// </summary>
        public static readonly StepString sipTransfusionRequest = new StepString(pTransfusionRequest);

        #endregion
        #region Children

        /// <summary>
        /// Step path for the Выданные или в ожидании компоненты крови list child.
        /// </summary>
        public static readonly StepString sicBloodComponentRequestLinks = new StepString(cBloodComponentRequestLinks);

        #endregion
        #endregion
        #region Choice Enums

        /// <summary>
        /// BloodGroup.
        /// </summary>
        public static class _BloodGroup
        {
            /// <summary>
            /// _1.
            /// </summary>
            public const int _1 = 1;

            /// <summary>
            /// _2.
            /// </summary>
            public const int _2 = 2;

            /// <summary>
            /// _3.
            /// </summary>
            public const int _3 = 3;

            /// <summary>
            /// _4.
            /// </summary>
            public const int _4 = 4;

            /// <summary>
            /// _5.
            /// </summary>
            public const int _5 = 5;

            /// <summary>
            /// _6.
            /// </summary>
            public const int _6 = 6;
        }

        /// <summary>
        /// ProductType.
        /// </summary>
        public static class _ProductType
        {
            /// <summary>
            /// _1.
            /// </summary>
            public const int _1 = 1;

            /// <summary>
            /// _2.
            /// </summary>
            public const int _2 = 2;

            /// <summary>
            /// _3.
            /// </summary>
            public const int _3 = 3;

            /// <summary>
            /// _5.
            /// </summary>
            public const int _5 = 5;

            /// <summary>
            /// _6.
            /// </summary>
            public const int _6 = 6;

            /// <summary>
            /// _7.
            /// </summary>
            public const int _7 = 7;

            /// <summary>
            /// _8.
            /// </summary>
            public const int _8 = 8;
        }

        /// <summary>
        /// RhFactor.
        /// </summary>
        public static class _RhFactor
        {
            /// <summary>
            /// _1.
            /// </summary>
            public const int _1 = 1;

            /// <summary>
            /// _2.
            /// </summary>
            public const int _2 = 2;
        }
        #endregion
        #region SQL generation info
        /// <summary>
        /// Gets the required attributes.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <returns></returns>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // The base paths are kept. The generation branch below only extends them.
            PathsCollection ret = base.GetRequiredAttributes(context);

            // These paths must match the fields GenerateDataObject reads for a full packet. A
            // field added there needs its path added here.
            if (context is GenerateDataObjectContext)
            {
                ret.Add(siaRequestedAmount);
                // The parent path is loaded so that GenerateDataObject can read
                // TransfusionRequest.TransfusionRequestID.
                ret.Add(sipTransfusionRequest);
                ret.Add(sichBloodGroup);
                ret.Add(sichRhFactor);
                ret.Add(sichProductType);
            }

            return ret;
        }

        #endregion
        #region Specific commands definitions
        #endregion

        #region AKUZDataObject

        /// <summary>
        ///  Для построения совмещенного дата объекта методом GenerateSdoContract
        /// </summary>
        /// <returns></returns>
        public PriteTra.Expression.PathsCollection GetAttributesForGeneration()
        {
            // Returns the same set the generation branch of GetRequiredAttributes builds, so
            // callers can load everything GenerateDataObject needs in one step.
            return this.GetRequiredAttributes(new GenerateDataObjectContext());
        }


        /// <summary>
        /// Генерация дата объекта элемента заявки
        /// </summary>
        /// <param name="forRemove">Признак формирования объекта для удаления.</param>
        /// <returns>Сформированный DataObject</returns>
        public VCLib.SDProcessing.DataObject GenerateDataObject(bool forRemove)
        {
            // Packet type name for a request line. It must match the name the receiving side uses
            // for this kind of record.
            VCLib.SDProcessing.DataObject dataObject = VCLib.SDProcessing.DataObject.GetNewInstance(@"BloodRequestItem");

            // The ID is written before the forRemove branch, so both the delete packet and the
            // full packet identify the item.
            dataObject.SetGuid(aBloodRequestItemID, this.BloodRequestItemID.Value);
            // A delete packet carries only the ID and DeleteItem = 1. No other field or the parent
            // is read, so an item can be sent for removal even if those are not loaded.
            if (forRemove)
            {
                dataObject.SetInt("DeleteItem", 1);
                return dataObject;
            }
           
            // The full packet writes the amount, the parent request ID and the three choice codes.
            // The choice codes come from _BloodGroup, _RhFactor and _ProductType.
            dataObject.SetInt(aRequestedAmount, this.RequestedAmount.Value);
            // This dereferences the parent, so a full packet requires the item to be attached to a
            // TRANSFUSION_REQUEST. A null parent throws NullReferenceException.
            dataObject.SetGuid(pTransfusionRequest, this.TransfusionRequest.TransfusionRequestID.Value);
            dataObject.SetInt(chBloodGroup, this.BloodGroup.Value);
            dataObject.SetInt(chRhFactor, this.RhFactor.Value);
            dataObject.SetInt(chProductType, this.ProductType.Value);

            
            return dataObject;
        }


        #endregion

    }
}
