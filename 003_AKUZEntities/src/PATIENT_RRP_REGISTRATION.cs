/*
 * Defines the registration request for a patient. It holds SNILS, names, birth data, contacts and
 * work, family GUIDs, two choice attributes, pointers to reference objects, a Policy link, and
 * five child lists for identity documents, addresses, social statuses, privileges and check
 * results. It derives from PATIENT_RRP_REQUEST, so it also carries that class's key, request time,
 * JSON texts, RequestType and Patient pointer; its constructors pass its own entity name to the
 * parent. In validation it extends the parent's required-attribute list and adds an explicit error
 * when mcod is empty. Both overrides start from the base result and add to it.
 */
using System;
using System.IO;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using AKUZ;

namespace AKUZ.Entities {
    [Serializable]
    public class PATIENT_RRP_REGISTRATION : PATIENT_RRP_REQUEST{

        #region Константы
            /// <summary>
            /// Codes for InvGroup. Only the value 0 is declared here, so any other code read from
            /// the field has no named constant.
            /// </summary>
            public static class _InvGroup {
              public const int _0 = 0; // Не установлена
            }
        #endregion Константы

        #region Константы
            /// <summary>
            /// Codes for the SnilsMissingReason choice attribute, written out of numeric order (2,
            /// 1, 3). The order has no effect, since only the constant values are used.
            /// </summary>
            public static class _SnilsMissingReason {
              public const int _2 = 2; // В АС Регионарь ТФОМС отсутствует информация о СНИЛС пациента по результатам  распределённой идентификации в связи с отсутствием взаимодействия с информационными ресурсами ПФР по ситуации Ребенок до 14 лет.
              public const int _1 = 1; // В АС Регионарь ТФОМС отсутствует информация о СНИЛС пациента по результатам распределённой идентификации в связи с отсутствием взаимодействия с информационными ресурсами ПФР.
              public const int _3 = 3; // По результатам распределенной идентификации  с использованием СНИЛС (по данным ФРИ, атрибуты которой содержатся в запросе) сведения не найдены
            }
        #endregion Константы

        #region Константы имен атрибутов
            /// <summary>
            /// Attribute keys for Fields. Several (snils, guid, unitedGuids, motherGuid,
            /// fatherGuid) are in lower camel case and must be kept exactly as written, because the
            /// getters pass these literals straight to Fields.
            /// </summary>
            public const string asnils = "snils";
            public const string aguid = "guid";
            public const string aLastName = "LastName";
            public const string aLastNameOld = "LastNameOld";
            public const string aFirstName = "FirstName";
            public const string aMiddleName = "MiddleName";
            public const string aBirthDate = "BirthDate";
            public const string aBirthPlace = "BirthPlace";
            public const string aPhone = "Phone";
            public const string aEmail = "Email";
            public const string aWorkplace = "Workplace";
            public const string aWorkPosition = "WorkPosition";
            public const string aunitedGuids = "unitedGuids";
            public const string amotherGuid = "motherGuid";
            public const string afatherGuid = "fatherGuid";
            public const string chInvGroup = "InvGroup";
            public const string chSnilsMissingReason = "SnilsMissingReason";
        #endregion Константы имен атрибутов

        #region Константы имен указателей
            /// <summary>
            /// Pointer names. Their properties read and write referenced objects through
            /// Fields[...].Value rather than returning the field.
            /// </summary>
            public const string pmcod = "mcod";
            public const string pSex = "Sex";
            public const string pNationality = "Nationality";
            public const string pEducation = "Education";
            public const string pMaritalStatus = "MaritalStatus";
            public const string pCitizenShip = "CitizenShip";
        #endregion Константы имен указателей

        #region Константы имен отношений
            /// <summary>
            /// A relation name, grouped apart from the pointers, yet its property uses the same
            /// Value read and write. It links to a PATIENT_RRP_POLICY, whose PatientRrpRegistration
            /// pointer leads back to a registration.
            /// </summary>
            public const string lPolicy = "Policy";
        #endregion Константы имен отношений

