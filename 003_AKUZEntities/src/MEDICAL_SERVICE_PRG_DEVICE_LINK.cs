/*
 * Defines the entity that binds a medical service to a PrgDevice and a Resource. Each binding
 * carries two child lists, MsPrgDeviceLinkAppDictionarys and DeviceScheduleLists. The string keys
 * name entries in Fields, the StepString aliases wrap the same keys, and the accessors cast those
 * entries to their declared types. Instances come from the two GetInstance overloads, which route
 * by the _Entity name to either the static base lookup or a given Apartment.
 */
#region using

using System;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;
using OBSC.Entities;
using VCLib.Expressions;
using VMP.Entities;

#endregion

namespace AKUZ.Entities
{
    ///<summary>
    ///Объект &quot;Связка услуги с аппаратом&quot;
    ///Чистый сгенерированный объект не предназначен для создания наследников
    ///</summary>
    [Serializable]
    public class MEDICAL_SERVICE_PRG_DEVICE_LINK : AKUZDataObject
    {

        #region Constants

        public const string aMedicalServicePrgDeviceLinkID = @"MedicalServicePrgDeviceLinkID";
        public const string pPrgDevice = @"PrgDevice";
        public const string pMedicalService = @"MedicalService";
        public const string pResource = @"Resource";
        /// <summary>
        /// These two keys name child collections, which the accessors below read as ChildList.
        /// </summary>
        public const string cMsPrgDeviceLinkAppDictionarys = @"MsPrgDeviceLinkAppDictionarys";
        public const string cDeviceScheduleLists = @"DeviceScheduleLists";
        new public const string ObjectDescription = @"Связка услуги с аппаратом";
        /// <summary>
        /// Hides the base constants. _Entity is the name the public constructor and GetInstance
        /// pass on.
        /// </summary>
        new public const string _Entity = @"AKUZ.MEDICAL_SERVICE_PRG_DEVICE_LINK";
        #endregion

        #region .ctors

        public MEDICAL_SERVICE_PRG_DEVICE_LINK() : base(_Entity) { }

        protected MEDICAL_SERVICE_PRG_DEVICE_LINK(string DataName) : base(DataName) { }

        /// <summary>
        /// Used by the first KernelGetObject override, which passes the descriptor, apartment and
        /// key through unchanged.
        /// </summary>
        protected MEDICAL_SERVICE_PRG_DEVICE_LINK(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

        /// <summary>
        /// This is the serialization constructor for [Serializable], and it defers entirely to the
        /// base class.
        /// </summary>
        protected MEDICAL_SERVICE_PRG_DEVICE_LINK(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

        #endregion

        #region Overrides

        /// <summary>
        /// Создать объект с заданными параметрами
        /// </summary>
        /// <param name="od">Дескриптор объекта</param>
        /// <param name="apartment">Контекст</param>
        /// <param name="pkValue">Значение первичного ключа</param>
        /// <returns>Новый объект</returns>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new MEDICAL_SERVICE_PRG_DEVICE_LINK(od, apartment, pkValue);
        }

        /// <summary>
        /// Создать объект с параметрами по умолчанию
        /// </summary>
        /// <returns>Новый объект</returns>
        protected override BaseObject KernelGetObject()
        {
            return new MEDICAL_SERVICE_PRG_DEVICE_LINK(DataName);
        }

        #endregion

        #region Components

        #region Aliases

        public static readonly StepString siaMedicalServicePrgDeviceLinkID = new StepString(aMedicalServicePrgDeviceLinkID);
        public static readonly StepString sipPrgDevice = new StepString(pPrgDevice);
        public static readonly StepString sipMedicalService = new StepString(pMedicalService);
        public static readonly StepString sipResource = new StepString(pResource);
        public static readonly StepString sicMsPrgDeviceLinkAppDictionarys = new StepString(cMsPrgDeviceLinkAppDictionarys);
        /// <summary>
        /// These aliases let Path objects step into the two child lists of a binding.
        /// </summary>
        public static readonly StepString sicDeviceScheduleLists = new StepString(cDeviceScheduleLists);

        #endregion

        #region Fields

        #region Aliases

        public GuidField MedicalServicePrgDeviceLinkID { get { return (GuidField)Fields[aMedicalServicePrgDeviceLinkID]; } }

        #endregion

        #region Properties

        /// <summary>
        /// The three references are independent of one another, and none is required or
        /// cross-checked in this class.
        /// </summary>
        public PRG_DEVICE PrgDevice
        {
            // If Value is null, the getter returns null. If Value holds an object of another type,
            // the cast throws InvalidCastException.
            get { return (PRG_DEVICE)Fields[pPrgDevice].Value; }
            set { Fields[pPrgDevice].Value = value; }
        }
        
        public MEDICAL_SERVICE MedicalService
        {
            get { return (MEDICAL_SERVICE)Fields[pMedicalService].Value; }
            set { Fields[pMedicalService].Value = value; }
        }
        
        public RESOURCE Resource
        {
            get { return (RESOURCE)Fields[pResource].Value; }
            set { Fields[pResource].Value = value; }
        }
        
        /// <summary>
        /// Each getter casts the Fields entry to ChildList and throws if the entry has another
        /// type.
        /// </summary>
        public ChildList MsPrgDeviceLinkAppDictionarys { get { return (ChildList)Fields[cMsPrgDeviceLinkAppDictionarys]; } }
        public ChildList DeviceScheduleLists { get { return (ChildList)Fields[cDeviceScheduleLists]; } }
       
        #endregion        


        #endregion

        #region Methods

        public static MEDICAL_SERVICE_PRG_DEVICE_LINK GetInstance(bool isNew = true, Apartment apartment = null)
        {
           // A null apartment uses the static base lookup, and the cast throws if the returned
           // object is not this type.
           return (MEDICAL_SERVICE_PRG_DEVICE_LINK) (apartment == null ? GetInstance(_Entity, isNew) : apartment.GetInstance(_Entity, isNew));
        }

        public static MEDICAL_SERVICE_PRG_DEVICE_LINK GetInstance(object primaryKey, Apartment apartment = null)
        {
           // Loads an instance by primary key. A lone null argument also selects this overload,
           // because null cannot convert to bool.
           return (MEDICAL_SERVICE_PRG_DEVICE_LINK) (apartment == null ? GetInstance(_Entity, primaryKey) : apartment.GetInstance(_Entity, primaryKey));
        }
	
        #endregion

        #endregion

    }
}
