using System;
using VCLib.Entities;
using PriteTra.Common;

namespace AKUZ.Entities
{
    /// <summary>
    /// Consolidated Clinical Document Architecture.
    /// Медицинские процедуры
    /// </summary>
    [Serializable]
    public class CDA_SECTION_PROCEDURE : AKUZ.Entities.AKUZDataObject
    {

        #region Создание экземпляра объекта.

        /// <summary>
        /// Public constructor binds the object to the AKUZ.CDA_SECTION_PROCEDURE entity name.
        /// </summary>
        public CDA_SECTION_PROCEDURE()
            : base(_Entity)
        {
        }

        /// <summary>
        /// Конструктор для прямых наследников.
        /// </summary>
        protected CDA_SECTION_PROCEDURE(string DataName)
            : base(DataName)
        {
        }

        /// <summary>
        /// Конструктор для создания несуществующего объекта.
        /// </summary>
        protected CDA_SECTION_PROCEDURE(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Конструктор для десериализации.
        /// </summary>
        protected CDA_SECTION_PROCEDURE(
            System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// создание производного объекта.
        /// </summary>
        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Factory the base class calls to create objects of this exact type.
            return new CDA_SECTION_PROCEDURE(od, apartment, pkValue);
        }

        /// <summary>
        /// создание производного объекта.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new CDA_SECTION_PROCEDURE(DataName);
        }
        #endregion


        #region Константы имен полей.

        /// <summary>
        /// First Level Heading: Медицинские процедуры
        /// </summary>
        public const string aCdaSectionProcedureID = "CdaSectionProcedureID";

        /// <summary>
        /// Пользователь
        /// </summary>
        public const string pUsers = "Users";

        /// <summary>
        /// Consolidated Clinical Document Architecture.
        /// Больничный эпикриз
        /// </summary>
        public const string pCdaHospitalEpicris = "CdaHospitalEpicris";

        /// <summary>
        /// Consolidated Clinical Document Architecture.
        /// Эпикриз из истории родов
        /// </summary>
        public const string pCdaMaterinityEpicris = "CdaMaterinityEpicris";

        /// <summary>
        /// Consolidated Clinical Document Architecture.
        /// Выписной эпикриз из амбулаторной карты пациента, получающего онкологическую помощь
        /// </summary>
        public const string pCdaOnkoAmbulanceEpicrisis = "CdaOnkoAmbulanceEpicrisis";

        /// <summary>
        /// Consolidated Clinical Document Architecture.
        /// История болезни, период стационарного лечения
        /// </summary>
        public const string pCdaOnkoInpatientTreatment = "CdaOnkoInpatientTreatment";

        /// <summary>
        /// Consolidated Clinical Document Architecture.
        /// Направление на прием к специалисту в телемедицинском формате
        /// </summary>
        public const string pCdaTeleconsultation = "CdaTeleconsultation";

        /// <summary>
        /// Выписной эпикриз
        /// </summary>
        public const string pVimisHospitalEpicrisis = "VimisHospitalEpicrisis";

        /// <summary>
        /// Процедуры
        /// </summary>
        public const string cCdaProcedures = "CdaProcedures";

        /// <summary>
        /// Процедуры
        /// </summary>
        public const string cCdaProcedureTeles = "CdaProcedureTeles";

        /// <summary>
        /// Описание сущности
        /// </summary>
        public const string ObjectDescription = "Медицинские процедуры";

        /// <summary>
        /// Сущность
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SECTION_PROCEDURE";
        #endregion

        #region Поля

        #region Свойства доступа к аттрибутам.
        /// <summary>
        /// First Level Heading: Медицинские процедуры
        /// </summary>
        public PriteTra.Common.Fields.GuidField CdaSectionProcedureID
        {
            // Exposes the GuidField object itself. Read the key through its Value.
            get { return (PriteTra.Common.Fields.GuidField)(Fields[aCdaSectionProcedureID]); }
        }

        /// <summary>
        /// Пользователь
        /// </summary>
        public AKUZ.Entities.USERS Users
        {
            get { return (AKUZ.Entities.USERS)Fields[pUsers].Value; }
            set { Fields[pUsers].Value = value; }
        }

        /// <summary>
        /// Consolidated Clinical Document Architecture.
        /// Больничный эпикриз
        /// </summary>
        public AKUZ.Entities.CDA_HOSPITAL_EPICRIS CdaHospitalEpicris
        {
            // One of six parent document links. InternalValidate needs at least one of them set,
            // and the error for none is keyed on this field.
            get { return (AKUZ.Entities.CDA_HOSPITAL_EPICRIS)Fields[pCdaHospitalEpicris].Value; }
            set { Fields[pCdaHospitalEpicris].Value = value; }
        }