        #region Константы имен коллекций
            /// <summary>
            /// Collection names. Each matching property casts the field itself to ChildList instead
            /// of reading a Value.
            /// </summary>
            public const string cPatientIdentity = "PatientIdentity";
            public const string cAddressFIAS = "AddressFIAS";
            public const string cSocialStatus = "SocialStatus";
            public const string cPrivileges = "Privileges";
            public const string cCheckResult = "CheckResult";
        #endregion Константы имен коллекций

        #region Константы имен лексем
            /// СНИЛС                                                                              
            public static readonly StepString siasnils = new StepString("snils");
            /// GUID                                                                               
            public static readonly StepString siaguid = new StepString("guid");
            /// Фамилия                                                                            
            public static readonly StepString siaLastName = new StepString("LastName");
            /// Предыдущая фамилия                                                                 
            public static readonly StepString siaLastNameOld = new StepString("LastNameOld");
            /// Имя                                                                                
            public static readonly StepString siaFirstName = new StepString("FirstName");
            /// Отчество                                                                           
            public static readonly StepString siaMiddleName = new StepString("MiddleName");
            /// Дата рождения                                                                      
            public static readonly StepString siaBirthDate = new StepString("BirthDate");
            /// Место рождения                                                                     
            public static readonly StepString siaBirthPlace = new StepString("BirthPlace");
            /// Номер телефона                                                                     
            public static readonly StepString siaPhone = new StepString("Phone");
            /// Адрес электронной почты                                                            
            public static readonly StepString siaEmail = new StepString("Email");
            /// Профессия\место работы                                                             
            public static readonly StepString siaWorkplace = new StepString("Workplace");
            /// Должность                                                                          
            public static readonly StepString siaWorkPosition = new StepString("WorkPosition");
            /// Объединен с GUID                                                                   
            public static readonly StepString siaunitedGuids = new StepString("unitedGuids");
            /// GUID мамы                                                                          
            public static readonly StepString siamotherGuid = new StepString("motherGuid");
            /// GUID отца                                                                          
            public static readonly StepString siafatherGuid = new StepString("fatherGuid");
            /// Группа инвалидности                                                                
            public static readonly StepString sichInvGroup = new StepString("InvGroup");
            /// Причина отсутствия в АС Регионарь ТФОМС информации о СНИЛС пациента               
            public static readonly StepString sichSnilsMissingReason = new StepString("SnilsMissingReason");
            /// Медицинская организация, предоставившая сведения                                   
            public static readonly StepString sipmcod = new StepString("mcod");
            /// Пол                                                                                
            public static readonly StepString sipSex = new StepString("Sex");
            /// Национальность                                                                     
            public static readonly StepString sipNationality = new StepString("Nationality");
            /// Образование                                                                        
            public static readonly StepString sipEducation = new StepString("Education");
            /// Семейное положение                                                                 
            public static readonly StepString sipMaritalStatus = new StepString("MaritalStatus");
            /// Гражданство                                                                        
            public static readonly StepString sipCitizenShip = new StepString("CitizenShip");
            /// Страховка ОМС                                                                      
            public static readonly StepString silPolicy = new StepString("Policy");
            /// Документ, удостоверяющий личность пациента в РРП г. Севастополь                    
            public static readonly StepString sicPatientIdentity = new StepString("PatientIdentity");
            /// Адрес ПАцтиента в регионе                                                          
            public static readonly StepString sicAddressFIAS = new StepString("AddressFIAS");
            /// Социальный статус пациента в РРП г. Севастополь                                    
            public static readonly StepString sicSocialStatus = new StepString("SocialStatus");
            /// Льгота пациента в РРП г. Севастополь                                               
            public static readonly StepString sicPrivileges = new StepString("Privileges");
            /// Результат проверки                                                                 
            public static readonly StepString sicCheckResult = new StepString("CheckResult");
        #endregion Константы имен лексем

