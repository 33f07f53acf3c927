/*
 * Models a lab-indicator result record that extends LABORATORY_INDICATOR_RESLAB with text fields
 * for a result and its reference range, plus four references to other entities, all stored in the
 * base Fields table under the name constants at the bottom. Callers get instances from the static
 * GetInstance overloads, which go through either the global BaseObject registry or a given
 * Apartment and cast the result to this type; the framework calls back into KernelGetObject to
 * build the concrete object. For validation, GetRequiredAttributes adds the post-link and
 * equipment collections to the requested paths, and InternalValidate then requires both
 * collections to be non-empty and checks their items.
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
	public class LABORATORY_INDICATOR_RESLABRES : LABORATORY_INDICATOR_RESLAB
	{        

        #region МЕТОДЫ
        // ------------------------------------------------------------------------
        public LABORATORY_INDICATOR_RESLABRES() : base(_Entity){}
        /// <summary>
        /// Lets a subclass or KernelGetObject() create an instance under a data name other than
        /// _Entity, whereas the public constructor above always uses _Entity.
        /// </summary>
        protected LABORATORY_INDICATOR_RESLABRES(string DataName) : base(DataName){}
        /// <summary>
        /// Used by KernelGetObject(od, apartment, pkValue) so the framework can bind a new object
        /// to an apartment and a primary key value.
        /// </summary>
        protected LABORATORY_INDICATOR_RESLABRES(IObjectDescription od,Apartment apartment,object pkValue): base(od,apartment, pkValue){}
        /// <summary>
        /// Deserialization constructor needed by the [Serializable] attribute on the class; it
        /// leaves all restoring of state to the base.
        /// </summary>
        protected LABORATORY_INDICATOR_RESLABRES(SerializationInfo info, StreamingContext context) : base(info, context) { }
        // ------------------------------------------------------------------------
        /// <summary>
        /// Создает объект (не обязательно но BaseObject)
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od,Apartment apartment, object pkValue)
        {
            // Returns this concrete type rather than the base, so objects the framework builds for
            // this entity expose the typed properties below.
            return new LABORATORY_INDICATOR_RESLABRES(od,apartment, pkValue);
        }
        // ------------------------------------------------------------------------
        /// <summary>
        /// Создает объект (не обязательно но BaseObject), пример: return new <класс> (od)
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            // Passes this.DataName instead of _Entity, so an instance created under a custom name
            // produces a new object with that same name.
            return new LABORATORY_INDICATOR_RESLABRES(this.DataName);
        }
        // ------------------------------------------------------------------------
        /// <summary>
        /// Создает новый объект, Пример: return <класс>.GetInstance(isNew, apartment)
        /// </summary>
        public static new LABORATORY_INDICATOR_RESLABRES GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // A null apartment, the default, sends the request to the static
            // BaseObject.GetInstance; otherwise the given apartment creates it. For example,
            // GetInstance() asks BaseObject for a new object, and GetInstance(false, ap) goes
            // through ap.
            if (apartment == null)
            {
                // The cast throws InvalidCastException if the object returned for _Entity is not
                // of this type.
                return (LABORATORY_INDICATOR_RESLABRES)BaseObject.GetInstance(_Entity, isNew);
            }
            return (LABORATORY_INDICATOR_RESLABRES)apartment.GetInstance(_Entity, isNew);
        }
        // ------------------------------------------------------------------------
         /// <summary>
        /// Возвращает объект, Пример: return <класс>.GetInstance(prymaryKey,apartment)
        /// </summary>
        public static new LABORATORY_INDICATOR_RESLABRES GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Same routing as the isNew overload, but it loads by primary key; a bool argument
            // binds to the other overload, because bool matches isNew exactly.
            if (apartment == null)
            {
                return (LABORATORY_INDICATOR_RESLABRES)BaseObject.GetInstance(_Entity, primaryKey);
            }
            return (LABORATORY_INDICATOR_RESLABRES)apartment.GetInstance(_Entity, primaryKey);
        }
        // ------------------------------------------------------------------------
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // Cравочники
            PriteTra.Expression.PathsCollection pc = base.GetRequiredAttributes(context);
            // Only a ValidationContext gets the extra paths; any other context receives the base
            // paths unchanged.
            if (context is ValidationContext)
            {
                // Each collection path is given the required attributes of its item entity,
                // fetched by entity name with the same context, so the paths reach into the items
                // that InternalValidate checks.
                pc.GetCollection(sicLaboratoryIndicatorPostLinks).Add(GetRequiredAttributes("AKUZ.LABORATORY_INDICATOR_POST_LINK", context));
                pc.GetCollection(sicEquipmentAndConsumables).Add(GetRequiredAttributes("AKUZ.EQUIPMENT_AND_CONSUMABLE", context));
                // Adds sipEhrRusGrp472 as a direct path next to the two collections.
                pc.Add(sipEhrRusGrp472);
            }
            return pc;
        }
        // ------------------------------------------------------------------------
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            // Starts from an empty collection and does not merge a base InternalValidate result,
            // so every entry comes from the checks below.
            ValidateErrorsCollection vec = new ValidateErrorsCollection();
            // An empty collection records the required-field message against its path and skips
            // item checks; a non-empty one goes to Validate with the shared vec. For example, 0
            // post links and 2 equipment items give one message for post links while both
            // equipment items are validated.
            if (LaboratoryIndicatorPostLinks.Count == 0)
                vec[this, sicLaboratoryIndicatorPostLinks] = "Обязательное поле";
            else
                Validate(context, sicLaboratoryIndicatorPostLinks, vec);
            // Applied independently of the first check, so both messages can appear in one result.
            if (EquipmentAndConsumables.Count == 0)
                vec[this, sicEquipmentAndConsumables] = "Обязательное поле";
            else
                Validate(context, sicEquipmentAndConsumables, vec);
            return vec;
        }
        #endregion
        #region Properties
        /// <summary>
        /// These return the field objects themselves, found in Fields by the matching a-constant,
        /// so read or change the value through the returned field.
        /// </summary>
        public StringField Result => (StringField)Fields[aResult];
        public StringField ReferentInterval => (StringField)Fields[aReferentInterval];
        public StringField ReferentLow => (StringField)Fields[aReferentLow];
        public StringField ReferentHigh => (StringField)Fields[aReferentHigh];
        /// <summary>
        /// Reference properties read and write Fields[...].Value directly, and the getter's cast
        /// fails if the stored value has another type.
        /// </summary>
        public EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJ { get => (EHR_RUS_S0JLHGTLBJ)Fields[pEhrRusS0JLHGTLBJ].Value; set => Fields[pEhrRusS0JLHGTLBJ].Value = value; }
        public EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJLow { get => (EHR_RUS_S0JLHGTLBJ)Fields[pEhrRusS0JLHGTLBJLow].Value; set => Fields[pEhrRusS0JLHGTLBJLow].Value = value; }
        public EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJHigh { get => (EHR_RUS_S0JLHGTLBJ)Fields[pEhrRusS0JLHGTLBJHigh].Value; set => Fields[pEhrRusS0JLHGTLBJHigh].Value = value; }
        public CDA_TRANSFUSINFO_RESLABRES CdaTransfusinfoReslabres { get => (CDA_TRANSFUSINFO_RESLABRES)Fields[pCdaTransfusinfoReslabres].Value; set => Fields[pCdaTransfusinfoReslabres].Value = value; }
        #endregion

		#region ПОЛЯ
		/// <summary>
		/// The a-constants key the field-object properties and the p-constants key the reference
		/// properties; changing a value changes which Fields entry a property uses.
		/// </summary>
		public  const string aResult = "Result";
		public  const string aReferentInterval = "ReferentInterval";
		public  const string aReferentLow = "ReferentLow";
		public  const string aReferentHigh = "ReferentHigh";
		public  const string pEhrRusS0JLHGTLBJ = "EhrRusS0JLHGTLBJ";
		public  const string pEhrRusS0JLHGTLBJLow = "EhrRusS0JLHGTLBJLow";
		public  const string pEhrRusS0JLHGTLBJHigh = "EhrRusS0JLHGTLBJHigh";
		public  const string pCdaTransfusinfoReslabres = "CdaTransfusinfoReslabres";

        public const string ObjectDescription = "Лабораторный показатель";
        /// <summary>
        /// Name passed to the public constructor and to every GetInstance call, so it decides which
        /// entity the factory builds.
        /// </summary>
        public const string _Entity = "AKUZ.LABORATORY_INDICATOR_RESLABRES";

        #endregion           
        /// <summary>
        /// StepString wrappers of the same names, for building paths like those that
        /// GetRequiredAttributes adds to a PathsCollection.
        /// </summary>
        public static readonly StepString siaResult = new StepString(aResult);
        public static readonly StepString siaReferentInterval = new StepString(aReferentInterval);
        public static readonly StepString siaReferentLow = new StepString(aReferentLow);
        public static readonly StepString siaReferentHigh = new StepString(aReferentHigh);
        public static readonly StepString sipEhrRusS0JLHGTLBJ = new StepString(pEhrRusS0JLHGTLBJ);
        public static readonly StepString sipEhrRusS0JLHGTLBJLow = new StepString(pEhrRusS0JLHGTLBJLow);
        public static readonly StepString sipEhrRusS0JLHGTLBJHigh = new StepString(pEhrRusS0JLHGTLBJHigh);
        public static readonly StepString sipCdaTransfusinfoReslabres = new StepString(pCdaTransfusinfoReslabres);
    }
}