        /// <summary>
        /// Consolidated Clinical Document Architecture.
        /// Эпикриз из истории родов
        /// </summary>
        public AKUZ.Entities.CDA_MATERINITY_EPICRIS CdaMaterinityEpicris
        {
            get { return (AKUZ.Entities.CDA_MATERINITY_EPICRIS)Fields[pCdaMaterinityEpicris].Value; }
            set { Fields[pCdaMaterinityEpicris].Value = value; }
        }

        /// <summary>
        /// Consolidated Clinical Document Architecture.
        /// Выписной эпикриз из амбулаторной карты пациента, получающего онкологическую помощь
        /// </summary>
        public AKUZ.Entities.CDA_ONKO_AMBULANCE_EPICRISIS CdaOnkoAmbulanceEpicrisis
        {
            get { return (AKUZ.Entities.CDA_ONKO_AMBULANCE_EPICRISIS)Fields[pCdaOnkoAmbulanceEpicrisis].Value; }
            set { Fields[pCdaOnkoAmbulanceEpicrisis].Value = value; }
        }

        /// <summary>
        /// Consolidated Clinical Document Architecture.
        /// История болезни, период стационарного лечения
        /// </summary>
        public AKUZ.Entities.CDA_ONKO_INPATIENT_TREATMENT CdaOnkoInpatientTreatment
        {
            get { return (AKUZ.Entities.CDA_ONKO_INPATIENT_TREATMENT)Fields[pCdaOnkoInpatientTreatment].Value; }
            set { Fields[pCdaOnkoInpatientTreatment].Value = value; }
        }

        /// <summary>
        /// Consolidated Clinical Document Architecture.
        /// Направление на прием к специалисту в телемедицинском формате
        /// </summary>
        public AKUZ.Entities.CDA_TELECONSULTATION CdaTeleconsultation
        {
            // Besides linking the parent, this reference selects which list is checked:
            // CdaProcedureTeles when set, CdaProcedures otherwise.
            get { return (AKUZ.Entities.CDA_TELECONSULTATION)Fields[pCdaTeleconsultation].Value; }
            set { Fields[pCdaTeleconsultation].Value = value; }
        }

        /// <summary>
        /// Выписной эпикриз
        /// </summary>
        public AKUZ.Entities.VIMIS_HOSPITAL_EPICRISIS VimisHospitalEpicrisis
        {
            get { return (AKUZ.Entities.VIMIS_HOSPITAL_EPICRISIS)Fields[pVimisHospitalEpicrisis].Value; }
            set { Fields[pVimisHospitalEpicrisis].Value = value; }
        }

        /// <summary>
        /// Процедуры
        /// </summary>
        public PriteTra.Common.Collections.ChildList CdaProcedures
        {
            // Used when CdaTeleconsultation is null, and must then hold at least one procedure.
            get { return (PriteTra.Common.Collections.ChildList)(Fields[cCdaProcedures]); }
        }

        /// <summary>
        /// Процедуры
        /// </summary>
        public PriteTra.Common.Collections.ChildList CdaProcedureTeles
        {
            // Used only when CdaTeleconsultation is set, and must then hold at least one
            // procedure.
            get { return (PriteTra.Common.Collections.ChildList)(Fields[cCdaProcedureTeles]); }
        }
        #endregion
        #endregion

        #region Статические методы.