        #region Конструкторы
            /// <summary>
            /// Passes "AKUZ.PATIENT_RRP_REGISTRATION" to the parent's protected DataName
            /// constructor, so the parent's public "AKUZ.PATIENT_RRP_REQUEST" name is never used
            /// for this type.
            /// </summary>
            public PATIENT_RRP_REGISTRATION() : base("AKUZ.PATIENT_RRP_REGISTRATION"){}
            protected PATIENT_RRP_REGISTRATION(string DataName) : base(DataName){}
            /// <summary>
            /// Used by KernelGetObject(od, apartment, pkValue) below. The parent constructor
            /// receives all three arguments unchanged.
            /// </summary>
            protected PATIENT_RRP_REGISTRATION(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue){}
            protected PATIENT_RRP_REGISTRATION(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context){}
        #endregion Конструкторы

        #region Методы
            /// <summary>
            /// Overrides the parent's version, which returns a PATIENT_RRP_REQUEST. Without this
            /// override, objects built through this factory would be plain requests, not
            /// registrations.
            /// </summary>
            protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue){
                return new PATIENT_RRP_REGISTRATION(od, apartment, pkValue);
            }

            /// <summary>
            /// Reuses DataName, so an instance created under a subclass's name through the
            /// protected constructor reproduces that name.
            /// </summary>
            protected override BaseObject KernelGetObject(){
                return new PATIENT_RRP_REGISTRATION(this.DataName);   
            }
        #endregion Методы

        #region Информация о полях
        #endregion Информация о полях

        #region Атрибуты данного объекта

            /// <summary>СНИЛС</summary>
            public StringField snils {
                // Held as a StringField, so this class imposes no format on the value. It is
                // required only in a ValidationContext.
                get { return (StringField)Fields[asnils]; }
            }
            /// <summary>GUID</summary>
            public GuidField guid {
                get { return (GuidField)Fields[aguid]; }
            }
            /// <summary>Фамилия</summary>
            public StringField LastName {
                get { return (StringField)Fields[aLastName]; }
            }
            /// <summary>Предыдущая фамилия</summary>
            public StringField LastNameOld {
                get { return (StringField)Fields[aLastNameOld]; }
            }
            /// <summary>Имя</summary>
            public StringField FirstName {
                get { return (StringField)Fields[aFirstName]; }
            }
            /// <summary>Отчество</summary>
            public StringField MiddleName {
                get { return (StringField)Fields[aMiddleName]; }
            }
            /// <summary>Дата рождения</summary>
            public DateTimeField BirthDate {
                get { return (DateTimeField)Fields[aBirthDate]; }
            }
            /// <summary>Место рождения</summary>
            public StringField BirthPlace {
                get { return (StringField)Fields[aBirthPlace]; }
            }
            /// <summary>Номер телефона</summary>
            public StringField Phone {
                get { return (StringField)Fields[aPhone]; }
            }
            /// <summary>Адрес электронной почты</summary>
            public StringField Email {
                get { return (StringField)Fields[aEmail]; }
            }
            /// <summary>Профессия\место работы</summary>
            public StringField Workplace {
                get { return (StringField)Fields[aWorkplace]; }
            }
            /// <summary>Должность</summary>
            public StringField WorkPosition {
                get { return (StringField)Fields[aWorkPosition]; }
            }
            /// <summary>Объединен с GUID</summary>
            public StringField unitedGuids {
                // Typed as StringField, not GuidField like guid, motherGuid and fatherGuid, so it
                // holds text; nothing here parses it.
                get { return (StringField)Fields[aunitedGuids]; }
            }
            /// <summary>GUID мамы</summary>
            public GuidField motherGuid {
                get { return (GuidField)Fields[amotherGuid]; }
            }
            /// <summary>GUID отца</summary>
            public GuidField fatherGuid {
                get { return (GuidField)Fields[afatherGuid]; }
            }
            /// <summary>Группа инвалидности</summary>
            public ChoiceField InvGroup{
                get{ return (ChoiceField)Fields[chInvGroup]; }
            }
            /// <summary>Причина отсутствия в АС Регионарь ТФОМС информации о СНИЛС пациента</summary>
            public ChoiceField SnilsMissingReason{
                get{ return (ChoiceField)Fields[chSnilsMissingReason]; }
            }

