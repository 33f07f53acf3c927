/*
 * Defines the data object for a diagnostic studies section. It holds a user link, a link to a
 * maternity record, a link to a maternity epicrisis, and child lists of consultations and
 * researches. Initialize stamps the current user on the object. GetRequiredAttributes, in a
 * ValidationContext, declares the paths that InternalValidate later reads, including the chain
 * from each consultation to its post, post type and worker. InternalValidate starts from the base
 * result, requires the epicrisis link and at least one consultation or research unless the object
 * is a CDA_SECTION_PROC_HOSP_EPICRIS, and validates the child lists and the maternity link. It
 * then checks consultations in order and stops at the first one with a missing reference value.
 */
using System;
using VCLib.Entities;
using PriteTra.Common;

namespace AKUZ.Entities
{
    /// <summary>
    /// Consolidated Clinical Document Architecture.
    /// Диагностические исследования
    /// </summary>
    [Serializable]
    public class CDA_SECTION_PROC : AKUZ.Entities.AKUZDataObject
    {

        #region Создание экземпляра объекта.

        /// <summary>
        /// Binds a plain new instance to the entity name AKUZ.CDA_SECTION_PROC through _Entity.
        /// </summary>
        public CDA_SECTION_PROC()
            : base(_Entity)
        {
        }

        /// <summary>
        /// Конструктор для прямых наследников.
        /// </summary>
        protected CDA_SECTION_PROC(string DataName)
            : base(DataName)
        {
        }

        /// <summary>
        /// Конструктор для создания несуществующего объекта.
        /// </summary>
        protected CDA_SECTION_PROC(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Конструктор для десериализации.
        /// </summary>
        protected CDA_SECTION_PROC(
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
            // Builds this class rather than the base type, so objects the base creates from a
            // description and key keep these typed members and this validation.
            return new CDA_SECTION_PROC(od, apartment, pkValue);
        }

        /// <summary>
        /// создание производного объекта.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            // Keeps the caller's DataName, so a derived entity name survives the copy.
            return new CDA_SECTION_PROC(DataName);
        }
        #endregion


        #region Константы имен полей.

        /// <summary>
        /// First Level Heading: Диагностические исследования
        /// </summary>
        public const string aCdaSectionProcID = "CdaSectionProcID";

        /// <summary>
        /// Пользователь
        /// </summary>
        public const string pUsers = "Users";

        /// <summary>
        /// Номер дня родов 
        /// </summary>
        public const string pCdaSectionReslabMatherinityRenmezo = "CdaSectionReslabMatherinityRenmezo";

        /// <summary>
        /// Consolidated Clinical Document Architecture.
        /// Эпикриз из истории родов
        /// </summary>
        public const string pCdaMaterinityEpicris = "CdaMaterinityEpicris";

        /// <summary>
        /// Консультации
        /// </summary>
        public const string cCdaConsultations = "CdaConsultations";

        /// <summary>
        /// Diagnostic Procedures
        /// </summary>
        public const string cCdaResearchs = "CdaResearchs";

        /// <summary>
        /// Описание сущности
        /// </summary>
        public const string ObjectDescription = "Диагностические исследования";

        /// <summary>
        /// Сущность
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SECTION_PROC";

        #endregion

        #region Поля

        #region Свойства доступа к аттрибутам.
        /// <summary>
        /// First Level Heading: Диагностические исследования
        /// </summary>
        public PriteTra.Common.Fields.GuidField CdaSectionProcID
        {
            // Returns the GuidField itself rather than its value.
            get { return (PriteTra.Common.Fields.GuidField)(Fields[aCdaSectionProcID]); }
        }

        /// <summary>
        /// Пользователь
        /// </summary>
        public AKUZ.Entities.USERS Users
        {
            // A null Value comes back as null; a stored object of another type makes the cast
            // throw.
            get { return (AKUZ.Entities.USERS)Fields[pUsers].Value; }
            // Set by Initialize to the current user, and can be replaced afterwards through this
            // setter.
            set { Fields[pUsers].Value = value; }
        }

