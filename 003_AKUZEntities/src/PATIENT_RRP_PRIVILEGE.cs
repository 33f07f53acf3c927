/*
 * Defines the data object for one privilege entry: its own GuidField key, start and expiration
 * dates, a pointer to a PATIENT_RRP_REGISTRATION and a pointer to a BENEFITS category. It follows
 * the same pattern as PATIENT_RRP_POLICY. Property getters look fields up by name constants,
 * KernelGetObject overrides build this concrete type, and the static GetInstance overloads go
 * through either the inherited lookup or a given Apartment. The class adds no validation or
 * required attributes of its own.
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
    public class PATIENT_RRP_PRIVILEGE : AKUZDataObject{

        #region Константы имен атрибутов
            /// <summary>
            /// Keys into Fields for the three scalar attributes. They must match the names in the
            /// object description and the matching StepString lexemes below.
            /// </summary>
            public const string aPatientRrpPrivilegeID = "PatientRrpPrivilegeID";
            public const string aStartDate = "StartDate";
            public const string aExpirationDate = "ExpirationDate";
        #endregion Константы имен атрибутов

        #region Константы имен указателей
            /// <summary>
            /// Pointer names whose properties read and write whole objects through
            /// Fields[...].Value.
            /// </summary>
            public const string pPatientRrpRegistration = "PatientRrpRegistration";
            public const string pBenefits = "Benefits";
        #endregion Константы имен указателей

        #region Константы имен коллекций
        #endregion Константы имен коллекций

        #region Константы имен лексем
            /// Льгота пациента в РРП г. Севастополь                                       
            public static readonly StepString siaPatientRrpPrivilegeID = new StepString("PatientRrpPrivilegeID");
            /// Дата начала предоставления льготы                                           
            public static readonly StepString siaStartDate = new StepString("StartDate");
            /// Дата прекращения предоставления льготы                                      
            public static readonly StepString siaExpirationDate = new StepString("ExpirationDate");
            /// Пациент в Регионарь                                                         
            public static readonly StepString sipPatientRrpRegistration = new StepString("PatientRrpRegistration");
            /// Категория                                                                   
            public static readonly StepString sipBenefits = new StepString("Benefits");
        #endregion Константы имен лексем

        #region Конструкторы
            /// <summary>
            /// Binds the object to "AKUZ.PATIENT_RRP_PRIVILEGE", the same text as _Entity.
            /// </summary>
            public PATIENT_RRP_PRIVILEGE() : base("AKUZ.PATIENT_RRP_PRIVILEGE"){}
            protected PATIENT_RRP_PRIVILEGE(string DataName) : base(DataName){}
            protected PATIENT_RRP_PRIVILEGE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue){}
            protected PATIENT_RRP_PRIVILEGE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context){}
        #endregion Конструкторы

        #region Методы
            /// <summary>
            /// Returning PATIENT_RRP_PRIVILEGE here lets the static GetInstance methods cast the
            /// framework's result without an InvalidCastException.
            /// </summary>
            protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue){
                return new PATIENT_RRP_PRIVILEGE(od, apartment, pkValue);
            }

            /// <summary>
            /// Builds a new instance under this object's DataName through the protected string
            /// constructor, so a name given by a subclass is carried over.
            /// </summary>
            protected override BaseObject KernelGetObject(){
                return new PATIENT_RRP_PRIVILEGE(this.DataName);   
            }
        #endregion Методы

        #region Информация о полях
        #endregion Информация о полях

        #region Атрибуты данного объекта

            /// <summary>Льгота пациента в РРП г. Севастополь</summary>
            public GuidField PatientRrpPrivilegeID {
                get { return (GuidField)Fields[aPatientRrpPrivilegeID]; }
            }
            /// <summary>Дата начала предоставления льготы</summary>
            public DateTimeField StartDate {
                get { return (DateTimeField)Fields[aStartDate]; }
            }
            /// <summary>Дата прекращения предоставления льготы</summary>
            public DateTimeField ExpirationDate {
                get { return (DateTimeField)Fields[aExpirationDate]; }
            }

            /// <summary>Пациент в Регионарь</summary>
            public PATIENT_RRP_REGISTRATION PatientRrpRegistration {
                // Casts Fields[pPatientRrpRegistration].Value to the registration type. A null
                // Value returns null, and any other type throws InvalidCastException.
                get {return (PATIENT_RRP_REGISTRATION)Fields[pPatientRrpRegistration].Value; }
                set { Fields[pPatientRrpRegistration].Value = value;}
            }

            /// <summary>Категория</summary>
            public BENEFITS Benefits {
                // Same cast pattern for BENEFITS: null stays null, and a mismatched object throws.
                get {return (BENEFITS)Fields[pBenefits].Value; }
                set { Fields[pBenefits].Value = value;}
            }
        #endregion Атрибуты данного объекта

        #region Описания полей AKUZ.PATIENT_RRP_PRIVILEGE

            /// <summary>Данные о льготах пациента в РРП г.Севастополь</summary>
            public const string ObjectDescription = "Данные о льготах пациента в РРП г.Севастополь";
            public const string _Entity = "AKUZ.PATIENT_RRP_PRIVILEGE";

            /// <summary>
            /// Uses the inherited static lookup when apartment is null, and the apartment's lookup
            /// otherwise. isNew defaults to true, so GetInstance() asks for a new object.
            /// </summary>
            public static PATIENT_RRP_PRIVILEGE GetInstance(bool isNew = true, Apartment apartment = null){
                if(apartment == null){
                    return ((PATIENT_RRP_PRIVILEGE)GetInstance(_Entity, isNew));
                }
                else{
                    return ((PATIENT_RRP_PRIVILEGE)apartment.GetInstance(_Entity, isNew));
                }
            }

            /// <summary>
            /// Fetches by primaryKey. GetInstance(null) lands here because null cannot convert to
            /// bool, while a bool literal picks the overload above.
            /// </summary>
            public static PATIENT_RRP_PRIVILEGE GetInstance(object primaryKey, Apartment apartment = null){
                if(apartment == null){
                    return ((PATIENT_RRP_PRIVILEGE)GetInstance(_Entity, primaryKey));
                }
                else{
                    return ((PATIENT_RRP_PRIVILEGE)apartment.GetInstance(_Entity, primaryKey));
                }
            }
        #endregion Описания полей AKUZ.PATIENT_RRP_PRIVILEGE
    }
}
