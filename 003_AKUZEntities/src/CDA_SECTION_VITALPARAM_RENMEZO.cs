/*
 * Maps one database entity, named by _Entity, to a typed object with a Guid key field and a link
 * to a CDA_VITALPARAM_MEASURING record, both read through the inherited Fields collection by their
 * name constants. New or stored instances come from the two static GetInstance factories, which
 * use either the inherited lookup or a given Apartment. The KernelGetObject overrides let the
 * framework build this concrete type. The class adds no required-attribute or validation rules of
 * its own, unlike CDA_SECTION_VITALPARAM_EPICRISIS_RENMEZO, which has the same description text.
 */
namespace AKUZ.Entities
{
    using System;
    using System.Runtime.Serialization;
    using PriteTra;
    using PriteTra.Common;
    using PriteTra.Common.Collections;
    using PriteTra.Common.Fields;
    using PriteTra.Description;
    using PriteTra.Expression;

    [Serializable]
    public class CDA_SECTION_VITALPARAM_RENMEZO : AKUZDataObject
    {
        /// <summary>
        /// Объект из БД. Поле
        /// </summary>
        public const string aCdaSectionVitalparamRenmezoID = "CdaSectionVitalparamRenmezoID";
        /// <summary>
        /// Объект из БД. Поле
        /// <para>Измерение</para>
        /// </summary>
        public const string pCdaVitalparamMeasuring = "CdaVitalparamMeasuring";

        /// <summary>
        /// Описание объекта
        /// </summary>
        public const string ObjectDescription = "Витальные параметры";
        /// <summary>
        /// Сущность объекта
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SECTION_VITALPARAM_RENMEZO";

        /// <summary>
        /// CDA_SECTION_VITALPARAM_RENMEZO
        /// </summary>
        public CDA_SECTION_VITALPARAM_RENMEZO()
            : base(_Entity)
        {
        }

        /// <summary>
        /// CDA_SECTION_VITALPARAM_RENMEZO
        /// </summary>
        /// <param name="DataName">Имя сущности</param>
        protected CDA_SECTION_VITALPARAM_RENMEZO(
            string DataName)
            : base(DataName)
        {
        }

        /// <summary>
        /// Passes the description, apartment and key straight to the base; within this class only
        /// KernelGetObject calls it.
        /// </summary>
        protected CDA_SECTION_VITALPARAM_RENMEZO(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        protected CDA_SECTION_VITALPARAM_RENMEZO(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        //<AutoGenerateKernelGetObject>

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // A subclass that does not override this method still gets
            // CDA_SECTION_VITALPARAM_RENMEZO objects from it.
            return new CDA_SECTION_VITALPARAM_RENMEZO(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new CDA_SECTION_VITALPARAM_RENMEZO(DataName);
        }

        //</AutoGenerateKernelGetObject>

        /// <summary>
        /// Объект из БД.
        /// </summary>
        public GuidField CdaSectionVitalparamRenmezoID => (GuidField)Fields[aCdaSectionVitalparamRenmezoID];
        /// <summary>
        /// Объект из БД.
        /// <para>Измерение</para>
        /// </summary>
        public CDA_VITALPARAM_MEASURING CdaVitalparamMeasuring
        {
            // This is an explicit reference cast: a null field value yields null, and a value of
            // another type throws InvalidCastException.
            get { return (CDA_VITALPARAM_MEASURING)Fields[pCdaVitalparamMeasuring].Value; }
            // Writes the given reference, null included, into the same field the getter reads.
            set { Fields[pCdaVitalparamMeasuring].Value = value; }
        }

        /// <summary>
        /// GetInstance() with no arguments and GetInstance(true) resolve here; GetInstance(null) or
        /// any argument typed as object goes to the primary-key overload, because neither converts
        /// to bool.
        /// </summary>
        public static CDA_SECTION_VITALPARAM_RENMEZO GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
            {
                // The cast throws InvalidCastException if the lookup by entity name returns a
                // different type.
                return (CDA_SECTION_VITALPARAM_RENMEZO)GetInstance(CDA_SECTION_VITALPARAM_RENMEZO._Entity, isNew);
            }
            else
            {
                return (CDA_SECTION_VITALPARAM_RENMEZO)apartment.GetInstance(CDA_SECTION_VITALPARAM_RENMEZO._Entity, isNew);
            }
        }

        /// <summary>
        /// Loads by key; with an Apartment the lookup goes through that apartment, otherwise
        /// through the inherited static method.
        /// </summary>
        public static CDA_SECTION_VITALPARAM_RENMEZO GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (CDA_SECTION_VITALPARAM_RENMEZO)GetInstance(CDA_SECTION_VITALPARAM_RENMEZO._Entity, primaryKey);
            }
            else
            {
                return (CDA_SECTION_VITALPARAM_RENMEZO)apartment.GetInstance(CDA_SECTION_VITALPARAM_RENMEZO._Entity, primaryKey);
            }
        }

        /*
		 * Индексаторы атрибутов
		 */
        /// <summary>
        /// Объект из БД. Поле
        /// </summary>
        public static readonly StepString siaCdaSectionVitalparamRenmezoID = new StepString("CdaSectionVitalparamRenmezoID");
        /// <summary>
        /// Объект из БД. Поле
        /// <para>Измерение</para>
        /// </summary>
        public static readonly StepString sipCdaVitalparamMeasuring = new StepString("CdaVitalparamMeasuring");
    }
}
