/*
 * Defines the medical-services section entity, which belongs to one of nine kinds of owning
 * document and holds two child lists of services. Every accessor reads a field from the base
 * Fields collection by one of the constant names declared below. In a validation context,
 * GetRequiredAttributes declares both child lists and all nine references as required paths.
 * InternalValidate then checks the services list that fits the linked document and insists that at
 * least one owning document is set. The static GetInstance helpers create or load the entity
 * through the default store or a given Apartment. A memberless ValidationContext subclass closes
 * the file.
 */
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    /// <summary>
    /// Класс: Медицинские услуги<br/>
    /// Таблица: CDA_SECTION_SERVICES
    /// </summary>
    [Serializable()]
    public class CDA_SECTION_SERVICES : AKUZDataObject
    {
  

  

  		#region Имена атрибутов
        /// <summary>
        /// Key of the primary-key GuidField in Fields; it must stay equal to the text of
        /// siaCdaSectionServicesID, because paths and field lookups are matched by these names.
        /// </summary>
        public const string
		aCdaSectionServicesID = "CdaSectionServicesID";
        #endregion  
       
        #region Имена ссылок


        /// <summary>
        /// Keys of the nine reference fields, one per possible owning document; InternalValidate
        /// reports an error only when every one of them is null.
        /// </summary>
        public const string
        pCdaHospitalEpicris = "CdaHospitalEpicris",
        pCdaMaterinityEpicris = "CdaMaterinityEpicris",
        pCdaOnkoInstrumentalResearchDocument = "CdaOnkoInstrumentalResearchDocument",
        pVimisHospitalEpicrisis = "VimisHospitalEpicrisis",
        pVimisInstrumentalResearchDocument = "VimisInstrumentalResearchDocument",
        pCdaHospitalDischargeEpicrisisRenmezo = "CdaHospitalDischargeEpicrisisRenmezo",
        pCdaInstrumentalResearchProtocolRenmezo = "CdaInstrumentalResearchProtocolRenmezo",
        pCdaLaborotoryProtocolRenmezo = "CdaLaborotoryProtocolRenmezo",
        pCdaInstrumentalResearchDocument = "CdaInstrumentalResearchDocument";
        #endregion
        
        #region Имена коллекций
        /// <summary>
        /// Keys of the two ChildList fields; InternalValidate reads their Count to decide whether a
        /// list is missing.
        /// </summary>
        public const string
        cCdaServices = "CdaServices",
        cCdaInstrumentalResearchServices = "CdaInstrumentalResearchServices";
        #endregion
        
        #region Имена объекта и сущности
        /// <summary>
        /// _Entity is passed to the default constructor and to both GetInstance helpers, so it must
        /// match the entity name the object layer knows this class by.
        /// </summary>
        public const string 
            ObjectDescription = "Медицинские услуги",
            _Entity = "AKUZ.CDA_SECTION_SERVICES";
        #endregion
        
  		#region Конструкторы
		
        /// <summary>
        /// <para>Конструктор по умолчанию.</para>
        /// <para>Создает новый объект  типа "Медицинские услуги".</para>
        /// </summary>
        public CDA_SECTION_SERVICES() : base(_Entity)
        {
        }
  		
        /// <summary>
        /// <para>Конструктор для порожденных классов.</para>
        /// <para>Создает новый объект типа, указанного в dataName.</para>
        /// </summary>
        /// <param name="dataName">Наименование сущности</param>
        protected CDA_SECTION_SERVICES(string dataName) : base(dataName)
        {
        }
        
        /// <summary>
        /// <para>Конструктор для создания полноценного объекта.</para>
        /// <para>Создает и загружает объект в указанном пространстве с данным типом и первичным ключем.</para>
        /// </summary>
        /// <param name="od">Описание объекта</param>
        /// <param name="apartment">Пространство объектов</param>
        /// <param name="pkValue">Значение первичного ключа</param>
        protected CDA_SECTION_SERVICES(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }
        
        /// <summary>
        /// <para>Конструктор для десериализации.</para>
        /// <para>Требуется для работы сериализации.</para>
        /// </summary>
        /// <param name="info">Контейнер для сериализованных данных</param>
        /// <param name="context">Контекст сериализации</param>
        protected CDA_SECTION_SERVICES(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
        
        #endregion

  		#region Скрытые свойства
        /// <summary>
        /// Создает и полностью загружает новый объект.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Builds the loaded object as this concrete class, so objects produced through this
            // override expose the typed properties below instead of bare base fields.
            return new CDA_SECTION_SERVICES(od, apartment, pkValue);
        }

        /// <summary>
        /// <para>Создает новый объект с таким же типом, что и у этого.</para>
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            // Passes DataName rather than _Entity, so the new object keeps this object's entity
            // name even when that name came from the protected string constructor of a derived
            // class.
            return new CDA_SECTION_SERVICES(DataName);
        }
        
        
        #endregion
        
  #region Fields

		#region Гетеры и сетеры атрибутов

        /// <summary>
        /// Атрибут "CDA_SECTION_SERVICES_ID". 
        /// </summary>
        public GuidField CdaSectionServicesID
        {
            // The explicit cast throws InvalidCastException if the field stored under this name is
            // not a GuidField.
            get { return (GuidField)Fields[aCdaSectionServicesID]; }
        }
        #endregion  
        
        #region Гетеры и сетеры ссылок
        /// <summary>
        /// Ссылка "CDA_HOSPITAL_EPICRIS (CDA_HOSPITAL_EPICRIS)". 
        /// </summary>
        public CDA_HOSPITAL_EPICRIS CdaHospitalEpicris
        {
            // Returns the referenced object, or null when the reference is unset; the null checks
            // in InternalValidate rely on this.
            get { return (CDA_HOSPITAL_EPICRIS)Fields[pCdaHospitalEpicris].Value; }
            // Storing null clears the link, which can make the owning-document check in
            // InternalValidate fail.
            set { Fields[pCdaHospitalEpicris].Value = value; }
        }

        /// <summary>
        /// Ссылка "CDA_MATERINITY_EPICRIS (CDA_MATERINITY_EPICRIS)". 
        /// </summary>
        public CDA_MATERINITY_EPICRIS CdaMaterinityEpicris
        {
            get { return (CDA_MATERINITY_EPICRIS)Fields[pCdaMaterinityEpicris].Value; }
            set { Fields[pCdaMaterinityEpicris].Value = value; }
        }

        /// <summary>
        /// Ссылка "CDA_ONKO_INSTRUMENTAL_RESEARCH_DOCUMENT (CDA_ONKO_INSTRUMENTAL_RESEARCH_DOCUMENT)". 
        /// </summary>
        public CDA_ONKO_INSTRUMENTAL_RESEARCH_DOCUMENT CdaOnkoInstrumentalResearchDocument
        {
            get { return (CDA_ONKO_INSTRUMENTAL_RESEARCH_DOCUMENT)Fields[pCdaOnkoInstrumentalResearchDocument].Value; }
            set { Fields[pCdaOnkoInstrumentalResearchDocument].Value = value; }
        }

        /// <summary>
        /// Ссылка "VIMIS_HOSPITAL_EPICRISIS (VIMIS_HOSPITAL_EPICRISIS)". 
        /// </summary>
        public VIMIS_HOSPITAL_EPICRISIS VimisHospitalEpicrisis
        {
            get { return (VIMIS_HOSPITAL_EPICRISIS)Fields[pVimisHospitalEpicrisis].Value; }
            set { Fields[pVimisHospitalEpicrisis].Value = value; }
        }

        /// <summary>
        /// Ссылка "VIMIS_INSTRUMENTAL_RESEARCH_DOCUMENT (VIMIS_INSTRUMENTAL_RESEARCH_DOCUMENT)". 
        /// </summary>
        public VIMIS_INSTRUMENTAL_RESEARCH_DOCUMENT VimisInstrumentalResearchDocument
        {
            get { return (VIMIS_INSTRUMENTAL_RESEARCH_DOCUMENT)Fields[pVimisInstrumentalResearchDocument].Value; }
            set { Fields[pVimisInstrumentalResearchDocument].Value = value; }
        }

        /// <summary>
        /// Ссылка "CDA_HOSPITAL_DISCHARGE_EPICRISIS_RENMEZO (CDA_HOSPITAL_DISCHARGE_EPICRISIS_RENMEZO)". 
        /// </summary>
        public CDA_HOSPITAL_DISCHARGE_EPICRISIS_RENMEZO CdaHospitalDischargeEpicrisisRenmezo
        {
            get { return (CDA_HOSPITAL_DISCHARGE_EPICRISIS_RENMEZO)Fields[pCdaHospitalDischargeEpicrisisRenmezo].Value; }
            set { Fields[pCdaHospitalDischargeEpicrisisRenmezo].Value = value; }
        }
        
        /// <summary>
        /// Ссылка "CDA_INSTRUMENTAL_RESEARCH_PROTOCOL_RENMEZO (CDA_INSTRUMENTAL_RESEARCH_PROTOCOL_RENMEZO)". 
        /// </summary>
        public CDA_INSTRUMENTAL_RESEARCH_PROTOCOL_RENMEZO CdaInstrumentalResearchProtocolRenmezo
        {
            get { return (CDA_INSTRUMENTAL_RESEARCH_PROTOCOL_RENMEZO)Fields[pCdaInstrumentalResearchProtocolRenmezo].Value; }
            set { Fields[pCdaInstrumentalResearchProtocolRenmezo].Value = value; }
        }

        /// <summary>
        /// Ссылка "CDA_LABOROTORY_PROTOCOL_RENMEZO (CDA_LABOROTORY_PROTOCOL_RENMEZO)". 
        /// </summary>
        public CDA_LABOROTORY_PROTOCOL_RENMEZO CdaLaborotoryProtocolRenmezo
        {
            get { return (CDA_LABOROTORY_PROTOCOL_RENMEZO)Fields[pCdaLaborotoryProtocolRenmezo].Value; }
            set { Fields[pCdaLaborotoryProtocolRenmezo].Value = value; }
        }
        
        /// <summary>
        /// Ссылка "CDA_INSTRUMENTAL_RESEARCH_DOCUMENT (CDA_INSTRUMENTAL_RESEARCH_DOCUMENT)". 
        /// </summary>
        public CDA_INSTRUMENTAL_RESEARCH_DOCUMENT CdaInstrumentalResearchDocument
        {
            get { return (CDA_INSTRUMENTAL_RESEARCH_DOCUMENT)Fields[pCdaInstrumentalResearchDocument].Value; }
            set { Fields[pCdaInstrumentalResearchDocument].Value = value; }
        }
        #endregion
        
        #region Гетеры и сетеры коллекций
        /// <summary>
        /// Коллекция "CDA_SERVICE". Услуги.
        /// </summary>
        public ChildList CdaServices
        {
            // Live child list; its Count decides whether the plain-services requirement is met.
            get { return (ChildList)Fields[cCdaServices]; }
        }

        /// <summary>
        /// Коллекция "CDA_INSTRUMENTAL_RESEARCH_SERVICE". Услуги процедур функциональной диагностики.
        /// </summary>
        public ChildList CdaInstrumentalResearchServices
        {
            // Instrumental-research services; required once an instrumental protocol or an
            // oncology instrumental document is linked.
            get { return (ChildList)Fields[cCdaInstrumentalResearchServices]; }
        }
        #endregion      
        #endregion
        #region Объявление степов для навигации


        /// <summary>
        /// CDA_SECTION_SERVICES_ID
        /// </summary>
        public static readonly StepString siaCdaSectionServicesID = new StepString("CdaSectionServicesID");


        /// <summary>
        /// Эпикриз медицинской организации
        /// </summary>
        public static readonly StepString sipCdaHospitalEpicris = new StepString("CdaHospitalEpicris");

        /// <summary>
        /// Эпикриз. Описание информации по использованию вспомогательных репродуктивных технологий
        /// </summary>
        public static readonly StepString sipCdaMaterinityEpicris = new StepString("CdaMaterinityEpicris");

        /// <summary>
        /// Услуги
        /// </summary>
        public static readonly StepString sipCdaOnkoInstrumentalResearchDocument = new StepString("CdaOnkoInstrumentalResearchDocument");

        /// <summary>
        /// Услуги
        /// </summary>
        public static readonly StepString sipVimisHospitalEpicrisis = new StepString("VimisHospitalEpicrisis");

        /// <summary>
        /// The text must equal pVimisInstrumentalResearchDocument, because this step is added as a
        /// required path and names the same field.
        /// </summary>
        public static readonly StepString sipVimisInstrumentalResearchDocument = new StepString("VimisInstrumentalResearchDocument");

        public static readonly StepString sipCdaHospitalDischargeEpicrisisRenmezo = new StepString("CdaHospitalDischargeEpicrisisRenmezo");

        /// <summary>
        /// Назначенные инструментальные исследования
        /// </summary>
        public static readonly StepString sipCdaInstrumentalResearchProtocolRenmezo = new StepString("CdaInstrumentalResearchProtocolRenmezo");

        /// <summary>
        /// Like the other sip steps, it is registered as a required path in GetRequiredAttributes.
        /// </summary>
        public static readonly StepString sipCdaLaborotoryProtocolRenmezo = new StepString("CdaLaborotoryProtocolRenmezo");

        public static readonly StepString sipCdaInstrumentalResearchDocument = new StepString("CdaInstrumentalResearchDocument");


        /// <summary>
        /// Услуги
        /// </summary>
        public static readonly StepString sicCdaServices = new StepString("CdaServices");

        /// <summary>
        /// Услуги
        /// </summary>
        public static readonly StepString sicCdaInstrumentalResearchServices = new StepString("CdaInstrumentalResearchServices");
        #endregion  

  		#region Переопределенные методы
        /// <summary>
        /// <para>Метод GetRequiredAttributes</para> 
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // Begins with the base paths; this override only adds to them and never removes any.
            PathsCollection result = base.GetRequiredAttributes(context);

            // Only validation contexts get the extra paths; any other RequiredAttributeContext
            // receives the base set unchanged.
            if (context is ValidationContext)
            {
                // GetCollection opens the path under the list step, and the child entity's own
                // required attributes are added beneath it. Each CDA_SERVICE item is then checked
                // against its own rules.
                result.GetCollection(sicCdaServices).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_SERVICE", context));
                result.GetCollection(sicCdaInstrumentalResearchServices).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_INSTRUMENTAL_RESEARCH_SERVICE", context));
                // Each of the nine references is added as a separate path, in an order that
                // differs from the declaration order.
                result.Add(sipCdaHospitalDischargeEpicrisisRenmezo);
                result.Add(sipCdaHospitalEpicris);
                result.Add(sipCdaInstrumentalResearchProtocolRenmezo);
                result.Add(sipCdaLaborotoryProtocolRenmezo);
                result.Add(sipCdaMaterinityEpicris);
                result.Add(sipCdaOnkoInstrumentalResearchDocument);
                result.Add(sipVimisHospitalEpicrisis);
                result.Add(sipVimisInstrumentalResearchDocument);
                result.Add(sipCdaInstrumentalResearchDocument);
            }

            return result;
        }
        
        /// <summary>
        /// <para>Метод Validate</para> 
        /// </summary>
	    protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            // The base errors come first; their count decides below whether the plain-services
            // check runs.
            ValidateErrorsCollection result = base.InternalValidate(context);

            // Услуги (в том числе и инструментальное исследование)
            // Услуги (только инструментальное исследование для онкологии)
            if (CdaInstrumentalResearchProtocolRenmezo != null ||
                CdaOnkoInstrumentalResearchDocument   != null )
            {
                // Reached when CdaInstrumentalResearchProtocolRenmezo or
                // CdaOnkoInstrumentalResearchDocument is set. In that case only the instrumental
                // list is checked, and CdaServices is ignored.
                if (CdaInstrumentalResearchServices.Count == 0)
                {
                    // The error is keyed on the collection step, so it attaches to the list itself
                    // and not to any item.
                    result[this, sicCdaInstrumentalResearchServices] = "Обязательное поле";
                }

                else
                {
                    // Validates every item of the instrumental list with the same context and
                    // appends child errors to result.
                    Validate(context, sicCdaInstrumentalResearchServices, result);
                }
            }

            // Услуги (без исследований)
            else if (result.Count == 0)
            {
                // Runs only when neither instrumental document is linked and the base added no
                // errors. A linked VIMIS instrumental document waives the empty-list error.
                // Example: VIMIS document set and CdaServices empty goes to the else branch, and
                // no error is added.
                if (VimisInstrumentalResearchDocument == null && CdaServices.Count == 0)
                {
                    // Raised only when CdaServices is empty and no VIMIS instrumental document is
                    // linked.
                    result[this, sicCdaServices] = "Обязательное поле";
                }

                else
                {
                    // Also runs on an empty list when the VIMIS instrumental document is set; that
                    // validates nothing and adds no error.
                    Validate(context, sicCdaServices, result);
                }
            }

            // Привязка к документу обязательна
            if (CdaHospitalDischargeEpicrisisRenmezo == null &&
                CdaHospitalEpicris == null &&
                CdaInstrumentalResearchProtocolRenmezo == null &&
                CdaLaborotoryProtocolRenmezo == null &&
                CdaMaterinityEpicris == null &&
                CdaOnkoInstrumentalResearchDocument == null &&
                VimisHospitalEpicrisis == null &&
                VimisInstrumentalResearchDocument == null &&
                CdaInstrumentalResearchDocument == null)
            {
                // Added only when all nine references are null, and always keyed on the
                // discharge-epicrisis reference path. Example: a section linked only to
                // CdaMaterinityEpicris passes this check.
                result[this, sipCdaHospitalDischargeEpicrisisRenmezo] = "Отсутствует привязка к документу";
            }

            // The result holds the base errors plus any services and document-link errors found
            // above.
            return result;
        }
        #endregion

  		#region Скрытые методы
  
   #endregion  
        /// <summary>
        /// With no apartment, this calls the inherited static GetInstance; otherwise it asks the
        /// given Apartment. A call with no arguments binds here and creates a new object, because
        /// isNew defaults to true.
        /// </summary>
        public static CDA_SECTION_SERVICES GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // The cast assumes _Entity resolves to this class; any other type throws
            // InvalidCastException.
            if (apartment == null) return (CDA_SECTION_SERVICES)GetInstance(_Entity, isNew);
            return (CDA_SECTION_SERVICES)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Loads by primary key, using the same choice of store as the overload above.
        /// </summary>
        public static CDA_SECTION_SERVICES GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null) return (CDA_SECTION_SERVICES)GetInstance(_Entity, primaryKey);
            return (CDA_SECTION_SERVICES)apartment.GetInstance(_Entity, primaryKey);
        }

    }

    /// <summary>
    /// Derives from ValidationContext, so the `context is ValidationContext` checks in
    /// GetRequiredAttributes accept it; the shown code gives it no members of its own.
    /// </summary>
    public class InstrumentalResearchServiceValidationContext : ValidationContext
    {
        public InstrumentalResearchServiceValidationContext() { }
    }
}
