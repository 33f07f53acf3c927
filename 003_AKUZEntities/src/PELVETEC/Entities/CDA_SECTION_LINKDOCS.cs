using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Attributes;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.SDProcessing;
using EHR;
using STOR;
using FIAS;
using SELSARIA;
using OBSC;
using VMP;
using PHARM;
using System.Data.OleDb;

namespace AKUZ.Entities
{
    /// <summary>
    /// Источник: ИЭМК
    /// ЗГТ: Связанные документы
    /// Секция: Связанные документы с наборами данных: наборы документов; типы документов; 
    /// </summary>
    [Serializable]
    public class CDA_SECTION_LINKDOCS : AKUZDataObject
    {
        /// <summary>
        /// Идентификатор (ID) (aCdaSectionLinkdocsID)
        /// </summary>
        public const string aCdaSectionLinkdocsID = "CdaSectionLinkdocsID";
        // Navigation properties:
        
        /// <summary>
        /// Раздел «Секция Связанные документы, отсутствующие контакты с инфекционными больными» (pCdaAbsenceContactsInfectious)
        /// </summary>
        public const string pCdaAbsenceContactsInfectious = "CdaAbsenceContactsInfectious";
        
        /// <summary>
        /// Раздел «Секция Связанные документы, Состояние здоровья ребенка» (pCdaChildHealthState)
        /// </summary>
        public const string pCdaChildHealthState = "CdaChildHealthState";
        
        /// <summary>
        /// Раздел «Секция Связанные документы, выводы специалистов со сведениями о результатах осмотра врачом-специалистом, применяемых методах исследований, их результатах, установленном диагнозе и рекомендациях подопечного, выезжающего в детское воспитательное заведение для отдыха и оздоровления, вне места жительства. Заключение врача для выезда в дОЛ.» (pCdaConsultationInDispensaryProtocol)
        /// </summary>
        public const string pCdaConsultationInDispensaryProtocol = "CdaConsultationInDispensaryProtocol";
        
        /// <summary>
        /// Раздел «Секция Связанные документы, выводы врачей-специалистов (V4). заключение специалистов о состоянии здоровья. для занимающихся спортивным плаванием» (pCdaConsultationProtocolV4)
        /// </summary>
        public const string pCdaConsultationProtocolV4 = "CdaConsultationProtocolV4";
        
        /// <summary>
        /// Раздел «Секция Связанные документы, dispensarnoe nabludenie» (pCdaDispensaryStatus)
        /// </summary>
        public const string pCdaDispensaryStatus = "CdaDispensaryStatus";
        
        /// <summary>
        /// Раздел «Секция Связанные документы, Заключение о возможности заниматься физкультурой школьников и молодых людей, ограниченной по медицинским показаниям для отнесения к специальной медицинской группе» (pCdaMinorPhysicalEducation)
        /// </summary>
        public const string pCdaMinorPhysicalEducation = "CdaMinorPhysicalEducation";
        
        /// <summary>
        /// Раздел «Секция Связанные документы, Заключение врачей-специалистов  (V2)» (pCdaNoContraindicationsSport)
        /// </summary>
        public const string pCdaNoContraindicationsSport = "CdaNoContraindicationsSport";
        
        /// <summary>
        /// Раздел «Секция Связанные документы, Сведения о прохождении диспансеризации в наркологическом диспансере. больничная газета 089-2_у» (pCdaPassingNarcologicalDispensary)
        /// </summary>
        public const string pCdaPassingNarcologicalDispensary = "CdaPassingNarcologicalDispensary";
        
        /// <summary>
        /// Раздел «Секция Связанные документы, recepty otravlenia» (pCdaPoisoningNotification)
        /// </summary>
        public const string pCdaPoisoningNotification = "CdaPoisoningNotification";
        
        /// <summary>
        /// Раздел «Секция Связанные документы, Бассейн» (pCdaPool)
        /// </summary>
        public const string pCdaPool = "CdaPool";
        
        /// <summary>
        /// Раздел «Секция Связанные документы, разрешение на ношение/хранение оружия» (pCdaWeapon)
        /// </summary>
        public const string pCdaWeapon = "CdaWeapon";
        
