/*
 * Extends the CDA_SERVICE_KAS_RENMEZO entity with one more link, to a
 * CDA_INSTRUMENTAL_RESEARCH_KAS_RENMEZO record, and registers it under its own entity name. The
 * new constants hide the base entity name and description, so code inside this class, the default
 * constructor and the factories included, uses this subclass's name, while code reading the
 * constants through the base type sees the base values. The KernelGetObject overrides return this
 * subclass, and the static factories cast their results to it.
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
    public class CDA_SERVICE_INSTR_RESEARCH_KAS_RENMEZO : CDA_SERVICE_KAS_RENMEZO
    {
        /// <summary>
        /// Объект из БД. Поле
        /// <para>Заключение по инструментальному исследованию</para>
        /// </summary>
        public const string pCdaInstrumentalResearchNorviNex = "CdaInstrumentalResearchNorviNex";

        /// <summary>
        /// Описание объекта
        /// </summary>
        public new const string ObjectDescription = "Медицинская услуга";
        /// <summary>
        /// Сущность объекта
        /// </summary>
        public new const string _Entity = "AKUZ.CDA_SERVICE_INSTR_RESEARCH_KAS_RENMEZO";

        /// <summary>
        /// CDA_SERVICE_INSTR_RESEARCH_KAS_RENMEZO
        /// </summary>
        public CDA_SERVICE_INSTR_RESEARCH_KAS_RENMEZO()
            : base(_Entity)
        {
        }

        /// <summary>
        /// CDA_SERVICE_INSTR_RESEARCH_KAS_RENMEZO
        /// </summary>
        /// <param name="DataName">Имя сущности</param>
        protected CDA_SERVICE_INSTR_RESEARCH_KAS_RENMEZO(
            string DataName)
            : base(DataName)
        {
        }

        /// <summary>
        /// Hands the arguments to the base chain unchanged; within this class only KernelGetObject
        /// calls it.
        /// </summary>
        protected CDA_SERVICE_INSTR_RESEARCH_KAS_RENMEZO(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Deserialization goes straight to the base; this class declares no instance fields, so it
        /// has no state outside Fields to restore.
        /// </summary>
        protected CDA_SERVICE_INSTR_RESEARCH_KAS_RENMEZO(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        //<AutoGenerateKernelGetObject>

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Returns this subclass, so objects built by this route expose the
            // instrumental-research link as well as the inherited fields.
            return new CDA_SERVICE_INSTR_RESEARCH_KAS_RENMEZO(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            // Reuses the current DataName, which for objects built by the default constructor is
            // this class's own entity name.
            return new CDA_SERVICE_INSTR_RESEARCH_KAS_RENMEZO(DataName);
        }

        //</AutoGenerateKernelGetObject>

        /// <summary>
        /// Объект из БД.
        /// <para>Заключение по инструментальному исследованию</para>
        /// </summary>
        public CDA_INSTRUMENTAL_RESEARCH_KAS_RENMEZO CdaInstrumentalResearchNorviNex
        {
            // A null field value yields null, and a value of another type throws
            // InvalidCastException.
            get { return (CDA_INSTRUMENTAL_RESEARCH_KAS_RENMEZO)Fields[pCdaInstrumentalResearchNorviNex].Value; }
            // Writes the reference, null included, into the same field the getter reads.
            set { Fields[pCdaInstrumentalResearchNorviNex].Value = value; }
        }

        /// <summary>
        /// "new" hides the base factory. Calling GetInstance through CDA_SERVICE_KAS_RENMEZO creates
        /// the base entity, not this one.
        /// </summary>
        public static new CDA_SERVICE_INSTR_RESEARCH_KAS_RENMEZO GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
            {
                // Qualifying _Entity with this class name selects the hiding constant, so the
                // lookup is for the instrumental-research entity; the cast throws if another type
                // comes back.
                return (CDA_SERVICE_INSTR_RESEARCH_KAS_RENMEZO)GetInstance(CDA_SERVICE_INSTR_RESEARCH_KAS_RENMEZO._Entity, isNew);
            }
            else
            {
                return (CDA_SERVICE_INSTR_RESEARCH_KAS_RENMEZO)apartment.GetInstance(CDA_SERVICE_INSTR_RESEARCH_KAS_RENMEZO._Entity, isNew);
            }
        }

        /// <summary>
        /// A null key or any argument typed as object resolves here, not to the bool overload
        /// above.
        /// </summary>
        public static new CDA_SERVICE_INSTR_RESEARCH_KAS_RENMEZO GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (CDA_SERVICE_INSTR_RESEARCH_KAS_RENMEZO)GetInstance(CDA_SERVICE_INSTR_RESEARCH_KAS_RENMEZO._Entity, primaryKey);
            }
            else
            {
                return (CDA_SERVICE_INSTR_RESEARCH_KAS_RENMEZO)apartment.GetInstance(CDA_SERVICE_INSTR_RESEARCH_KAS_RENMEZO._Entity, primaryKey);
            }
        }

        /*
		 * Индексаторы атрибутов
		 */
        /// <summary>
        /// Объект из БД. Поле
        /// <para>Заключение по инструментальному исследованию</para>
        /// </summary>
        public static readonly StepString sipCdaInstrumentalResearchNorviNex = new StepString("CdaInstrumentalResearchNorviNex");
    }
}