        /// <summary>
        /// Номер дня родов 
        /// </summary>
        public AKUZ.Entities.CDA_SECTION_RESLAB_MATHERINITY_RENMEZO CdaSectionReslabMatherinityRenmezo
        {
            // Required attributes are gathered for this link both as
            // CDA_SECTION_RESLAB_MATHERINITY_RENMEZO and, through StepAs, as
            // CDA_SECTION_RESLAB_EPICRISIS_RENMEZO, so the field may hold either entity.
            get { return (AKUZ.Entities.CDA_SECTION_RESLAB_MATHERINITY_RENMEZO)Fields[pCdaSectionReslabMatherinityRenmezo].Value; }
            // Writes the value with no type check here.
            set { Fields[pCdaSectionReslabMatherinityRenmezo].Value = value; }
        }

        /// <summary>
        /// Consolidated Clinical Document Architecture.
        /// Эпикриз из истории родов
        /// </summary>
        public AKUZ.Entities.CDA_MATERINITY_EPICRIS CdaMaterinityEpicris
        {
            // InternalValidate reads this value: unless the object is a
            // CDA_SECTION_PROC_HOSP_EPICRIS, null here is reported as a missing document link.
            get { return (AKUZ.Entities.CDA_MATERINITY_EPICRIS)Fields[pCdaMaterinityEpicris].Value; }
            // Clearing this link makes validation fail for non-hospital-epicrisis objects.
            set { Fields[pCdaMaterinityEpicris].Value = value; }
        }

        /// <summary>
        /// Консультации
        /// </summary>
        public PriteTra.Common.Collections.ChildList CdaConsultations
        {
            // Child list of CDA_CONSULTATION records. InternalValidate walks it in order and reads
            // each record's MedicalExamination, Post, PostType and Worker.
            get { return (PriteTra.Common.Collections.ChildList)(Fields[cCdaConsultations]); }
        }

        /// <summary>
        /// Diagnostic Procedures
        /// </summary>
        public PriteTra.Common.Collections.ChildList CdaResearchs
        {
            // Child list of research records. Together with the consultations it must not be
            // empty, except for CDA_SECTION_PROC_HOSP_EPICRIS objects.
            get { return (PriteTra.Common.Collections.ChildList)(Fields[cCdaResearchs]); }
        }
        #endregion
        #endregion

        #region Статические методы.

