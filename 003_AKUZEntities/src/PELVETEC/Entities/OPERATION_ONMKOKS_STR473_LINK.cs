/*
 * Holds an entity record with a GuidField identifier and references to a CDA_OPERATION and an
 * EHR_RUS_STR473, stored in the base Fields table under the name constants at the bottom. The
 * static GetInstance overloads produce a new or key-loaded instance, sending the request to
 * BaseObject when apartment is null and to the given Apartment otherwise, then cast to this type.
 * The two KernelGetObject overrides let the framework construct objects of this exact class, which
 * those casts rely on.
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
	public class OPERATION_ONMKOKS_STR473_LINK : AKUZDataObject
	{        

        #region МЕТОДЫ
        // ------------------------------------------------------------------------
        public OPERATION_ONMKOKS_STR473_LINK() : base(_Entity){}
        /// <summary>
        /// Supports naming an instance differently from _Entity; KernelGetObject() reuses it to
        /// preserve DataName.
        /// </summary>
        protected OPERATION_ONMKOKS_STR473_LINK(string DataName) : base(DataName){}
        /// <summary>
        /// Used when the framework creates an object bound to an apartment and primary key.
        /// </summary>
        protected OPERATION_ONMKOKS_STR473_LINK(IObjectDescription od,Apartment apartment,object pkValue): base(od,apartment, pkValue){}
        /// <summary>
        /// Deserialization constructor for the [Serializable] class; the base does the restoring.
        /// </summary>
        protected OPERATION_ONMKOKS_STR473_LINK(SerializationInfo info, StreamingContext context) : base(info, context) { }
        // ------------------------------------------------------------------------
        /// <summary>
        /// Создает объект (не обязательно но BaseObject)
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od,Apartment apartment, object pkValue)
        {
            // Builds this class, not the base, so callers of GetInstance get the typed properties.
            return new OPERATION_ONMKOKS_STR473_LINK(od,apartment, pkValue);
        }
        // ------------------------------------------------------------------------
        /// <summary>
        /// Создает объект (не обязательно но BaseObject), пример: return new <класс> (od)
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            // Passes this.DataName, so a custom-named object yields a new object with the same
            // name.
            return new OPERATION_ONMKOKS_STR473_LINK(this.DataName);
        }
        // ------------------------------------------------------------------------
        /// <summary>
        /// Создает новый объект, Пример: return <класс>.GetInstance(isNew, apartment)
        /// </summary>
        public static new OPERATION_ONMKOKS_STR473_LINK GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // A null apartment routes to BaseObject.GetInstance, and a supplied one handles the
            // call itself. GetInstance() with defaults asks BaseObject for a new object.
            if (apartment == null)
            {
                // InvalidCastException follows if the returned object is not this type.
                return (OPERATION_ONMKOKS_STR473_LINK)BaseObject.GetInstance(_Entity, isNew);
            }
            return (OPERATION_ONMKOKS_STR473_LINK)apartment.GetInstance(_Entity, isNew);
        }
        // ------------------------------------------------------------------------
         /// <summary>
        /// Возвращает объект, Пример: return <класс>.GetInstance(prymaryKey,apartment)
        /// </summary>
        public static new OPERATION_ONMKOKS_STR473_LINK GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Same routing as above, but fetches an existing object by primary key.
            if (apartment == null)
            {
                return (OPERATION_ONMKOKS_STR473_LINK)BaseObject.GetInstance(_Entity, primaryKey);
            }
            return (OPERATION_ONMKOKS_STR473_LINK)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
        #region Properties
        /// <summary>
        /// Exposes the GuidField object; its value is read through the field.
        /// </summary>
        public GuidField OperationOnmkoksStr473LinkID => (GuidField)Fields[aOperationOnmkoksStr473LinkID];
        /// <summary>
        /// These go straight to Fields[...].Value, and reading fails at the cast if another type is
        /// stored.
        /// </summary>
        public CDA_OPERATION CdaOperation { get => (CDA_OPERATION)Fields[pCdaOperation].Value; set => Fields[pCdaOperation].Value = value; }
        public EHR_RUS_STR473 EhrRusStr473 { get => (EHR_RUS_STR473)Fields[pEhrRusStr473].Value; set => Fields[pEhrRusStr473].Value = value; }
        #endregion

		#region ПОЛЯ
		/// <summary>
		/// Keys used by the properties to find their Fields entries; pCdaOperation has the same
		/// text as in OPERATION_ONMKOKS_RVU1ATM49N_LINK.
		/// </summary>
		public  const string aOperationOnmkoksStr473LinkID = "OperationOnmkoksStr473LinkID";
		public  const string pCdaOperation = "CdaOperation";
		public  const string pEhrRusStr473 = "EhrRusStr473";

        public const string ObjectDescription = "Осложнения лечения у пациента с ОНМК";
        /// <summary>
        /// Entity name shared by the public constructor and both GetInstance overloads.
        /// </summary>
        public const string _Entity = "AKUZ.OPERATION_ONMKOKS_STR473_LINK";

        #endregion           
        /// <summary>
        /// StepString forms of these names, for use as attribute path steps.
        /// </summary>
        public static readonly StepString siaOperationOnmkoksStr473LinkID = new StepString(aOperationOnmkoksStr473LinkID);
        public static readonly StepString sipCdaOperation = new StepString(pCdaOperation);
        public static readonly StepString sipEhrRusStr473 = new StepString(pEhrRusStr473);
    }
}
