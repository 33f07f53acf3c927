using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra;

namespace AKUZ.Entities
{
    /// <summary>
    /// Использованный цоликлон
    /// </summary>
    [Serializable]
    public class MONOCLONAL_ANTIBODY_REAGENT : AKUZ.Entities.AKUZDataObject, AKUZ.Entities.IGenerateTransfusionDataObject
    {
        #region Field definitions

        /// <summary>
        /// Идентификатор
        /// </summary>
        public const string aMonoclonalAntibodyReagentID = @"MonoclonalAntibodyReagentID";
        /// <summary>
        /// Номер сыворотки
        /// </summary>
        public const string aSerialNumber = @"SerialNumber";
        /// <summary>
        /// Срок годности
        /// </summary>
        public const string aUseTill = @"UseTill";
        /// <summary>
        /// Цоликлон
        /// </summary>
        public const string chMonoclonalType = @"MonoclonalType";
        #region Parent Ids

        /// <summary>
        /// Анализ на гемотрансфузионную среду (CurrentTransfusionRequest)
        /// </summary>
        public const string pBloodAnalysisDirection = @"BloodAnalysisDirection";

        #endregion
        #region Object description

        /// <summary>
        /// Использованный цоликлон description.
        /// </summary>
        public const string ObjectDescription = @"Использованный цоликлон";

        #endregion
        #region Entity name

        /// <summary>
        /// Использованный цоликлон entity.
        /// </summary>
        public const string _Entity = @"AKUZ.MONOCLONAL_ANTIBODY_REAGENT";

        #endregion
        #endregion
        #region Struct field accessors

        /// <summary>
        /// Идентификатор (MonoclonalAntibodyReagentID).
        /// </summary>
        public GuidField MonoclonalAntibodyReagentID { get { return (GuidField)this.Fields[aMonoclonalAntibodyReagentID]; } }

        /// <summary>
        /// Номер сыворотки (SerialNumber).
        /// </summary>
        public StringField SerialNumber { get { return (StringField)this.Fields[aSerialNumber]; } }

        /// <summary>
        /// Срок годности (UseTill).
        /// </summary>
        public DateTimeField UseTill { get { return (DateTimeField)this.Fields[aUseTill]; } }

        /// <summary>
        /// Цоликлон (MonoclonalType).
        /// </summary>
        public ChoiceField MonoclonalType { get { return (ChoiceField)this.Fields[chMonoclonalType]; } }
        #region Parents

        /// <summary>
        /// Анализ на гемотрансфузионную среду (BloodAnalysisDirection).
        /// </summary>
        public AKUZ.Entities.TRANSFUSION_REQUEST BloodAnalysisDirection { get { return (AKUZ.Entities.TRANSFUSION_REQUEST)this.Fields[pBloodAnalysisDirection].Value; } set { this.Fields[pBloodAnalysisDirection].Value = value; } }

        #endregion
        #endregion
        #region structors

        /// <summary>
        /// Initializes a new instance of the <see cref="PELVETEC.Entities.MONOCLONAL_ANTIBODY_REAGENT"/> class.
        /// </summary>
        public MONOCLONAL_ANTIBODY_REAGENT() : base("AKUZ.MONOCLONAL_ANTIBODY_REAGENT") { }

        /// <summary>
        /// Initializes a new instance of the <see cref="PELVETEC.Entities.MONOCLONAL_ANTIBODY_REAGENT"/> class.
        /// </summary>
        /// <param name="DataName">Name of the data.</param>
        protected MONOCLONAL_ANTIBODY_REAGENT(string DataName) : base(DataName) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="PELVETEC.Entities.MONOCLONAL_ANTIBODY_REAGENT"/>, initializing it's value by primary key value.
        /// </summary>
        /// <param name="od">Object description object.</param>
        /// <param name="apartment">Current session instance (Apartment object).</param>
        protected MONOCLONAL_ANTIBODY_REAGENT(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="PELVETEC.Entities.MONOCLONAL_ANTIBODY_REAGENT"/> class.
        /// </summary>
        /// <param name="info">The info.</param>
        /// <param name="context">The context.</param>
        protected MONOCLONAL_ANTIBODY_REAGENT(SerializationInfo info, StreamingContext context) : base(info, context) { }

        /// <summary>
        /// Gets the object.
        /// </summary>
        /// <param name="od">Object description object.</param>
        /// <param name="apartment">Current session instance (Apartment object).</param>
        /// <param name="pkValue">Primary key value object.</param>
        /// <returns></returns>
        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            // Factory hook for framework-built instances. It returns this subclass so the typed
            // accessors and GenerateDataObject are available on them.
            return new MONOCLONAL_ANTIBODY_REAGENT(od, apartment, pkValue);
        }

        /// <summary>
        /// Gets the object.
        /// </summary>
        /// <returns></returns>
        protected override BaseObject KernelGetObject()
        {
            // Keeps this instance's DataName so a subclass created through the protected string
            // constructor is copied under its own name.
            return new MONOCLONAL_ANTIBODY_REAGENT(this.DataName);
        }
        #endregion
        #region Instance getters