        /// <summary>
        /// Creates or obtains an instance through the base factory when apartment is null,
        /// otherwise through that apartment; isNew defaults to true.
        /// </summary>
        public static new CDA_SECTION_PROC GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // Both branches ask for _Entity and cast, so a differently registered entity name
            // would make the cast throw.
            if (apartment == null)
                return (CDA_SECTION_PROC)GetInstance(_Entity, isNew);
            else
                return (CDA_SECTION_PROC)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Looks up an existing object by primary key, choosing the source the same way as the
        /// overload above.
        /// </summary>
        public new static CDA_SECTION_PROC GetInstance(object primaryKey, Apartment apartment = null)
        {
            // A null lookup result is returned as null because the cast does not reject null.
            if (apartment == null)
                return (CDA_SECTION_PROC)GetInstance(_Entity, primaryKey);
            else
                return (CDA_SECTION_PROC)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion

        #region Методы объекта.

        /// <summary>
        /// Runs when the object is initialized by the framework, filling defaults.
        /// </summary>
        protected override void Initialize()
        {
            // Base initialization runs first, and the user is assigned only after it has finished.
            base.Initialize();
            // Every object initialized this way starts with Users set to the current local user; a
            // null current user leaves the field null.
            Users = AKUZ.Entities.LocalConfiguration.CurrentUser;
        }
        #endregion

        #region Служебные константы.

        /// <summary>
        /// Path steps built once from the name constants. The methods below use them as keys in
        /// required-attribute paths and in error entries.
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaCdaSectionProcID = new PriteTra.Expression.StepString(aCdaSectionProcID);
        public static readonly PriteTra.Expression.StepString sipUsers = new PriteTra.Expression.StepString(pUsers);
        /// <summary>
        /// Used both as a plain step and as the first step of the typed StepAs paths in
        /// GetRequiredAttributes.
        /// </summary>
        public static readonly PriteTra.Expression.StepString sipCdaSectionReslabMatherinityRenmezo = new PriteTra.Expression.StepString(pCdaSectionReslabMatherinityRenmezo);
        public static readonly PriteTra.Expression.StepString sipCdaMaterinityEpicris = new PriteTra.Expression.StepString(pCdaMaterinityEpicris);
        public static readonly PriteTra.Expression.StepString sicCdaConsultations = new PriteTra.Expression.StepString(cCdaConsultations);
        /// <summary>
        /// Key for both the researches collection path and the research-related error messages.
        /// </summary>
        public static readonly PriteTra.Expression.StepString sicCdaResearchs = new PriteTra.Expression.StepString(cCdaResearchs);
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
            // Starts from the base collection, so inherited required paths stay, and this method
            // only adds to them.
            PriteTra.Expression.PathsCollection result = base.GetRequiredAttributes(context);

            // обработка контекстов приложения
            if (context is PriteTra.ValidationContext)
            {
                // Requests the consultation → examination → post → post type → EhrRusMdp365 chain,
                // the value the first check in the consultation loop reads.
                result.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { sicCdaConsultations, AKUZ.Entities.CDA_CONSULTATION.sipMedicalExamination,
                    AKUZ.Entities.MEDICAL_RECORD.sipPost, AKUZ.Entities.RESOURCE.sipPostType,
                    AKUZ.Entities.POST_TYPE.sipEhrRusMdp365 }));
                // Requests the post's EhrRus7pjsam6gjm value, which the second check in the loop
                // reads.
                result.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { sicCdaConsultations, AKUZ.Entities.CDA_CONSULTATION.sipMedicalExamination,
                    AKUZ.Entities.MEDICAL_RECORD.sipPost, AKUZ.Entities.POST.sipEhrRus7pjsam6gjm }));
                // Requests the worker's FIO through the post, because both loop error messages
                // insert FIO.Value.
                result.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { sicCdaConsultations, AKUZ.Entities.CDA_CONSULTATION.sipMedicalExamination,
                    AKUZ.Entities.MEDICAL_RECORD.sipPost, AKUZ.Entities.POST.sipWorker,
                    AKUZ.Entities.WORKER.siaFIO }));
                // Requests each consultation's status, which the hospital-epicrisis branch of the
                // loop tests with IsNull.
                result.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { sicCdaConsultations, AKUZ.Entities.CDA_CONSULTATION.sichStatus }));

                // Nests the full required-attribute set of AKUZ.CDA_CONSULTATION under the
                // consultations step, so child validation finds those paths as well.
                result.GetCollection(sicCdaConsultations).Add(PriteTra.Common.BaseObject.GetRequiredAttributes("AKUZ.CDA_CONSULTATION", context));
                // Does the same for researches with the AKUZ.CDA_RESEARCH set.
                result.GetCollection(sicCdaResearchs).Add(PriteTra.Common.BaseObject.GetRequiredAttributes("AKUZ.CDA_RESEARCH", context));
                // StepAs narrows the link to CDA_SECTION_RESLAB_MATHERINITY_RENMEZO, so that
                // entity's own required attributes are gathered when the link holds that type.
                result.GetCollection(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { sipCdaSectionReslabMatherinityRenmezo, new PriteTra.Expression.StepAs("AKUZ.CDA_SECTION_RESLAB_MATHERINITY_RENMEZO") }))
                    .Add(PriteTra.Common.BaseObject.GetRequiredAttributes("AKUZ.CDA_SECTION_RESLAB_MATHERINITY_RENMEZO", context));
                // A second branch for the same link typed as CDA_SECTION_RESLAB_EPICRISIS_RENMEZO,
                // covering the other entity the field may hold.
                result.GetCollection(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { sipCdaSectionReslabMatherinityRenmezo, new PriteTra.Expression.StepAs("AKUZ.CDA_SECTION_RESLAB_EPICRISIS_RENMEZO") }))
                    .Add(PriteTra.Common.BaseObject.GetRequiredAttributes("AKUZ.CDA_SECTION_RESLAB_EPICRISIS_RENMEZO", context));

                // Adds the epicrisis link, which InternalValidate tests for null.
                result.Add(sipCdaMaterinityEpicris);
            }
            // Outside a ValidationContext, only the base paths are returned.
            return result;
        }
        
        /// <summary>
        /// Внутренний метод валидации объекта.
        /// Виртуальный метод.
        /// </summary>
        protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
        {
            // Base errors come first; every check below adds to the same collection.
            PriteTra.Common.ValidateErrorsCollection err = base.InternalValidate(context);

            // The type test exempts CDA_SECTION_PROC_HOSP_EPICRIS objects from the epicrisis link
            // requirement.
            if (!(this is AKUZ.Entities.CDA_SECTION_PROC_HOSP_EPICRIS) && CdaMaterinityEpicris == null)
                err[this, sipCdaMaterinityEpicris] = "Отсутствует привязка к документу";

            // Fires only when both lists are empty. For example, 0 researches and 2 consultations
            // pass; 0 and 0 fail.
            if (!(this is AKUZ.Entities.CDA_SECTION_PROC_HOSP_EPICRIS) &&
                CdaResearchs.Count == 0 && CdaConsultations.Count == 0)
            {
                // The same message goes under both keys, so the error shows against either list.
                err[this, sicCdaResearchs] = "Консультации или исследования должны быть заполнены";
                // Second half of the paired message described above.
                err[this, sicCdaConsultations] = "Консультации или исследования должны быть заполнены";
            }

            // Validates each consultation through the base Validate helper, adding their errors to
            // err.
            Validate(context, sicCdaConsultations, err);
            // Same for each research record.
            Validate(context, sicCdaResearchs, err);
            
            // The maternity link is optional; it is validated only when set.
            if (CdaSectionReslabMatherinityRenmezo != null)
            {
                // The linked object's validation runs with the same context.
                PriteTra.Common.ValidateErrorsCollection cResult = CdaSectionReslabMatherinityRenmezo.Validate(context);
                // Merges its errors only when there are any.
                if (cResult.Count > 0) err.Join(cResult);
            }

            // Walks consultations in order. For example, with A complete, B missing EhrRusMdp365
            // and C missing EhrRus7pjsam6gjm, only B's message is written, because the loop stops
            // there and C is never checked.
            foreach (AKUZ.Entities.CDA_CONSULTATION consultation in CdaConsultations)
                if (consultation.MedicalExamination.Post.PostType.EhrRusMdp365 == null)
                {
                    // Names the worker through FIO.Value and stops the loop, so only the first
                    // failing consultation is reported.
                    err[this, sicCdaConsultations] = string.Format("Не заполнен справочник \"Номенклатура должностей мед. работников и фарм. работников\" у {0}", consultation.MedicalExamination.Post.Worker.FIO.Value);
                    break;
                }
                else if (consultation.MedicalExamination.Post.EhrRus7pjsam6gjm == null)
                {
                    // Reached only when the post type value is present; it reports the first
                    // consultation whose post lacks EhrRus7pjsam6gjm and stops.
                    err[this, sicCdaConsultations] = string.Format("Не заполнен справочник \"Должности работников организаций медицинского и фармацевтического профиля\" у {0}", consultation.MedicalExamination.Post.Worker.FIO.Value);
                    break;
                }
                else if (this is AKUZ.Entities.CDA_SECTION_PROC_HOSP_EPICRIS)
                {
                    // Checked only for hospital-epicrisis objects that have a hospital epicrisis
                    // set. This branch does not break, so every consultation is checked for a null
                    // status.
                    if ((this as AKUZ.Entities.CDA_SECTION_PROC_HOSP_EPICRIS).CdaHospitalEpicris != null && 
                        consultation.Status.IsNull)
                        err[this, sicCdaConsultations] = "Не заполнен \"Состояние пациента при осмотре\"";
                }
            // Returns everything collected: base errors, link and list checks, child errors, the
            // maternity link result and the consultation checks.
            return err;
        }
        
        #endregion
    }
}