        /// <summary>
        /// Роль стороны «Контейнер секции Связанные документы» (cCdaConnectedDocs)
        /// </summary>
        public const string cCdaConnectedDocs = "CdaConnectedDocs";
        
        /// <summary>
        /// Описание объекта
        /// </summary>
        public const string ObjectDescription = "Связанные документы";
        
        /// <summary>
        /// Укороченное имя
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SECTION_LINKDOCS";
        
        #region Constructors
        /// <summary>
        /// Создает экземпляр объекта.
        /// </summary>
        public CDA_SECTION_LINKDOCS() : base("AKUZ.CDA_SECTION_LINKDOCS") 
        {
        }
        
        /// <summary>
        /// Создает экземпляр объекта.
        /// </summary>
        protected CDA_SECTION_LINKDOCS(string DataName) : base(DataName)
        {
        }
        
        /// <summary>
        /// Создает экземпляр объекта.
        /// </summary>
        protected CDA_SECTION_LINKDOCS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }
        
        /// <summary>
        /// Deserialization constructor; this section adds no state, so the base restores
        /// everything.
        /// </summary>
        protected CDA_SECTION_LINKDOCS(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
        #endregion
        
        #region Class methods
         /// <summary>
         /// Produces this concrete class, so objects created for this entity expose the eleven
         /// typed document links and the connected-docs list.
         /// </summary>
         protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_SECTION_LINKDOCS(od, apartment, pkValue);
        }
        
        /// <summary>
        /// Keeps the DataName of the current instance instead of the default entity name.
        /// </summary>
        protected override BaseObject KernelGetObject() 
        {
            return new CDA_SECTION_LINKDOCS(DataName);
        }
        #endregion
        
        #region Properties
        /// <summary>
        /// Идентификатор (ID) (Поле)
        /// </summary>
        public PriteTra.Common.Fields.GuidField CdaSectionLinkdocsID { 
            get { 
                // Getter only: the ID is read and written through the returned GuidField.
                return ((PriteTra.Common.Fields.GuidField)(Fields[aCdaSectionLinkdocsID]));
            }
        }
        
        /// <summary>
        /// Раздел «Секция Связанные документы, отсутствующие контакты с инфекционными больными» (Сущность)
        /// </summary>
        public CDA_ABSENCE_CONTACTS_INFECTIOUS CdaAbsenceContactsInfectious { 
            get { 
                // Returns null when the section is not tied to this kind of document. The eleven
                // links are independent fields, and nothing in this class prevents more than one
                // from being set at once.
                return ((CDA_ABSENCE_CONTACTS_INFECTIOUS)(Fields[pCdaAbsenceContactsInfectious].Value));
            }
            set { 
                Fields[pCdaAbsenceContactsInfectious].Value = value;
            }
        }
        
        /// <summary>
        /// Раздел «Секция Связанные документы, Состояние здоровья ребенка» (Сущность)
        /// </summary>
        public CDA_CHILD_HEALTH_STATE CdaChildHealthState { 
            get { 
                return ((CDA_CHILD_HEALTH_STATE)(Fields[pCdaChildHealthState].Value));
            }
            set { 
                Fields[pCdaChildHealthState].Value = value;
            }
        }
        
        /// <summary>
        /// Раздел «Секция Связанные документы, выводы специалистов со сведениями о результатах осмотра врачом-специалистом, применяемых методах исследований, их результатах, установленном диагнозе и рекомендациях подопечного, выезжающего в детское воспитательное заведение для отдыха и оздоровления, вне места жительства. Заключение врача для выезда в дОЛ.» (Сущность)
        /// </summary>
        public CDA_CONSULTATION_IN_DISPENSARY_PROTOCOL CdaConsultationInDispensaryProtocol { 
            get { 
                return ((CDA_CONSULTATION_IN_DISPENSARY_PROTOCOL)(Fields[pCdaConsultationInDispensaryProtocol].Value));
            }
            set { 
                Fields[pCdaConsultationInDispensaryProtocol].Value = value;
            }
        }
        
