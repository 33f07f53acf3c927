/*
 * Links a PAID_SERVICE_CONTRACT to a MEDICAL_SERVICE, one pair per record, each with its own Guid
 * key. Both references are read and written through their fields' Value. GetInstance obtains a new
 * or key-loaded instance globally or through an apartment, and KernelGetObject returns objects of
 * this class.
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
    /// Услуги по договору
    /// </summary>
    [Serializable]
    public class CONTRACT_SERVICE : AKUZDataObject
    {
        #region Константы

        public const String aContractServiceID = "ContractServiceID";
        public const String pContract = "Contract";
        public const String pMedicalService = "MedicalService";
        public const String ObjectDescription = "Услуги по договору";
        public const String _Entity = "AKUZ.CONTRACT_SERVICE";

        #endregion

        #region Конструкторы

        public CONTRACT_SERVICE() : base(_Entity)
        {
        }

        protected CONTRACT_SERVICE(String DataName) : base(DataName)
        {
        }

        /// <summary>
        /// Constructor used by KernelGetObject to build an instance from a description, an
        /// apartment and a primary key value.
        /// </summary>
        protected CONTRACT_SERVICE(PriteTra.Description.IObjectDescription od, Apartment apartment, Object pkValue) : base(od, apartment, pkValue)
        {
        }

        protected CONTRACT_SERVICE(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        #endregion

        #region Переопределение методов доступа к данным

        /// <summary>
        /// Both overrides hand back CONTRACT_SERVICE instances; the parameterless one reuses this
        /// object's DataName.
        /// </summary>
        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, Object pkValue)
        {
            return new CONTRACT_SERVICE(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new CONTRACT_SERVICE(DataName);
        }

        #endregion

        #region Поля

        public GuidField ContractServiceID
        {
            get { return (GuidField)Fields[aContractServiceID]; }
        }

        /// <summary>
        /// The field is cast to PAID_SERVICE_CONTRACT. Reading it returns null for null and throws
        /// InvalidCastException if the stored object is some other type.
        /// </summary>
        public PAID_SERVICE_CONTRACT Contract
        {
            get { return (PAID_SERVICE_CONTRACT)Fields[pContract].Value; }
            set { Fields[pContract].Value = value; }
        }

        public MEDICAL_SERVICE MedicalService
        {
            get { return (MEDICAL_SERVICE)Fields[pMedicalService].Value; }
            set { Fields[pMedicalService].Value = value; }
        }

        #endregion

        #region Методы создания экземпляра

        /// <summary>
        /// Without an apartment, the entity name and isNew go to BaseObject.GetInstance; otherwise
        /// they go to the apartment's GetInstance. The result is cast to this class.
        /// </summary>
        public static CONTRACT_SERVICE GetInstance(Boolean isNew = true, Apartment apartment = null)
        {
            return (apartment == null) ? (CONTRACT_SERVICE)BaseObject.GetInstance(_Entity, isNew)
                                       : (CONTRACT_SERVICE)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Key-based counterpart with the same routing; a null apartment again means BaseObject.
        /// </summary>
        public static CONTRACT_SERVICE GetInstance(Object primaryKey, Apartment apartment = null)
        {
            return (apartment == null) ? (CONTRACT_SERVICE)BaseObject.GetInstance(_Entity, primaryKey)
                                       : (CONTRACT_SERVICE)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion

        #region Статические переменные

        /// <summary>
        /// Step keys for the id and both references, built once per type.
        /// </summary>
        public static readonly StepString siaContractServiceID = new StepString(aContractServiceID);
        public static readonly StepString sipContract = new StepString(pContract);
        public static readonly StepString sipMedicalService = new StepString(pMedicalService);

        #endregion
    }
}
