/*
 * Represents an entity record with a GuidField identifier and two references, a CDA_OPERATION and
 * an EHR_RUS_RVU1ATM49N, kept in the base Fields table under the constants listed at the end. The
 * static GetInstance overloads either create a new instance or load one by primary key, going
 * through BaseObject when no Apartment is passed and through the Apartment otherwise, and cast the
 * result to this class. The framework builds concrete objects via the KernelGetObject overrides,
 * which keeps those casts valid.
 */
using System;
using PriteTra;
using PriteTra.UI;
using PriteTra.Description;
using PriteTra.DataAccess;
using PriteTra.Common;
using System.Runtime.Serialization;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using EHR.Entities;

namespace AKUZ.Entities
{
	[Serializable]
	public class OPERATION_ONMKOKS_RVU1ATM49N_LINK : AKUZDataObject
	{        

        #region МЕТОДЫ
        // ------------------------------------------------------------------------
        public OPERATION_ONMKOKS_RVU1ATM49N_LINK() : base(_Entity){}
        /// <summary>
        /// Creates an instance under a data name other than _Entity; the parameterless
        /// KernelGetObject depends on it.
        /// </summary>
        protected OPERATION_ONMKOKS_RVU1ATM49N_LINK(string DataName) : base(DataName){}
        /// <summary>
        /// Constructor for framework-created objects tied to an apartment and a primary key value.
        /// </summary>
        protected OPERATION_ONMKOKS_RVU1ATM49N_LINK(IObjectDescription od,Apartment apartment,object pkValue): base(od,apartment, pkValue){}
        /// <summary>
        /// Serialization constructor required by [Serializable]; the base restores the state.
        /// </summary>
        protected OPERATION_ONMKOKS_RVU1ATM49N_LINK(SerializationInfo info, StreamingContext context) : base(info, context) { }
        // ------------------------------------------------------------------------
        /// <summary>
        /// Создает объект (не обязательно но BaseObject)
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od,Apartment apartment, object pkValue)
        {
            // Returns this type so the GetInstance casts below succeed.
            return new OPERATION_ONMKOKS_RVU1ATM49N_LINK(od,apartment, pkValue);
        }
        // ------------------------------------------------------------------------
        /// <summary>
        /// Создает объект (не обязательно но BaseObject), пример: return new <класс> (od)
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            // Keeps the current DataName rather than resetting to _Entity.
            return new OPERATION_ONMKOKS_RVU1ATM49N_LINK(this.DataName);
        }
        // ------------------------------------------------------------------------
        /// <summary>
        /// Создает новый объект, Пример: return <класс>.GetInstance(isNew, apartment)
        /// </summary>
        public static new OPERATION_ONMKOKS_RVU1ATM49N_LINK GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // When apartment is null, BaseObject.GetInstance handles the request; otherwise the
            // apartment does. With the defaults, GetInstance() asks BaseObject for a new object.
            if (apartment == null)
            {
                // Throws InvalidCastException if the object returned for _Entity is of another
                // type.
                return (OPERATION_ONMKOKS_RVU1ATM49N_LINK)BaseObject.GetInstance(_Entity, isNew);
            }
            return (OPERATION_ONMKOKS_RVU1ATM49N_LINK)apartment.GetInstance(_Entity, isNew);
        }
        // ------------------------------------------------------------------------
         /// <summary>
        /// Возвращает объект, Пример: return <класс>.GetInstance(prymaryKey,apartment)
        /// </summary>
        public static new OPERATION_ONMKOKS_RVU1ATM49N_LINK GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Key-based lookup, routed the same way as the isNew overload.
            if (apartment == null)
            {
                return (OPERATION_ONMKOKS_RVU1ATM49N_LINK)BaseObject.GetInstance(_Entity, primaryKey);
            }
            return (OPERATION_ONMKOKS_RVU1ATM49N_LINK)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
        #region Properties
        /// <summary>
        /// Returns the GuidField itself, not the stored value.
        /// </summary>
        public GuidField OperationOnmkoksRvu1atm49nLinkID => (GuidField)Fields[aOperationOnmkoksRvu1atm49nLinkID];
        /// <summary>
        /// Reference properties read and assign Fields[...].Value, and the getter's cast fails on a
        /// value of another type.
        /// </summary>
        public CDA_OPERATION CdaOperation { get => (CDA_OPERATION)Fields[pCdaOperation].Value; set => Fields[pCdaOperation].Value = value; }
        public EHR_RUS_RVU1ATM49N EhrRusRvu1atm49n { get => (EHR_RUS_RVU1ATM49N)Fields[pEhrRusRvu1atm49n].Value; set => Fields[pEhrRusRvu1atm49n].Value = value; }
        #endregion

		#region ПОЛЯ
		/// <summary>
		/// Lookup keys into Fields; pCdaOperation has the same text as the constant of that name in
		/// OPERATION_ONMKOKS_STR473_LINK.
		/// </summary>
		public  const string aOperationOnmkoksRvu1atm49nLinkID = "OperationOnmkoksRvu1atm49nLinkID";
		public  const string pCdaOperation = "CdaOperation";
		public  const string pEhrRusRvu1atm49n = "EhrRusRvu1atm49n";

        public const string ObjectDescription = "Осложнения лечения у пациента с ОКС";
        /// <summary>
        /// Entity name used by the public constructor and every GetInstance call here.
        /// </summary>
        public const string _Entity = "AKUZ.OPERATION_ONMKOKS_RVU1ATM49N_LINK";

        #endregion           
        /// <summary>
        /// StepString versions of the same names, for building attribute paths.
        /// </summary>
        public static readonly StepString siaOperationOnmkoksRvu1atm49nLinkID = new StepString(aOperationOnmkoksRvu1atm49nLinkID);
        public static readonly StepString sipCdaOperation = new StepString(pCdaOperation);
        public static readonly StepString sipEhrRusRvu1atm49n = new StepString(pEhrRusRvu1atm49n);
    }
}