        /// <summary>
        /// Gets a new or empty instance of the entity.
        /// </summary>
        /// <param name="isNew">Whether the instance is new.</param>
        /// <param name="apartment">Current session instance (Apartment object), or null.</param>
        /// <returns></returns>
        public static MONOCLONAL_ANTIBODY_REAGENT GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            // A null apartment means the static BaseObject registry is used instead of a session.
            BaseObject instance = apartment != null ? apartment.GetInstance(_Entity, isNew) : BaseObject.GetInstance(_Entity, isNew);
            // The cast throws InvalidCastException if another type is returned for _Entity. A null
            // result stays null.
            return (MONOCLONAL_ANTIBODY_REAGENT)instance;
        }

        /// <summary>
        /// Gets the instance of the entity by primary key value.
        /// </summary>
        /// <param name="primaryKey">Primary key value object.</param>
        /// <param name="apartment">Current session instance (Apartment object), or null.</param>
        /// <returns></returns>
        public static MONOCLONAL_ANTIBODY_REAGENT GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            // Primary-key lookup, in the session when given and otherwise in the static registry.
            BaseObject instance = apartment != null ? apartment.GetInstance(_Entity, primaryKey) : BaseObject.GetInstance(_Entity, primaryKey);
            return (MONOCLONAL_ANTIBODY_REAGENT)instance;
        }

        #endregion
        #region Attribute String objects

        /// <summary>
        /// Step path for the Идентификатор attribute.
        /// </summary>
        public static readonly StepString siaMonoclonalAntibodyReagentID = new StepString(aMonoclonalAntibodyReagentID);

        /// <summary>
        /// Step path for the Номер сыворотки attribute.
        /// </summary>
        public static readonly StepString siaSerialNumber = new StepString(aSerialNumber);

        /// <summary>
        /// Step path for the Срок годности attribute.
        /// </summary>
        public static readonly StepString siaUseTill = new StepString(aUseTill);

        #endregion
        #region Choice String objects

        /// <summary>
        /// Step path for the Цоликлон choice.
        /// </summary>
        public static readonly StepString sichMonoclonalType = new StepString(chMonoclonalType);
        #region Parents

        /// <summary>
        /// Step path for the Анализ на гемотрансфузионную среду parent property.
        /// </summary>
        public static readonly StepString sipBloodAnalysisDirection = new StepString(pBloodAnalysisDirection);

        #endregion
        #endregion
        #region Choice Enums

        /// <summary>
        /// MonoclonalType.
        /// </summary>
        public static class _MonoclonalType
        {
            /// <summary>
            /// _0.
            /// </summary>
            public const int _0 = 0;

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
            // The base paths are kept, and the generation branch only adds to them.
            PathsCollection ret = base.GetRequiredAttributes(context);

            // These four paths match exactly the fields GenerateDataObject writes for a full
            // packet. Keep the two lists in step.
            if (context is GenerateDataObjectContext)
            {
                ret.Add(sichMonoclonalType);
                ret.Add(siaSerialNumber);
                ret.Add(siaUseTill);
                // The parent path is needed because the packet carries the parent request's
                // TransfusionRequestID.
                ret.Add(sipBloodAnalysisDirection);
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
            // A fresh GenerateDataObjectContext selects the generation branch, so this returns the
            // paths GenerateDataObject depends on.
            return this.GetRequiredAttributes(new GenerateDataObjectContext());
        }


        /// <summary>
        /// Генерация дата объекта использованного цоликлона
        /// </summary>
        /// <param name="forRemove">Признак формирования объекта для удаления.</param>
        /// <returns>Сформированный DataObject</returns>
        public VCLib.SDProcessing.DataObject GenerateDataObject(bool forRemove)
        {
            VCLib.SDProcessing.DataObject dataObject = VCLib.SDProcessing.DataObject.GetNewInstance(@"MonoclonalAntibodyReagent");

            // The ID is written before the forRemove branch, so the delete packet still names the
            // reagent record.
            dataObject.SetGuid(aMonoclonalAntibodyReagentID, this.MonoclonalAntibodyReagentID.Value);
            // A delete packet is only the ID plus DeleteItem = 1. Type, serial number, expiry and
            // parent are not read on this path.
            if (forRemove)
            {
                dataObject.SetInt("DeleteItem", 1);
                return dataObject;
            }

            // MonoclonalType is one of the codes in _MonoclonalType, 0 to 3.
            dataObject.SetInt(chMonoclonalType, this.MonoclonalType.Value);
            dataObject.SetString(aSerialNumber, this.SerialNumber.Value);
            dataObject.SetDateTime(aUseTill, this.UseTill.Date);
            // This dereferences BloodAnalysisDirection, so the reagent must be attached to a
            // TRANSFUSION_REQUEST before a full packet is built. A null parent throws
            // NullReferenceException.
            dataObject.SetGuid(pBloodAnalysisDirection, BloodAnalysisDirection.TransfusionRequestID.Value);

            return dataObject;
        }


        #endregion

    }
}