            /// <summary>Медицинская организация, предоставившая сведения</summary>
            public EHR.Entities.EHR_RUS_MDR308 mcod {
                // The mcod pointer. InternalValidate reports an error when this getter returns
                // null, and GetRequiredAttributes lists it for validation.
                get {return (EHR.Entities.EHR_RUS_MDR308)Fields[pmcod].Value; }
                set { Fields[pmcod].Value = value;}
            }

            /// <summary>Пол</summary>
            public EHR.Entities.EHR_RUS_C51007 Sex {
                get {return (EHR.Entities.EHR_RUS_C51007)Fields[pSex].Value; }
                set { Fields[pSex].Value = value;}
            }

            /// <summary>Национальность</summary>
            public EHR.Entities.EHR_RUS_STR470 Nationality {
                get {return (EHR.Entities.EHR_RUS_STR470)Fields[pNationality].Value; }
                set { Fields[pNationality].Value = value;}
            }

            /// <summary>Образование</summary>
            public EHR.Entities.EHR_RUS_STR337 Education {
                get {return (EHR.Entities.EHR_RUS_STR337)Fields[pEducation].Value; }
                set { Fields[pEducation].Value = value;}
            }

            /// <summary>Семейное положение</summary>
            public EHR.Entities.EHR_RUS_MPF365 MaritalStatus {
                get {return (EHR.Entities.EHR_RUS_MPF365)Fields[pMaritalStatus].Value; }
                set { Fields[pMaritalStatus].Value = value;}
            }

            /// <summary>Гражданство</summary>
            public EHR.Entities.EHR_RUS_O00015 CitizenShip {
                get {return (EHR.Entities.EHR_RUS_O00015)Fields[pCitizenShip].Value; }
                set { Fields[pCitizenShip].Value = value;}
            }

            /// <summary>Страховка ОМС</summary>
            public PATIENT_RRP_POLICY Policy {
                // Casts the relation's Value to PATIENT_RRP_POLICY. A null Value stays null, and
                // another type throws InvalidCastException.
                get {return (PATIENT_RRP_POLICY)Fields[lPolicy].Value; }
                set { Fields[lPolicy].Value = value;}
            }
        #endregion Атрибуты данного объекта

        #region Конструктивные коллекции
            /// <summary>Документ, удостоверяющий личность пациента в РРП г. Севастополь</summary>
            public ChildList PatientIdentity {
                // Returns the field object itself cast to ChildList; the cast makes no copy, so
                // changes go to the object's own collection field.
                get {return (ChildList)Fields[cPatientIdentity]; }
            }
            /// <summary>Адрес ПАцтиента в регионе</summary>
            public ChildList AddressFIAS {
                get {return (ChildList)Fields[cAddressFIAS]; }
            }
            /// <summary>Социальный статус пациента в РРП г. Севастополь</summary>
            public ChildList SocialStatus {
                get {return (ChildList)Fields[cSocialStatus]; }
            }
            /// <summary>Льгота пациента в РРП г. Севастополь</summary>
            public ChildList Privileges {
                get {return (ChildList)Fields[cPrivileges]; }
            }
            /// <summary>Результат проверки</summary>
            public ChildList CheckResult {
                get {return (ChildList)Fields[cCheckResult]; }
            }
        #endregion Конструктивные коллекции

        #region Описания полей AKUZ.PATIENT_RRP_REGISTRATION

            /// <summary>Запрос регистрации и идентификации пациентов в РРП г.Севастополь</summary>
            public const string ObjectDescription = "Запрос регистрации и идентификации пациентов в РРП г.Севастополь";
            /// <summary>
            /// Hides the parent's _Entity. Unqualified uses inside this class, including both
            /// GetInstance methods, resolve to the registration name.
            /// </summary>
            public const string _Entity = "AKUZ.PATIENT_RRP_REGISTRATION";