        /// <summary>
        /// Раздел «Секция Связанные документы, выводы врачей-специалистов (V4). заключение специалистов о состоянии здоровья. для занимающихся спортивным плаванием» (Сущность)
        /// </summary>
        public CDA_CONSULTATION_PROTOCOL_V4 CdaConsultationProtocolV4 { 
            get { 
                return ((CDA_CONSULTATION_PROTOCOL_V4)(Fields[pCdaConsultationProtocolV4].Value));
            }
            set { 
                Fields[pCdaConsultationProtocolV4].Value = value;
            }
        }
        
        /// <summary>
        /// Раздел «Секция Связанные документы, dispensarnoe nabludenie» (Сущность)
        /// </summary>
        public CDA_DISPENSARY_STATUS CdaDispensaryStatus { 
            get { 
                return ((CDA_DISPENSARY_STATUS)(Fields[pCdaDispensaryStatus].Value));
            }
            set { 
                Fields[pCdaDispensaryStatus].Value = value;
            }
        }
        
        /// <summary>
        /// Раздел «Секция Связанные документы, Заключение о возможности заниматься физкультурой школьников и молодых людей, ограниченной по медицинским показаниям для отнесения к специальной медицинской группе» (Сущность)
        /// </summary>
        public CDA_MINOR_PHYSICAL_EDUCATION CdaMinorPhysicalEducation { 
            get { 
                return ((CDA_MINOR_PHYSICAL_EDUCATION)(Fields[pCdaMinorPhysicalEducation].Value));
            }
            set { 
                Fields[pCdaMinorPhysicalEducation].Value = value;
            }
        }
        
        /// <summary>
        /// Раздел «Секция Связанные документы, Заключение врачей-специалистов  (V2)» (Сущность)
        /// </summary>
        public CDA_NO_CONTRAINDICATIONS_SPORT CdaNoContraindicationsSport { 
            get { 
                return ((CDA_NO_CONTRAINDICATIONS_SPORT)(Fields[pCdaNoContraindicationsSport].Value));
            }
            set { 
                Fields[pCdaNoContraindicationsSport].Value = value;
            }
        }
        
        /// <summary>
        /// Раздел «Секция Связанные документы, Сведения о прохождении диспансеризации в наркологическом диспансере. больничная газета 089-2_у» (Сущность)
        /// </summary>
        public CDA_PASSING_NARCOLOGICAL_DISPENSARY CdaPassingNarcologicalDispensary { 
            get { 
                return ((CDA_PASSING_NARCOLOGICAL_DISPENSARY)(Fields[pCdaPassingNarcologicalDispensary].Value));
            }
            set { 
                Fields[pCdaPassingNarcologicalDispensary].Value = value;
            }
        }
        
        /// <summary>
        /// Раздел «Секция Связанные документы, recepty otravlenia» (Сущность)
        /// </summary>
        public CDA_POISONING_NOTIFICATION CdaPoisoningNotification { 
            get { 
                return ((CDA_POISONING_NOTIFICATION)(Fields[pCdaPoisoningNotification].Value));
            }
            set { 
                Fields[pCdaPoisoningNotification].Value = value;
            }
        }
        
        /// <summary>
        /// Раздел «Секция Связанные документы, Бассейн» (Сущность)
        /// </summary>
        public CDA_POOL CdaPool { 
            get { 
                return ((CDA_POOL)(Fields[pCdaPool].Value));
            }
            set { 
                Fields[pCdaPool].Value = value;
            }
        }
        
        /// <summary>
        /// Раздел «Секция Связанные документы, разрешение на ношение/хранение оружия» (Сущность)
        /// </summary>
        public CDA_WEAPON CdaWeapon { 
            get { 
                return ((CDA_WEAPON)(Fields[pCdaWeapon].Value));
            }
            set { 
                Fields[pCdaWeapon].Value = value;
            }
        }
        