        /// <summary>
        /// A null apartment takes the instance from the base registry by entity name, and otherwise
        /// the apartment creates it. With no arguments a new object is returned.
        /// </summary>
        public static new CDA_SECTION_PROCEDURE GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_SECTION_PROCEDURE)GetInstance(_Entity, isNew);
            else
                return (CDA_SECTION_PROCEDURE)apartment.GetInstance(_Entity, isNew);
        }

        public new static CDA_SECTION_PROCEDURE GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_SECTION_PROCEDURE)GetInstance(_Entity, primaryKey);
            else
                return (CDA_SECTION_PROCEDURE)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion

        #region Методы объекта.

        /// <summary>
        /// Runs base initialization first, then stamps the section with
        /// LocalConfiguration.CurrentUser as it stands at that moment.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            Users = AKUZ.Entities.LocalConfiguration.CurrentUser;
        }
        #endregion

        #region Служебные константы.

        /// <summary>
        /// Path steps for these fields, used in required-attribute paths and as keys of validation
        /// errors. The sic prefix marks child collections.
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaCdaSectionProcedureID = new PriteTra.Expression.StepString(aCdaSectionProcedureID);
        public static readonly PriteTra.Expression.StepString sipUsers = new PriteTra.Expression.StepString(pUsers);
        public static readonly PriteTra.Expression.StepString sipCdaHospitalEpicris = new PriteTra.Expression.StepString(pCdaHospitalEpicris);
        public static readonly PriteTra.Expression.StepString sipCdaMaterinityEpicris = new PriteTra.Expression.StepString(pCdaMaterinityEpicris);
        public static readonly PriteTra.Expression.StepString sipCdaOnkoAmbulanceEpicrisis = new PriteTra.Expression.StepString(pCdaOnkoAmbulanceEpicrisis);
        public static readonly PriteTra.Expression.StepString sipCdaOnkoInpatientTreatment = new PriteTra.Expression.StepString(pCdaOnkoInpatientTreatment);
        public static readonly PriteTra.Expression.StepString sipCdaTeleconsultation = new PriteTra.Expression.StepString(pCdaTeleconsultation);
        public static readonly PriteTra.Expression.StepString sipVimisHospitalEpicrisis = new PriteTra.Expression.StepString(pVimisHospitalEpicrisis);
        public static readonly PriteTra.Expression.StepString sicCdaProcedures = new PriteTra.Expression.StepString(cCdaProcedures);
        public static readonly PriteTra.Expression.StepString sicCdaProcedureTeles = new PriteTra.Expression.StepString(cCdaProcedureTeles);
        #endregion

        #region Валидация.
        /// <summary>
        /// Определяет атрибуты, при наличии которых будет осуществляться валидация объекта.
        /// Обязательные для заполнения атрибуты, условная обязательность которых позволяет определить данный метод,
        /// имеют смысл только при валидации, поэтому соответствующий раздел добавляется только при
        /// если context является экземпляром ValidationContext.
        /// </summary>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PriteTra.Expression.PathsCollection result = base.GetRequiredAttributes(context);

            // обработка контекстов приложения
            if (context is PriteTra.ValidationContext)
            {
                // Required attributes of both child entities are registered regardless of which
                // list the parent link selects.
                result.GetCollection(sicCdaProcedureTeles).Add(PriteTra.Common.BaseObject.GetRequiredAttributes("AKUZ.CDA_PROCEDURE_TELE", context));
                result.GetCollection(sicCdaProcedures).Add(PriteTra.Common.BaseObject.GetRequiredAttributes("AKUZ.CDA_PROCEDURE", context));
                // All six parent links are listed here, while InternalValidate asks only that at
                // least one be set.
                result.Add(sipCdaHospitalEpicris);
                result.Add(sipCdaMaterinityEpicris);
                result.Add(sipCdaOnkoAmbulanceEpicrisis);
                result.Add(sipCdaOnkoInpatientTreatment);
                result.Add(sipCdaTeleconsultation);
                result.Add(sipVimisHospitalEpicrisis);
            }
            return result;
        }
        
        /// <summary>
        /// Внутренний метод валидации объекта.
        /// Виртуальный метод.
        /// </summary>
        protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
        {
            PriteTra.Common.ValidateErrorsCollection err = base.InternalValidate(context);

            // A section must belong to some document, and any single link is enough. For example,
            // a section linked only to VimisHospitalEpicrisis passes. The error is always placed
            // on the hospital epicrisis field.
            if (CdaHospitalEpicris == null && CdaMaterinityEpicris == null && CdaOnkoAmbulanceEpicrisis == null
                && CdaOnkoInpatientTreatment == null && CdaTeleconsultation == null && VimisHospitalEpicrisis == null)
                err[this, sipCdaHospitalEpicris] = "Отсутствует привязка к документу";

            // List checks run only when no error has been recorded so far, including errors from
            // base validation. A missing parent link therefore hides an empty procedure list.
            if (err.Count == 0)
            {
                // Exactly one list is checked. Example: with a teleconsultation linked, three
                // items in CdaProcedures and none in CdaProcedureTeles, the result is a
                // required-field error on CdaProcedureTeles, and CdaProcedures is not looked at.
                if (CdaTeleconsultation != null)
                {
                    // An empty list gives a single required-field error. Child objects are
                    // validated only when there is at least one.
                    if (CdaProcedureTeles.Count == 0)
                        err[this, sicCdaProcedureTeles] = "Обязательное поле";
                    else
                        Validate(context, sicCdaProcedureTeles, err);
                }
                else
                {
                    if (CdaProcedures.Count == 0)
                        err[this, sicCdaProcedures] = "Обязательное поле";
                    else
                        Validate(context, sicCdaProcedures, err);
                }
            }
            return err;
        }
        
        #endregion
    }

    /// <summary>
    /// Контекст валидации телемедицинской консультации.
    /// </summary>
    public class TeleconsultationContext : PriteTra.ValidationContext { }
}
