/*
 * Declares an entity record with its own GuidField identifier and references to a
 * CDA_SECTION_TRANSFUSION and an EHR_RUS_BEB79S22B1, stored in the base Fields table under the
 * name constants at the end. The static GetInstance overloads give either a new instance or one
 * loaded by primary key, going to BaseObject when apartment is null and to the given Apartment
 * otherwise, and cast the result to this type. The framework creates concrete objects through the
 * two KernelGetObject overrides, which is what keeps those casts valid.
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
	public class TRANSFUSION_BEB79S22B1_LINK : AKUZDataObject
	{        

        #region МЕТОДЫ
        // ------------------------------------------------------------------------
        public TRANSFUSION_BEB79S22B1_LINK() : base(_Entity){}
        /// <summary>
        /// Creates an instance under a data name other than _Entity; KernelGetObject() relies on
        /// it.
        /// </summary>
        protected TRANSFUSION_BEB79S22B1_LINK(string DataName) : base(DataName){}
        /// <summary>
        /// Constructor for framework-built objects bound to an apartment and a primary key value.
        /// </summary>
        protected TRANSFUSION_BEB79S22B1_LINK(IObjectDescription od,Apartment apartment,object pkValue): base(od,apartment, pkValue){}
        /// <summary>
        /// Deserialization constructor for the [Serializable] class, delegating to the base.
        /// </summary>
        protected TRANSFUSION_BEB79S22B1_LINK(SerializationInfo info, StreamingContext context) : base(info, context) { }
        // ------------------------------------------------------------------------
        /// <summary>
        /// Создает объект (не обязательно но BaseObject)
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od,Apartment apartment, object pkValue)
        {
            // Constructs this class so GetInstance callers receive the typed properties.
            return new TRANSFUSION_BEB79S22B1_LINK(od,apartment, pkValue);
        }
        // ------------------------------------------------------------------------
        /// <summary>
        /// Создает объект (не обязательно но BaseObject), пример: return new <класс> (od)
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            // Carries this.DataName over instead of using _Entity.
            return new TRANSFUSION_BEB79S22B1_LINK(this.DataName);
        }
        // ------------------------------------------------------------------------
        /// <summary>
        /// Создает новый объект, Пример: return <класс>.GetInstance(isNew, apartment)
        /// </summary>
        public static new TRANSFUSION_BEB79S22B1_LINK GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // If apartment is null the static BaseObject.GetInstance is used, otherwise the
            // apartment's own. With defaults, GetInstance() requests a new object from BaseObject.
            if (apartment == null)
            {
                // Throws InvalidCastException when the object returned for _Entity is not this
                // type.
                return (TRANSFUSION_BEB79S22B1_LINK)BaseObject.GetInstance(_Entity, isNew);
            }
            return (TRANSFUSION_BEB79S22B1_LINK)apartment.GetInstance(_Entity, isNew);
        }
        // ------------------------------------------------------------------------
         /// <summary>
        /// Возвращает объект, Пример: return <класс>.GetInstance(prymaryKey,apartment)
        /// </summary>
        public static new TRANSFUSION_BEB79S22B1_LINK GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Loads an existing object by key, routed as in the isNew overload.
            if (apartment == null)
            {
                return (TRANSFUSION_BEB79S22B1_LINK)BaseObject.GetInstance(_Entity, primaryKey);
            }
            return (TRANSFUSION_BEB79S22B1_LINK)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
        #region Properties
        /// <summary>
        /// Returns the GuidField itself, not its value.
        /// </summary>
        public GuidField TransfusionBeb79s22b1LinkID => (GuidField)Fields[aTransfusionBeb79s22b1LinkID];
        /// <summary>
        /// Reference properties use Fields[...].Value directly, and the getter's cast fails if the
        /// stored value is of another type.
        /// </summary>
        public CDA_SECTION_TRANSFUSION CdaSectionTransfusion { get => (CDA_SECTION_TRANSFUSION)Fields[pCdaSectionTransfusion].Value; set => Fields[pCdaSectionTransfusion].Value = value; }
        public EHR_RUS_BEB79S22B1 EhrRusBeb79s22b1 { get => (EHR_RUS_BEB79S22B1)Fields[pEhrRusBeb79s22b1].Value; set => Fields[pEhrRusBeb79s22b1].Value = value; }
        #endregion

		#region ПОЛЯ
		/// <summary>
		/// Keys the properties use to find their Fields entries; a changed string points a property
		/// at a different entry.
		/// </summary>
		public  const string aTransfusionBeb79s22b1LinkID = "TransfusionBeb79s22b1LinkID";
		public  const string pCdaSectionTransfusion = "CdaSectionTransfusion";
		public  const string pEhrRusBeb79s22b1 = "EhrRusBeb79s22b1";

        public const string ObjectDescription = "Показание к гемотрансфузии";
        /// <summary>
        /// Entity name given to the public constructor and to both GetInstance overloads.
        /// </summary>
        public const string _Entity = "AKUZ.TRANSFUSION_BEB79S22B1_LINK";

        #endregion           
        /// <summary>
        /// StepString wrappers of the same names, usable as steps in a PathsCollection.
        /// </summary>
        public static readonly StepString siaTransfusionBeb79s22b1LinkID = new StepString(aTransfusionBeb79s22b1LinkID);
        public static readonly StepString sipCdaSectionTransfusion = new StepString(pCdaSectionTransfusion);
        public static readonly StepString sipEhrRusBeb79s22b1 = new StepString(pEhrRusBeb79s22b1);
    }
}