        /// <summary>
        /// Роль стороны «Контейнер секции Связанные документы» (Коллекция)
        /// </summary>
        public PriteTra.Common.Collections.ChildList CdaConnectedDocs { 
            get { 
                // Getter only; connected documents are added to and removed from this list, never
                // swapped for another list.
                return ((PriteTra.Common.Collections.ChildList)(Fields[cCdaConnectedDocs]));
            }
        }
        #endregion
        #region Static methods
        /// <summary>
        /// A null apartment falls back to the static BaseObject lookup. The `new` modifier only
        /// hides the base method, so a call made through BaseObject does not come here.
        /// </summary>
        public static new CDA_SECTION_LINKDOCS GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_SECTION_LINKDOCS)(BaseObject.GetInstance(_Entity, isNew));
            else
                return (CDA_SECTION_LINKDOCS)(apartment.GetInstance(_Entity, isNew));
        }
        /// <summary>
        /// Passing a bool selects the isNew overload above, not a lookup by a key of false.
        /// </summary>
        public static new CDA_SECTION_LINKDOCS GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_SECTION_LINKDOCS)(BaseObject.GetInstance(_Entity, primaryKey));
            else
                return (CDA_SECTION_LINKDOCS)(apartment.GetInstance(_Entity, primaryKey));
        }
        #endregion

        #region Required  & Validation  
        /// <summary>
        /// For a ValidationContext, the connected-docs items get the rules of
        /// PELVETEC.CDA_CONNECTED_DOC, and all eleven document links are listed as required paths.
        /// Even so, InternalValidate is satisfied once any single link is set.
        /// </summary>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            var baseRequired = base.GetRequiredAttributes(context);
            if (context is PriteTra.ValidationContext)
            {
                // The entity name must match the child type's _Entity string, or the nested items
                // receive another entity's rules.
                baseRequired.GetCollection(sicCdaConnectedDocs).Add(PriteTra.Common.BaseObject.GetRequiredAttributes("AKUZ.CDA_CONNECTED_DOC", context));
                // Every link listed here also appears in the all-null test in InternalValidate. A
                // new document link has to go into both places, or a section bound only to it will
                // still fail with the missing-binding error.
                baseRequired.Add(sipCdaAbsenceContactsInfectious);
                baseRequired.Add(sipCdaChildHealthState);
                baseRequired.Add(sipCdaConsultationInDispensaryProtocol);
                baseRequired.Add(sipCdaConsultationProtocolV4);
                baseRequired.Add(sipCdaDispensaryStatus);
                baseRequired.Add(sipCdaMinorPhysicalEducation);
                baseRequired.Add(sipCdaNoContraindicationsSport);
                baseRequired.Add(sipCdaPassingNarcologicalDispensary);
                baseRequired.Add(sipCdaPoisoningNotification);
                baseRequired.Add(sipCdaPool);
                baseRequired.Add(sipCdaWeapon);
            }
            return baseRequired;
        }
        protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
        {
            PriteTra.Common.ValidateErrorsCollection retVal = base.InternalValidate(context);
            // The error is raised only when all eleven links are null; one set link is enough. For
            // example, a section with only CdaPool set passes this check. The message is always
            // attached to the CdaAbsenceContactsInfectious path, whichever document the section
            // was meant to reference.
            if(CdaAbsenceContactsInfectious == null && CdaChildHealthState == null && CdaConsultationInDispensaryProtocol == null && CdaConsultationProtocolV4 == null && CdaDispensaryStatus == null && CdaMinorPhysicalEducation == null && CdaNoContraindicationsSport == null && CdaPassingNarcologicalDispensary == null && CdaPoisoningNotification == null && CdaPool == null && CdaWeapon == null)
                retVal[this, sipCdaAbsenceContactsInfectious] = "Отсутствует привязка к документу";
            // At least one connected document is mandatory. An empty list records the
            // required-field message and skips Validate. A non-empty list is validated, so item
            // errors appear only once the list has entries.
            if(CdaConnectedDocs.Count == 0)
                retVal[this, sicCdaConnectedDocs] = "Обязательное поле";
            else
                Validate(context, sicCdaConnectedDocs, retVal);
            // Returns base errors together with both checks above. A section with no links and no
            // connected docs therefore carries two errors.
            return retVal;
        }
        #endregion
        
        #region Steps
        /// <summary>
        /// Идентификатор (ID) (Поле)
        /// </summary>
        public readonly static PriteTra.Expression.StepString siaCdaSectionLinkdocsID = new PriteTra.Expression.StepString("CdaSectionLinkdocsID");
        
        /// <summary>
        /// Раздел «Секция Связанные документы, отсутствующие контакты с инфекционными больными» (Сущность)
        /// </summary>
        public readonly static PriteTra.Expression.StepString sipCdaAbsenceContactsInfectious = new PriteTra.Expression.StepString("CdaAbsenceContactsInfectious");
        
        /// <summary>
        /// Раздел «Секция Связанные документы, Состояние здоровья ребенка» (Сущность)
        /// </summary>
        public readonly static PriteTra.Expression.StepString sipCdaChildHealthState = new PriteTra.Expression.StepString("CdaChildHealthState");
        
        /// <summary>
        /// Раздел «Секция Связанные документы, выводы специалистов со сведениями о результатах осмотра врачом-специалистом, применяемых методах исследований, их результатах, установленном диагнозе и рекомендациях подопечного, выезжающего в детское воспитательное заведение для отдыха и оздоровления, вне места жительства. Заключение врача для выезда в дОЛ.» (Сущность)
        /// </summary>
        public readonly static PriteTra.Expression.StepString sipCdaConsultationInDispensaryProtocol = new PriteTra.Expression.StepString("CdaConsultationInDispensaryProtocol");
        
        /// <summary>
        /// Раздел «Секция Связанные документы, выводы врачей-специалистов (V4). заключение специалистов о состоянии здоровья. для занимающихся спортивным плаванием» (Сущность)
        /// </summary>
        public readonly static PriteTra.Expression.StepString sipCdaConsultationProtocolV4 = new PriteTra.Expression.StepString("CdaConsultationProtocolV4");
        
        /// <summary>
        /// Раздел «Секция Связанные документы, dispensarnoe nabludenie» (Сущность)
        /// </summary>
        public readonly static PriteTra.Expression.StepString sipCdaDispensaryStatus = new PriteTra.Expression.StepString("CdaDispensaryStatus");
        
        /// <summary>
        /// Раздел «Секция Связанные документы, Заключение о возможности заниматься физкультурой школьников и молодых людей, ограниченной по медицинским показаниям для отнесения к специальной медицинской группе» (Сущность)
        /// </summary>
        public readonly static PriteTra.Expression.StepString sipCdaMinorPhysicalEducation = new PriteTra.Expression.StepString("CdaMinorPhysicalEducation");
        
        /// <summary>
        /// Раздел «Секция Связанные документы, Заключение врачей-специалистов  (V2)» (Сущность)
        /// </summary>
        public readonly static PriteTra.Expression.StepString sipCdaNoContraindicationsSport = new PriteTra.Expression.StepString("CdaNoContraindicationsSport");
        
        /// <summary>
        /// Раздел «Секция Связанные документы, Сведения о прохождении диспансеризации в наркологическом диспансере. больничная газета 089-2_у» (Сущность)
        /// </summary>
        public readonly static PriteTra.Expression.StepString sipCdaPassingNarcologicalDispensary = new PriteTra.Expression.StepString("CdaPassingNarcologicalDispensary");
        
        /// <summary>
        /// Раздел «Секция Связанные документы, recepty otravlenia» (Сущность)
        /// </summary>
        public readonly static PriteTra.Expression.StepString sipCdaPoisoningNotification = new PriteTra.Expression.StepString("CdaPoisoningNotification");
        
        /// <summary>
        /// Раздел «Секция Связанные документы, Бассейн» (Сущность)
        /// </summary>
        public readonly static PriteTra.Expression.StepString sipCdaPool = new PriteTra.Expression.StepString("CdaPool");
        
        /// <summary>
        /// Раздел «Секция Связанные документы, разрешение на ношение/хранение оружия» (Сущность)
        /// </summary>
        public readonly static PriteTra.Expression.StepString sipCdaWeapon = new PriteTra.Expression.StepString("CdaWeapon");
        
        /// <summary>
        /// Роль стороны «Контейнер секции Связанные документы» (Коллекция)
        /// </summary>
        public readonly static PriteTra.Expression.StepString sicCdaConnectedDocs = new PriteTra.Expression.StepString("CdaConnectedDocs");
        #endregion
    }
}
