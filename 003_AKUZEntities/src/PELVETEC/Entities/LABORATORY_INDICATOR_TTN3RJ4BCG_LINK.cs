/*
 * Defines an entity whose record holds its own GuidField identifier plus references to an
 * EHR_RUS_TTN3RJ4BCG object and a LABORATORY_INDICATOR, all kept in the base Fields table under
 * the constants at the bottom. The static GetInstance overloads create or load instances through
 * the global BaseObject registry when no Apartment is given, or through the given Apartment, and
 * cast the result to this type. The framework builds concrete objects through the two
 * KernelGetObject overrides, so both must keep returning this class for the casts to succeed.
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
	public class LABORATORY_INDICATOR_TTN3RJ4BCG_LINK : AKUZDataObject
	{        

        #region МЕТОДЫ
        // ------------------------------------------------------------------------
        public LABORATORY_INDICATOR_TTN3RJ4BCG_LINK() : base(_Entity){}
        /// <summary>
        /// Allows an instance under a data name other than _Entity; KernelGetObject() relies on it
        /// to carry the current name over.
        /// </summary>
        protected LABORATORY_INDICATOR_TTN3RJ4BCG_LINK(string DataName) : base(DataName){}
        /// <summary>
        /// Framework-facing constructor that ties the new object to an apartment and primary key
        /// value; KernelGetObject passes its arguments straight through.
        /// </summary>
        protected LABORATORY_INDICATOR_TTN3RJ4BCG_LINK(IObjectDescription od,Apartment apartment,object pkValue): base(od,apartment, pkValue){}
        /// <summary>
        /// Required by [Serializable]; restoring state is left to the base.
        /// </summary>
        protected LABORATORY_INDICATOR_TTN3RJ4BCG_LINK(SerializationInfo info, StreamingContext context) : base(info, context) { }
        // ------------------------------------------------------------------------
        /// <summary>
        /// Создает объект (не обязательно но BaseObject)
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od,Apartment apartment, object pkValue)
        {
            // Constructs this class rather than the base, so the GetInstance casts receive the
            // expected type.
            return new LABORATORY_INDICATOR_TTN3RJ4BCG_LINK(od,apartment, pkValue);
        }
        // ------------------------------------------------------------------------
        /// <summary>
        /// Создает объект (не обязательно но BaseObject), пример: return new <класс> (od)
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            // Uses this.DataName, not _Entity, so the new object keeps whatever name this one was
            // created with.
            return new LABORATORY_INDICATOR_TTN3RJ4BCG_LINK(this.DataName);
        }
        // ------------------------------------------------------------------------
        /// <summary>
        /// Создает новый объект, Пример: return <класс>.GetInstance(isNew, apartment)
        /// </summary>
        public static new LABORATORY_INDICATOR_TTN3RJ4BCG_LINK GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // With no apartment, the request goes to BaseObject.GetInstance; with one, that
            // apartment handles it. isNew defaults to true, so GetInstance() asks for a new
            // object.
            if (apartment == null)
            {
                // Throws InvalidCastException if the object returned for _Entity is of another
                // type.
                return (LABORATORY_INDICATOR_TTN3RJ4BCG_LINK)BaseObject.GetInstance(_Entity, isNew);
            }
            return (LABORATORY_INDICATOR_TTN3RJ4BCG_LINK)apartment.GetInstance(_Entity, isNew);
        }
        // ------------------------------------------------------------------------
         /// <summary>
        /// Возвращает объект, Пример: return <класс>.GetInstance(prymaryKey,apartment)
        /// </summary>
        public static new LABORATORY_INDICATOR_TTN3RJ4BCG_LINK GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Looks up an existing object by key, routed the same way as the isNew overload.
            if (apartment == null)
            {
                return (LABORATORY_INDICATOR_TTN3RJ4BCG_LINK)BaseObject.GetInstance(_Entity, primaryKey);
            }
            return (LABORATORY_INDICATOR_TTN3RJ4BCG_LINK)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
        #region Properties
        /// <summary>
        /// Returns the GuidField itself rather than its value.
        /// </summary>
        public GuidField LaboratoryIndicatorTtn3rj4bcgLinkID => (GuidField)Fields[aLaboratoryIndicatorTtn3rj4bcgLinkID];
        /// <summary>
        /// Reads and writes Fields[...].Value directly; the getter's cast fails if the stored value
        /// is of another type.
        /// </summary>
        public EHR_RUS_TTN3RJ4BCG EhrRusTtn3rj4bcg { get => (EHR_RUS_TTN3RJ4BCG)Fields[pEhrRusTtn3rj4bcg].Value; set => Fields[pEhrRusTtn3rj4bcg].Value = value; }
        public LABORATORY_INDICATOR LaboratoryIndicator { get => (LABORATORY_INDICATOR)Fields[pLaboratoryIndicator].Value; set => Fields[pLaboratoryIndicator].Value = value; }
        #endregion

		#region ПОЛЯ
		/// <summary>
		/// Each constant is the key into Fields for the property of the same name, so renaming one
		/// breaks that property's lookup.
		/// </summary>
		public  const string aLaboratoryIndicatorTtn3rj4bcgLinkID = "LaboratoryIndicatorTtn3rj4bcgLinkID";
		public  const string pEhrRusTtn3rj4bcg = "EhrRusTtn3rj4bcg";
		public  const string pLaboratoryIndicator = "LaboratoryIndicator";

        public const string ObjectDescription = "Связка лабораторный показатель - Справочник лабораторных тестов";
        /// <summary>
        /// Entity name used by the public constructor and both GetInstance overloads.
        /// </summary>
        public const string _Entity = "AKUZ.LABORATORY_INDICATOR_TTN3RJ4BCG_LINK";

        #endregion           
        /// <summary>
        /// StepString forms of the same names, usable as path steps in a PathsCollection.
        /// </summary>
        public static readonly StepString siaLaboratoryIndicatorTtn3rj4bcgLinkID = new StepString(aLaboratoryIndicatorTtn3rj4bcgLinkID);
        public static readonly StepString sipEhrRusTtn3rj4bcg = new StepString(pEhrRusTtn3rj4bcg);
        public static readonly StepString sipLaboratoryIndicator = new StepString(pLaboratoryIndicator);
    }
}
