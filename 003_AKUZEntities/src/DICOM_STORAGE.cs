/*
 * Describes a DICOM storage endpoint: an AE title, an IP address string and a port, linked to an
 * ADDING_EQUIPMENT record and a PRG_DEVICE record. Typed properties read fields by their name
 * constants, and the two references pass through their fields' Value. GetInstance obtains
 * instances globally or through an apartment, and KernelGetObject returns this class. No
 * validation or initialization is overridden here.
 */
using System;
using System.Linq.Expressions;
using System.Runtime.Serialization;

using PriteTra;                 // SelectQueryParams
using PriteTra.Common;          // BaseObject, HierarchicalObject, DataSetContainer, ...
using PriteTra.Common.Fields;   // IntField, GuidField, ...
using PriteTra.Expression;      // PathInfo, SelectStatement, ...

namespace AKUZ.Entities
{
    /// <summary>
    /// DICOM хранилище
    /// </summary>
    [Serializable]
    public class DICOM_STORAGE : AKUZDataObject
    {
        #region Константы

        public const String aDicomStorageID = "DicomStorageID";
        public const String aAeTitle = "AeTitle";
        public const String aIp = "Ip";
        public const String aPort = "Port";
        public const String pAddingEquipment = "AddingEquipment";
        public const String pPrgDevice = "PrgDevice";
        public const String ObjectDescription = "DICOM хранилище";
        public const String _Entity = "AKUZ.DICOM_STORAGE";

        #endregion

        #region Конструкторы

        /// <summary>
        /// The public constructor binds the object to the AKUZ.DICOM_STORAGE entity name.
        /// </summary>
        public DICOM_STORAGE() : base(_Entity)
        {
        }

        protected DICOM_STORAGE(String DataName) : base(DataName)
        {
        }

        protected DICOM_STORAGE(PriteTra.Description.IObjectDescription od, Apartment apartment, Object pkValue) : base(od, apartment, pkValue)
        {
        }

        protected DICOM_STORAGE(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        #endregion

        #region Переопределение методов доступа к данным

        /// <summary>
        /// The overrides return DICOM_STORAGE, so objects created through these paths carry the
        /// properties below.
        /// </summary>
        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, Object pkValue)
        {
            return new DICOM_STORAGE(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new DICOM_STORAGE(DataName);
        }

        #endregion

        #region Поля

        public GuidField DicomStorageID
        {
            get { return (GuidField)Fields[aDicomStorageID]; }
        }

        public StringField AeTitle
        {
            get { return (StringField)Fields[aAeTitle]; }
        }

        /// <summary>
        /// Ip is kept as a string and Port as an int. This class does not check the address format
        /// or limit the port to 0..65535.
        /// </summary>
        public StringField Ip
        {
            get { return (StringField)Fields[aIp]; }
        }

        public IntField Port
        {
            get { return (IntField)Fields[aPort]; }
        }

        /// <summary>
        /// Both references are set and read through Value. The getters cast, returning null for
        /// null and throwing InvalidCastException for an object of another type.
        /// </summary>
        public ADDING_EQUIPMENT AddingEquipment
        {
            get { return (ADDING_EQUIPMENT)Fields[pAddingEquipment].Value; }
            set { Fields[pAddingEquipment].Value = value; }
        }

        public PRG_DEVICE PrgDevice
        {
            get { return (PRG_DEVICE)Fields[pPrgDevice].Value; }
            set { Fields[pPrgDevice].Value = value; }
        }

        #endregion

        #region Методы создания экземпляра

        /// <summary>
        /// Routes to BaseObject.GetInstance when apartment is null and to the apartment otherwise,
        /// using the entity name AKUZ.DICOM_STORAGE.
        /// </summary>
        public static DICOM_STORAGE GetInstance(Boolean isNew = true, Apartment apartment = null)
        {
            return (apartment == null) ? (DICOM_STORAGE)BaseObject.GetInstance(_Entity, isNew)
                                       : (DICOM_STORAGE)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Primary-key variant with the same routing; the result is cast to DICOM_STORAGE.
        /// </summary>
        public static DICOM_STORAGE GetInstance(Object primaryKey, Apartment apartment = null)
        {
            return (apartment == null) ? (DICOM_STORAGE)BaseObject.GetInstance(_Entity, primaryKey)
                                       : (DICOM_STORAGE)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion

        #region Статические переменные

        /// <summary>
        /// One StepString per name constant, built once for the type.
        /// </summary>
        public static readonly StepString siaDicomStorageID = new StepString(aDicomStorageID);
        public static readonly StepString siaAeTitle = new StepString(aAeTitle);
        public static readonly StepString siaIp = new StepString(aIp);
        public static readonly StepString siaPort = new StepString(aPort);
        public static readonly StepString sipAddingEquipment = new StepString(pAddingEquipment);
        public static readonly StepString sipPrgDevice = new StepString(pPrgDevice);

        #endregion
    }
}
