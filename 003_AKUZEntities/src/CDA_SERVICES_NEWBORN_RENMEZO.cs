/*
 * Maps the newborn medical-services entity to a typed object with a Guid key, a link to
 * CDA_NEWBORN_RENMEZO and a ChildList of child records, all reached through the inherited Fields
 * collection by the name constants. The static GetInstance factories create or load instances,
 * either through the inherited lookup or through a supplied Apartment, and the KernelGetObject
 * overrides let the framework build this concrete type. CDA_SERVICE_RENMEZO points back to this
 * type through its CdaServicesNewbornRenmezo property. No rules are added here, so the child list
 * is never validated, unlike CDA_SECTION_VITALPARAM_EPICRISIS_RENMEZO, which validates its
 * ChildList when it holds at least one item.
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
    public class CDA_SERVICES_NEWBORN_RENMEZO : AKUZDataObject
    {


        /// <summary>
        /// Объект из БД. Поле
        /// </summary>
        public const string aCdaServicesNewbornRenmezoID = "CdaServicesNewbornRenmezoID";
        /// <summary>
        /// Объект из БД. Поле
        /// <para>Данные о новорожденном</para>
        /// </summary>
        public const string pCdaNewbornRenmezo = "CdaNewbornRenmezo";
        /// <summary>
        /// Объект из БД.
        /// </summary>
        public const string cCdaServiceAkeneos = "CdaServiceAkeneos";

        /// <summary>
        /// Описание объекта
        /// </summary>
        public const string ObjectDescription = "Медицинские услуги (новорожденный)";
        /// <summary>
        /// Сущность объекта
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SERVICES_NEWBORN_RENMEZO";

        /// <summary>
        /// CDA_SERVICES_NEWBORN_RENMEZO
        /// </summary>
        public CDA_SERVICES_NEWBORN_RENMEZO()
            : base(_Entity)
        {
        }

        /// <summary>
        /// CDA_SERVICES_NEWBORN_RENMEZO
        /// </summary>
        /// <param name="DataName">Имя сущности</param>
        protected CDA_SERVICES_NEWBORN_RENMEZO(
            string DataName)
            : base(DataName)
        {
        }

        /// <summary>
        /// Passes all three arguments to the base unchanged; within this class only KernelGetObject
        /// calls it.
        /// </summary>
        protected CDA_SERVICES_NEWBORN_RENMEZO(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        protected CDA_SERVICES_NEWBORN_RENMEZO(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        //<AutoGenerateKernelGetObject>

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Returns this type, so a subclass that does not override the method gets
            // CDA_SERVICES_NEWBORN_RENMEZO objects.
            return new CDA_SERVICES_NEWBORN_RENMEZO(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            // Reuses the current DataName, so the new object is created for the same entity name
            // as this one.
            return new CDA_SERVICES_NEWBORN_RENMEZO(DataName);
        }

        //</AutoGenerateKernelGetObject>

        /// <summary>
        /// Объект из БД.
        /// </summary>
        public GuidField CdaServicesNewbornRenmezoID => (GuidField)Fields[aCdaServicesNewbornRenmezoID];
        /// <summary>
        /// Объект из БД.
        /// <para>Данные о новорожденном</para>
        /// </summary>
        public CDA_NEWBORN_RENMEZO CdaNewbornRenmezo
        {
            // A null field value yields null, and a value of another type throws
            // InvalidCastException.
            get { return (CDA_NEWBORN_RENMEZO)Fields[pCdaNewbornRenmezo].Value; }
            // Assigning null clears the link through the same field the getter reads.
            set { Fields[pCdaNewbornRenmezo].Value = value; }
        }
        /// <summary>
        /// Объект из БД.
        /// </summary>
        public ChildList CdaServiceAkeneos => (ChildList)Fields[cCdaServiceAkeneos];

        /// <summary>
        /// Calls with no arguments or with a bool land here; a null or object-typed argument picks
        /// the primary-key overload.
        /// </summary>
        public static CDA_SERVICES_NEWBORN_RENMEZO GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
            {
                // The cast throws InvalidCastException if the lookup by entity name returns some
                // other type.
                return (CDA_SERVICES_NEWBORN_RENMEZO)GetInstance(CDA_SERVICES_NEWBORN_RENMEZO._Entity, isNew);
            }
            else
            {
                return (CDA_SERVICES_NEWBORN_RENMEZO)apartment.GetInstance(CDA_SERVICES_NEWBORN_RENMEZO._Entity, isNew);
            }
        }

        /// <summary>
        /// Loads by key, through the given Apartment if there is one, otherwise through the
        /// inherited lookup.
        /// </summary>
        public static CDA_SERVICES_NEWBORN_RENMEZO GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (CDA_SERVICES_NEWBORN_RENMEZO)GetInstance(CDA_SERVICES_NEWBORN_RENMEZO._Entity, primaryKey);
            }
            else
            {
                // The same entity name is used on both branches; only the lookup source differs.
                return (CDA_SERVICES_NEWBORN_RENMEZO)apartment.GetInstance(CDA_SERVICES_NEWBORN_RENMEZO._Entity, primaryKey);
            }
        }

        /*
		 * Индексаторы атрибутов
		 */
        /// <summary>
        /// Объект из БД. Поле
        /// </summary>
        public static readonly StepString siaCdaServicesNewbornRenmezoID = new StepString("CdaServicesNewbornRenmezoID");
        /// <summary>
        /// Объект из БД. Поле
        /// <para>Данные о новорожденном</para>
        /// </summary>
        public static readonly StepString sipCdaNewbornRenmezo = new StepString("CdaNewbornRenmezo");
        /// <summary>
        /// Объект из БД.
        /// </summary>
        public static readonly StepString sicCdaServiceAkeneos = new StepString("CdaServiceAkeneos");
    }
}
