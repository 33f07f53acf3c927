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

    /// <summary>
    /// Vital parameters section attached to protocols and epicrises. Under validation its four
    /// document links are listed as required, together with each list item's required fields. The
    /// list items themselves are validated only when the list is not empty.
    /// </summary>
    [Serializable]
    public class CDA_SECTION_VITALPARAM_EPICRISIS_RENMEZO : AKUZDataObject
    {
        /// <summary>
        /// Объект из БД. Поле
        /// </summary>
        public const string aCdaSectionVitalparamEpicrisisRenmezoID = "CdaSectionVitalparamEpicrisisRenmezoID";
        /// <summary>
        /// Объект из БД. Поле
        /// <para>Протокол приема</para>
        /// </summary>
        public const string pCdaConsultationProtocolRenmezo = "CdaConsultationProtocolRenmezo";
        /// <summary>
        /// Объект из БД. Поле
        /// <para>Выписной эпикриз</para>
        /// </summary>
        public const string pCdaHospitalDischargeEpicrisisRenmezo = "CdaHospitalDischargeEpicrisisRenmezo";
        /// <summary>
        /// Объект из БД. Поле
        /// <para>Включить заключение в СЭМД "Протокол КСЛ"</para>
        /// </summary>
        public const string pCdaNorviNex = "CdaNorviNex";
        /// <summary>
        /// Объект из БД. Поле
        /// <para>Выписной эпикриз из истории родов</para>
        /// </summary>
        public const string pCdaMatherinityHospDischargeEpicrisisRenmezo = "CdaMatherinityHospDischargeEpicrisisRenmezo";
        /// <summary>
        /// Объект из БД.
        /// </summary>
        public const string cCdaVpInSectionAkeneos = "CdaVpInSectionAkeneos";

        /// <summary>
        /// Описание объекта
        /// </summary>
        public const string ObjectDescription = "Витальные параметры";
        /// <summary>
        /// Сущность объекта
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SECTION_VITALPARAM_EPICRISIS_RENMEZO";

        /// <summary>
        /// CDA_SECTION_VITALPARAM_EPICRISIS_RENMEZO
        /// </summary>
        public CDA_SECTION_VITALPARAM_EPICRISIS_RENMEZO()
            : base(_Entity)
        {
        }

        /// <summary>
        /// CDA_SECTION_VITALPARAM_EPICRISIS_RENMEZO
        /// </summary>
        /// <param name="DataName">Имя сущности</param>
        protected CDA_SECTION_VITALPARAM_EPICRISIS_RENMEZO(
            string DataName)
            : base(DataName)
        {
        }

        protected CDA_SECTION_VITALPARAM_EPICRISIS_RENMEZO(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Deserialization constructor; keep it so serialized instances can be restored.
        /// </summary>
        protected CDA_SECTION_VITALPARAM_EPICRISIS_RENMEZO(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        //<AutoGenerateKernelGetObject>

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Must return this concrete type; a subclass has to override it to get its own type.
            return new CDA_SECTION_VITALPARAM_EPICRISIS_RENMEZO(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new CDA_SECTION_VITALPARAM_EPICRISIS_RENMEZO(DataName);
        }

        //</AutoGenerateKernelGetObject>

        /// <summary>
        /// Объект из БД.
        /// </summary>
        public GuidField CdaSectionVitalparamEpicrisisRenmezoID => (GuidField)Fields[aCdaSectionVitalparamEpicrisisRenmezoID];
        /// <summary>
        /// Объект из БД.
        /// <para>Протокол приема</para>
        /// </summary>
        public CDA_CONSULTATION_PROTOCOL_RENMEZO CdaConsultationProtocolRenmezo
        {
            get { return (CDA_CONSULTATION_PROTOCOL_RENMEZO)Fields[pCdaConsultationProtocolRenmezo].Value; }
            set { Fields[pCdaConsultationProtocolRenmezo].Value = value; }
        }
        /// <summary>
        /// Объект из БД.
        /// <para>Выписной эпикриз</para>
        /// </summary>
        public CDA_HOSPITAL_DISCHARGE_EPICRISIS_RENMEZO CdaHospitalDischargeEpicrisisRenmezo
        {
            get { return (CDA_HOSPITAL_DISCHARGE_EPICRISIS_RENMEZO)Fields[pCdaHospitalDischargeEpicrisisRenmezo].Value; }
            set { Fields[pCdaHospitalDischargeEpicrisisRenmezo].Value = value; }
        }
        /// <summary>
        /// Объект из БД.
        /// <para>Включить заключение в СЭМД "Протокол КСЛ"</para>
        /// </summary>
        public CDA_KAS_RENMEZO CdaNorviNex
        {
            get { return (CDA_KAS_RENMEZO)Fields[pCdaNorviNex].Value; }
            set { Fields[pCdaNorviNex].Value = value; }
        }
        /// <summary>
        /// Объект из БД.
        /// <para>Выписной эпикриз из истории родов</para>
        /// </summary>
        public CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO CdaMatherinityHospDischargeEpicrisisRenmezo
        {
            // Throws InvalidCastException if the field holds another type; a null Value yields
            // null.
            get { return (CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO)Fields[pCdaMatherinityHospDischargeEpicrisisRenmezo].Value; }
            set { Fields[pCdaMatherinityHospDischargeEpicrisisRenmezo].Value = value; }
        }
        /// <summary>
        /// Объект из БД.
        /// </summary>
        public ChildList CdaVpInSectionAkeneos => (ChildList)Fields[cCdaVpInSectionAkeneos];

        /// <summary>
        /// A bool argument binds here rather than to the primary-key overload.
        /// </summary>
        public static CDA_SECTION_VITALPARAM_EPICRISIS_RENMEZO GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (CDA_SECTION_VITALPARAM_EPICRISIS_RENMEZO)GetInstance(CDA_SECTION_VITALPARAM_EPICRISIS_RENMEZO._Entity, isNew);
            }
            else
            {
                return (CDA_SECTION_VITALPARAM_EPICRISIS_RENMEZO)apartment.GetInstance(CDA_SECTION_VITALPARAM_EPICRISIS_RENMEZO._Entity, isNew);
            }
        }

        public static CDA_SECTION_VITALPARAM_EPICRISIS_RENMEZO GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (CDA_SECTION_VITALPARAM_EPICRISIS_RENMEZO)GetInstance(CDA_SECTION_VITALPARAM_EPICRISIS_RENMEZO._Entity, primaryKey);
            }
            else
            {
                return (CDA_SECTION_VITALPARAM_EPICRISIS_RENMEZO)apartment.GetInstance(CDA_SECTION_VITALPARAM_EPICRISIS_RENMEZO._Entity, primaryKey);
            }
        }

        /*
		 * Индексаторы атрибутов
		 */
        /// <summary>
        /// Объект из БД. Поле
        /// </summary>
        public static readonly StepString siaCdaSectionVitalparamEpicrisisRenmezoID = new StepString("CdaSectionVitalparamEpicrisisRenmezoID");
        /// <summary>
        /// Объект из БД. Поле
        /// <para>Протокол приема</para>
        /// </summary>
        public static readonly StepString sipCdaConsultationProtocolRenmezo = new StepString("CdaConsultationProtocolRenmezo");
        /// <summary>
        /// Объект из БД. Поле
        /// <para>Выписной эпикриз</para>
        /// </summary>
        public static readonly StepString sipCdaHospitalDischargeEpicrisisRenmezo = new StepString("CdaHospitalDischargeEpicrisisRenmezo");
        /// <summary>
        /// Объект из БД. Поле
        /// <para>Включить заключение в СЭМД "Протокол КСЛ"</para>
        /// </summary>
        public static readonly StepString sipCdaNorviNex = new StepString("CdaNorviNex");
        /// <summary>
        /// Объект из БД. Поле
        /// <para>Выписной эпикриз из истории родов</para>
        /// </summary>
        public static readonly StepString sipCdaMatherinityHospDischargeEpicrisisRenmezo = new StepString("CdaMatherinityHospDischargeEpicrisisRenmezo");
        /// <summary>
        /// Объект из БД.
        /// </summary>
        public static readonly StepString sicCdaVpInSectionAkeneos = new StepString("CdaVpInSectionAkeneos");

        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection pathsCollection = base.GetRequiredAttributes(context);

            if (context is ValidationContext)
            {
                // Nests the child entity's required fields under the list path. The name literal
                // must match that child entity's _Entity; a rename there needs the same change
                // here.
                pathsCollection.GetCollection(sicCdaVpInSectionAkeneos).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_VP_IN_SECTION_RENMEZO", context));
                // Each of these four links is added as a separate required path; nothing in this
                // class treats them as alternatives.
                pathsCollection.Add(sipCdaConsultationProtocolRenmezo);
                pathsCollection.Add(sipCdaHospitalDischargeEpicrisisRenmezo);
                pathsCollection.Add(sipCdaNorviNex);
                pathsCollection.Add(sipCdaMatherinityHospDischargeEpicrisisRenmezo);
            }

            return pathsCollection;
        } //GetRequiredAttributes

        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection ve = base.InternalValidate(context);

            // An empty list skips child validation. With Count 0 no child errors are added; with
            // Count 3 the whole list is validated into ve.
            if (CdaVpInSectionAkeneos.Count > 0)
            {
                Validate(context, sicCdaVpInSectionAkeneos, ve);
            }

            return ve;
        }
    }
}