            /// <summary>
            /// These static methods hide the parent's GetInstance with the same signatures.
            /// PATIENT_RRP_REGISTRATION.GetInstance(...) returns a registration, while
            /// PATIENT_RRP_REQUEST.GetInstance(...) still returns a request. With no apartment, the
            /// inherited static lookup runs; otherwise the apartment's lookup runs.
            /// </summary>
            public static PATIENT_RRP_REGISTRATION GetInstance(bool isNew = true, Apartment apartment = null){
                if(apartment == null){
                    return ((PATIENT_RRP_REGISTRATION)GetInstance(_Entity, isNew));
                }
                else{
                    return ((PATIENT_RRP_REGISTRATION)apartment.GetInstance(_Entity, isNew));
                }
            }

            /// <summary>
            /// Primary-key lookup. GetInstance(null) binds here because null does not convert to
            /// bool.
            /// </summary>
            public static PATIENT_RRP_REGISTRATION GetInstance(object primaryKey, Apartment apartment = null){
                if(apartment == null){
                    return ((PATIENT_RRP_REGISTRATION)GetInstance(_Entity, primaryKey));
                }
                else{
                    return ((PATIENT_RRP_REGISTRATION)apartment.GetInstance(_Entity, primaryKey));
                }
            }
        #endregion Описания полей AKUZ.PATIENT_RRP_REGISTRATION

        #region Получить обязатеьтные атрибуты для объекта

            /// <summary>
            /// base.GetRequiredAttributes runs first, and the same PathsCollection it returns is
            /// extended and returned. Requirements from PATIENT_RRP_REQUEST and higher classes
            /// therefore stay in the list.
            /// </summary>
            public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
            {
                PathsCollection requ = base.GetRequiredAttributes(context);

                // Only a ValidationContext gets the extra entries; any other
                // RequiredAttributeContext gets the base list unchanged. In the validation case,
                // ten Add calls follow, one of them a three-step Path.
                if(context is ValidationContext)
                {
                    requ.Add(siasnils);
                    requ.Add(siaBirthDate);
                    requ.Add(sicPatientIdentity);
                    requ.Add(sipCitizenShip);
                    requ.Add(sicSocialStatus);
                    // This path goes through the SocialStatus collection, then
                    // PATIENT_RRP_SOCIALSTATUS.SocialStatus, to IdEHR of EHR_RUS_ELVOVEX468. The
                    // requirement therefore reaches that value, not only the presence of the
                    // collection.
                    requ.Add(new PriteTra.Expression.Path(sicSocialStatus, PATIENT_RRP_SOCIALSTATUS.sipSocialStatus, EHR.Entities.EHR_RUS_ELVOVEX468.siaIdEHR));

                    // Workplace and WorkPosition are required only in this validation branch;
                    // outside it, the base list alone applies.
                    requ.Add(siaWorkplace);
                    requ.Add(siaWorkPosition);
                    // snils and its missing-reason choice are both listed as required at the same
                    // time.
                    requ.Add(sichSnilsMissingReason);
                    // mcod is listed here and checked again in InternalValidate, which attaches
                    // its own message to the same lexeme.
                    requ.Add(sipmcod);
                }

                return requ;
            }
        #endregion Получить обязатеьтные атрибуты для объекта

        #region Валидация

            /// <summary>
            /// Starts from the errors collected by the parent's InternalValidate and adds to that
            /// collection, so earlier errors are kept.
            /// </summary>
            protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(ValidationContext context)
            {
                ValidateErrorsCollection result = base.InternalValidate(context);                

                // A null mcod, whether never set or cleared through the setter, puts a message
                // under the key (this, sipmcod). The message asks the user to send the data to the
                // regional patient register.
                if( this.mcod == null)
                    result[this, sipmcod] = "Отправьте данные в Региональный регистр пациентов.";

                return result;
            }
        #endregion Валидация    
    }
}
