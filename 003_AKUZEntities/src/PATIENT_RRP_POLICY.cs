/*
 * Defines the data object for a policy record tied to a patient registration: series, number, ENP,
 * begin and end dates, a PolicyType choice, and pointers to a PATIENT_RRP_REGISTRATION and an Smo
 * object. Every property looks up its value in the inherited Fields collection by one of the name
 * constants below, so each constant must match the attribute name the object description declares.
 * Callers get instances through the static GetInstance overloads, and the framework builds them
 * through the two KernelGetObject overrides; both paths yield this concrete type.
 * PATIENT_RRP_REGISTRATION.Policy points the other way, to this class.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using AKUZ;

namespace AKUZ.Entities {
    [Serializable]
    public class PATIENT_RRP_POLICY : AKUZDataObject{

        #region Константы
            /// <summary>
            /// Integer codes one through four, paired by name with the PolicyType choice attribute;
            /// each is captioned by its trailing comment. This class does no range check, so code
            /// reading PolicyType should handle values outside this set.
            /// </summary>
            public static class _PolicyType {
              public const int _1 = 1; // Старый 1996
              public const int _2 = 2; // Временное свидетельство
              public const int _3 = 3; // Старый 2000
              public const int _4 = 4; // Новый 2018
            }
        #endregion Константы

        #region Константы имен атрибутов
            /// <summary>
            /// Keys the property getters below pass to Fields. The StepString lexemes further down
            /// carry the same text for building paths, so renaming one without the other splits
            /// field lookups from paths.
            /// </summary>
            public const string aPatientRrpPolicyID = "PatientRrpPolicyID";
            public const string aPolicySeries = "PolicySeries";
            public const string aPolicyNumber = "PolicyNumber";
            public const string aENP = "ENP";
            public const string aPolicyBegin = "PolicyBegin";
            public const string aPolicyEnd = "PolicyEnd";
            public const string chPolicyType = "PolicyType";
        #endregion Константы имен атрибутов

        #region Константы имен указателей
            /// <summary>
            /// Pointer names. Unlike the attributes, their properties read and write the referenced
            /// object through the field's Value.
            /// </summary>
            public const string pPatientRrpRegistration = "PatientRrpRegistration";
            public const string pSmo = "Smo";
        #endregion Константы имен указателей

        #region Константы имен коллекций
        #endregion Константы имен коллекций

        #region Константы имен лексем
            /// Страховой полис ОМС в РРП г. Севастополь                                   
            public static readonly StepString siaPatientRrpPolicyID = new StepString("PatientRrpPolicyID");
            /// Серия полиса ОМС                                                            
            public static readonly StepString siaPolicySeries = new StepString("PolicySeries");
            /// Номер полиса ОМС                                                            
            public static readonly StepString siaPolicyNumber = new StepString("PolicyNumber");
            /// Единый номер полиса (ЕНП)                                                   
            public static readonly StepString siaENP = new StepString("ENP");
            /// Дата начала действия                                                        
            public static readonly StepString siaPolicyBegin = new StepString("PolicyBegin");
            /// Дата окончания действия                                                     
            public static readonly StepString siaPolicyEnd = new StepString("PolicyEnd");
            /// Тип данных                                                                  
            public static readonly StepString sichPolicyType = new StepString("PolicyType");
            /// Пациент в РРП г. Севастополь                                                
            public static readonly StepString sipPatientRrpRegistration = new StepString("PatientRrpRegistration");
            /// СМО                                                                         
            public static readonly StepString sipSmo = new StepString("Smo");
        #endregion Константы имен лексем

        #region Конструкторы
            /// <summary>
            /// Binds the object to the entity name "AKUZ.PATIENT_RRP_POLICY", the same text as
            /// _Entity.
            /// </summary>
            public PATIENT_RRP_POLICY() : base("AKUZ.PATIENT_RRP_POLICY"){}
            /// <summary>
            /// Lets KernelGetObject() create a new instance under this object's DataName instead of
            /// the fixed entity name.
            /// </summary>
            protected PATIENT_RRP_POLICY(string DataName) : base(DataName){}
            protected PATIENT_RRP_POLICY(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue){}
            protected PATIENT_RRP_POLICY(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context){}
        #endregion Конструкторы

        #region Методы
            /// <summary>
            /// Factory the base class calls with a description, apartment and primary key.
            /// Returning this type keeps loaded objects castable to PATIENT_RRP_POLICY in
            /// GetInstance and in the pointer getters of other classes.
            /// </summary>
            protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue){
                return new PATIENT_RRP_POLICY(od, apartment, pkValue);
            }

            protected override BaseObject KernelGetObject(){
                return new PATIENT_RRP_POLICY(this.DataName);   
            }
        #endregion Методы

        #region Информация о полях
        #endregion Информация о полях

        #region Атрибуты данного объекта

            /// <summary>Страховой полис ОМС в РРП г. Севастополь</summary>
            public GuidField PatientRrpPolicyID {
                get { return (GuidField)Fields[aPatientRrpPolicyID]; }
            }
            /// <summary>Серия полиса ОМС</summary>
            public StringField PolicySeries {
                get { return (StringField)Fields[aPolicySeries]; }
            }
            /// <summary>Номер полиса ОМС</summary>
            public StringField PolicyNumber {
                get { return (StringField)Fields[aPolicyNumber]; }
            }
            /// <summary>Единый номер полиса (ЕНП)</summary>
            public StringField ENP {
                get { return (StringField)Fields[aENP]; }
            }
            /// <summary>Дата начала действия</summary>
            public DateTimeField PolicyBegin {
                get { return (DateTimeField)Fields[aPolicyBegin]; }
            }
            /// <summary>Дата окончания действия</summary>
            public DateTimeField PolicyEnd {
                get { return (DateTimeField)Fields[aPolicyEnd]; }
            }
            /// <summary>Тип данных</summary>
            public ChoiceField PolicyType{
                get{ return (ChoiceField)Fields[chPolicyType]; }
            }

            /// <summary>Пациент в РРП г. Севастополь</summary>
            public PATIENT_RRP_REGISTRATION PatientRrpRegistration {
                // Reads the pointed-to object from the field's Value. A null Value comes back as
                // null, and an object of any other type throws InvalidCastException. The setter
                // writes straight into Value.
                get {return (PATIENT_RRP_REGISTRATION)Fields[pPatientRrpRegistration].Value; }
                set { Fields[pPatientRrpRegistration].Value = value;}
            }

            /// <summary>СМО</summary>
            public EHR.Entities.EHR_RUS_MDN366 Smo {
                get {return (EHR.Entities.EHR_RUS_MDN366)Fields[pSmo].Value; }
                set { Fields[pSmo].Value = value;}
            }
        #endregion Атрибуты данного объекта

        #region Описания полей AKUZ.PATIENT_RRP_POLICY

            /// <summary>Данные о страховом полисе в РРП г.Севастополь</summary>
            public const string ObjectDescription = "Данные о страховом полисе в РРП г.Севастополь";
            /// <summary>
            /// Entity name handed to the framework lookups in both GetInstance methods; it must
            /// equal the name passed by the public constructor.
            /// </summary>
            public const string _Entity = "AKUZ.PATIENT_RRP_POLICY";

            /// <summary>
            /// With no apartment, delegates to the inherited static GetInstance(string, bool);
            /// otherwise it asks the given apartment. The result is cast, so an object of another
            /// type throws InvalidCastException. GetInstance() with no arguments takes this
            /// overload with isNew true.
            /// </summary>
            public static PATIENT_RRP_POLICY GetInstance(bool isNew = true, Apartment apartment = null){
                if(apartment == null){
                    return ((PATIENT_RRP_POLICY)GetInstance(_Entity, isNew));
                }
                else{
                    return ((PATIENT_RRP_POLICY)apartment.GetInstance(_Entity, isNew));
                }
            }

            /// <summary>
            /// Loads by primary key. A call with a bool argument binds to the overload above, not
            /// this one. GetInstance(null) binds here, because null does not convert to bool.
            /// </summary>
            public static PATIENT_RRP_POLICY GetInstance(object primaryKey, Apartment apartment = null){
                if(apartment == null){
                    return ((PATIENT_RRP_POLICY)GetInstance(_Entity, primaryKey));
                }
                else{
                    return ((PATIENT_RRP_POLICY)apartment.GetInstance(_Entity, primaryKey));
                }
            }
        #endregion Описания полей AKUZ.PATIENT_RRP_POLICY
    }
}
