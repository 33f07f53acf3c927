/*
 * Defines the base request object for the patient register exchanges: a GuidField key, request
 * time, request and response JSON text, a RequestType choice and a pointer to a PATIENT.
 * PATIENT_RRP_REGISTRATION derives from it and supplies its own entity name through the protected
 * DataName constructor, so these properties read the same way on a registration. As in the other
 * entities, properties look fields up by name constants, KernelGetObject builds this type, and the
 * static GetInstance overloads route through the inherited lookup or a given Apartment.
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
    public class PATIENT_RRP_REQUEST : AKUZDataObject{

        #region Константы
            /// <summary>
            /// Codes 1 to 3 for the RequestType choice attribute, each named in its trailing
            /// comment after the step it stands for. Nothing here checks that RequestType holds one
            /// of them.
            /// </summary>
            public static class _RequestType {
              public const int _1 = 1; // Регистрация и идентификация пациента в РРП
              public const int _2 = 2; // Проверка статуса запроса регистрации и идентификации пациента в РРП (getStatusPerson)
              public const int _3 = 3; // Получение пациента в РРП по UID (getPersonResult)
            }
        #endregion Константы

        #region Константы имен атрибутов
            /// <summary>
            /// Keys into Fields used by the getters below. A registration reads these same keys, so
            /// renaming one affects both classes.
            /// </summary>
            public const string aPatientRrpRequestID = "PatientRrpRequestID";
            public const string aRequestTime = "RequestTime";
            /// <summary>
            /// ResponseJson and RequestJson are plain StringFields; this class neither builds nor
            /// parses the JSON they hold.
            /// </summary>
            public const string aResponseJson = "ResponseJson";
            public const string aRequestJson = "RequestJson";
            public const string chRequestType = "RequestType";
        #endregion Константы имен атрибутов

        #region Константы имен указателей
            public const string pPatient = "Patient";
        #endregion Константы имен указателей

        #region Константы имен коллекций
        #endregion Константы имен коллекций

        #region Константы имен лексем
            /// Запрос ид рег пациентов в РРП г. Севастополь                               
            public static readonly StepString siaPatientRrpRequestID = new StepString("PatientRrpRequestID");
            /// Время запроса                                                              
            public static readonly StepString siaRequestTime = new StepString("RequestTime");
            /// Ответ                                                                      
            public static readonly StepString siaResponseJson = new StepString("ResponseJson");
            /// Запрос                                                                     
            public static readonly StepString siaRequestJson = new StepString("RequestJson");
            /// Тип                                                                        
            public static readonly StepString sichRequestType = new StepString("RequestType");
            /// Пациент                                                                    
            public static readonly StepString sipPatient = new StepString("Patient");
        #endregion Константы имен лексем

        #region Конструкторы
            /// <summary>
            /// Used when creating a bare request. PATIENT_RRP_REGISTRATION goes through the
            /// DataName constructor instead.
            /// </summary>
            public PATIENT_RRP_REQUEST() : base("AKUZ.PATIENT_RRP_REQUEST"){}
            /// <summary>
            /// Entry point for subclasses: the DataName passed here becomes the object's entity
            /// name, which KernelGetObject() later reuses.
            /// </summary>
            protected PATIENT_RRP_REQUEST(string DataName) : base(DataName){}
            protected PATIENT_RRP_REQUEST(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue){}
            protected PATIENT_RRP_REQUEST(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context){}
        #endregion Конструкторы

        #region Методы
            /// <summary>
            /// A subclass must override this factory, as PATIENT_RRP_REGISTRATION does, or the
            /// objects it builds will be PATIENT_RRP_REQUEST instances.
            /// </summary>
            protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue){
                return new PATIENT_RRP_REQUEST(od, apartment, pkValue);
            }

            protected override BaseObject KernelGetObject(){
                return new PATIENT_RRP_REQUEST(this.DataName);   
            }
        #endregion Методы

        #region Информация о полях
        #endregion Информация о полях

        #region Атрибуты данного объекта

            /// <summary>Запрос ид рег пациентов в РРП г. Севастополь</summary>
            public GuidField PatientRrpRequestID {
                get { return (GuidField)Fields[aPatientRrpRequestID]; }
            }
            /// <summary>Время запроса</summary>
            public DateTimeField RequestTime {
                get { return (DateTimeField)Fields[aRequestTime]; }
            }
            /// <summary>Ответ</summary>
            public StringField ResponseJson {
                get { return (StringField)Fields[aResponseJson]; }
            }
            /// <summary>Запрос</summary>
            public StringField RequestJson {
                get { return (StringField)Fields[aRequestJson]; }
            }
            /// <summary>Тип</summary>
            public ChoiceField RequestType{
                get{ return (ChoiceField)Fields[chRequestType]; }
            }

            /// <summary>Пациент</summary>
            public PATIENT Patient {
                // Casts Fields[pPatient].Value to PATIENT. A null Value returns null, and any
                // other type throws InvalidCastException.
                get {return (PATIENT)Fields[pPatient].Value; }
                set { Fields[pPatient].Value = value;}
            }
        #endregion Атрибуты данного объекта

        #region Описания полей AKUZ.PATIENT_RRP_REQUEST

            /// <summary>Запрос регистрации и идентификации пациента в РРП г. Севастополь</summary>
            public const string ObjectDescription = "Запрос регистрации и идентификации пациента в РРП г. Севастополь";
            /// <summary>
            /// Hidden in PATIENT_RRP_REGISTRATION by a constant of the same name, so each class's
            /// GetInstance looks up its own entity.
            /// </summary>
            public const string _Entity = "AKUZ.PATIENT_RRP_REQUEST";

            /// <summary>
            /// With no apartment, calls the inherited static GetInstance(string, bool); otherwise
            /// it calls apartment.GetInstance. The cast throws InvalidCastException unless the
            /// result is a PATIENT_RRP_REQUEST or a subclass of it.
            /// </summary>
            public static PATIENT_RRP_REQUEST GetInstance(bool isNew = true, Apartment apartment = null){
                if(apartment == null){
                    return ((PATIENT_RRP_REQUEST)GetInstance(_Entity, isNew));
                }
                else{
                    return ((PATIENT_RRP_REQUEST)apartment.GetInstance(_Entity, isNew));
                }
            }

            /// <summary>
            /// Looks up by primary key. A null key binds here, since null does not convert to bool,
            /// while a bool argument picks the overload above.
            /// </summary>
            public static PATIENT_RRP_REQUEST GetInstance(object primaryKey, Apartment apartment = null){
                if(apartment == null){
                    return ((PATIENT_RRP_REQUEST)GetInstance(_Entity, primaryKey));
                }
                else{
                    return ((PATIENT_RRP_REQUEST)apartment.GetInstance(_Entity, primaryKey));
                }
            }
        #endregion Описания полей AKUZ.PATIENT_RRP_REQUEST
    }
}
