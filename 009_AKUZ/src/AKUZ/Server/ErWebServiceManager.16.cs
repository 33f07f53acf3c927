/*
 * Declares the data types nested in the partial ErWebServiceManager class: enums that pick a
 * service, scenario or exchange, and classes with public fields that carry appointment,
 * registration, applicant, patient and sick-call data. These types hold no logic. The enums supply
 * numeric codes, and the classes are plain field holders whose unset members keep their default
 * values (null, 0, false or DateTime.MinValue).
 */
using System;

namespace AKUZ.Server
{
    internal partial class ErWebServiceManager : VCLib.Common.HolderBase
    {
        /// <summary>
        /// Each member has an explicit value, so casting gives 100, 200 or 300 rather than 0, 1 or
        /// 2, and reordering the members does not change those numbers.
        /// </summary>
        public enum USDataService
        {
            UpdateAppointmentStatus = 100,
            UpdateSickCallStatus = 200,
            UpdateBookingDetails = 300
        }
        public class USData
        {
            /// <summary>
            /// A new USData selects UpdateAppointmentStatus unless the caller assigns another
            /// service.
            /// </summary>
            public USDataService Service = USDataService.UpdateAppointmentStatus;

            public string Status; //Статус записи

            public string PatientID; //Идентификатор пациента [атрибут uid]
            public string BookID; //Идентификатор записи
            public string BookingType; //Код типа записи
            /// <summary>
            /// BookingDateTime and VisitTime are non-nullable, so an unset value reads as
            /// DateTime.MinValue rather than null.
            /// </summary>
            public DateTime BookingDateTime; //Дата и время записи
            public DateTime VisitTime; //Дата и время приема

            /// <summary>
            /// Nullable, so "no value" (null) is kept apart from an ID of 0.
            /// </summary>
            public int? NetrikaLpuID;

            public string MO_Id; //Код подразделения
            public string MO_Name; //Название МО
            public string MO_OID; //OID МО
            public string Resource_Id; //Код врача
            public string Resource_Name; //Имя врача полностью
            public string ServiceSpec_Id; //Код услуги по номенклатуре
            public string ServiceSpec_Name; //Услуга по номенклатуре
            public string ServiceSpec_Code; //Код услуги по классификатору услуг

            /// <summary>
            /// EntryPlace and TimeLenght default to 0 when not assigned.
            /// </summary>
            public int EntryPlace;
            public int TimeLenght;

            public string Entity;

            public string EmployeeSnils;
            public string EmployeePositionCode; //Код должности 
            public string FedIdPosition; //Код должности из справочника федеральных должностей

            public string DocID;
            public string DocSnils;

            /// <summary>
            /// Unlike PatientData.Birth_Date, this birthday is nullable, so a missing date stays
            /// null instead of becoming DateTime.MinValue.
            /// </summary>
            public DateTime? PatientBirthday;
            public string PatientSurname;
            public string PatientName;
            public string PatientSecondName;
            public string SpesialityId;
            public string FerIdSpesiality;
            public string SpesialityName;
            public string Status3N; //Статус направления на госпитализацию
            public string PatientSnils;
            public string PatientSex;
            public string PatientIsVillager;
            public string PatientOMSNumber;
            public string PatientOMSSeries;
            public string Room_OID;
            public string Room_Number;
            public string Room_Name;
            public string Visit_Place;
            public string Slot_Num;
            public string SpecLast_Name;
            public string SpecFirst_Name;
            public string SpecMiddle_Name;
            public string SpecSNILS;
            public string SpecPost_Id;
            public string SpecSpecialty_Id;
            public string Service_Id;
            public string MO_Address;
            public string AppointmentType3N;
            /// <summary>
            /// Age defaults to 0 and Is_Villager to false, so an unset field cannot be told apart
            /// from a real 0 or false.
            /// </summary>
            public int Age;
            public bool Is_Villager;
            public string Sex;

            public string EndpointConfigName;

            public string MO_Dep_Name; //Код Филиала МО
            public string MO_Dep_OID; //OID филиала МО
        }
        /// <summary>
        /// The members have implicit values in declaration order, so _1 is 0 and _6 is 5;
        /// (int)ScenarioFer3N._3 gives 2, not 3.
        /// </summary>
        public enum ScenarioFer3N
        {
            _1,
            _2,
            _3,
            _4,
            _5,
            _6
        }
        /// <summary>
        /// All three lists are null until they are assigned.
        /// </summary>
        public class RegistrationsData
        {
            public PriteTra.Expression.LexemList LpuMains;
            public PriteTra.Expression.LexemList Branches;
            public PriteTra.Expression.LexemList States;
        }
        public class ApplicantData
        {
            public string LastName;
            public string FirstName;
            public string FatherName;
            public string SNILS;
            public string Email;
            public string Phone;
        }
        public class PatientData
        {
            public string PatientStr;
            public string OMS_Number;
            public string OMS_Series;
            public string SNILS;
            public string First_Name;
            public string Last_Name;
            public string Middle_Name;
            /// <summary>
            /// Birth_Date defaults to DateTime.MinValue if it is not set.
            /// </summary>
            public DateTime Birth_Date;
            public string Sex;
            public string Email;
            public string Phone;
            public string Reason;
            public int EntryPlace;
        }
        /// <summary>
        /// Combines an ApplicantData with entity objects and its own Reason field; every member is
        /// null until it is set.
        /// </summary>
        public class SickCallData
        {
            public ApplicantData Applicant;
            public AKUZ.Entities.PATIENT Patient;
            public AKUZ.Entities.STATE State;
            public AKUZ.Entities.POST Post;
            public AKUZ.Entities.PATIENT_ADDRESS Address;
            public string Reason;
        }
        /// <summary>
        /// Private, so it is visible only inside ErWebServiceManager; values run 0 to 5 in
        /// declaration order, from fer3 = 0 to fer3N_regp = 5.
        /// </summary>
        private enum Fe3Exchange
        {
            fer3,
            fer3_rpgu,
            fer3_regp,
            fer3N,
            fer3N_rpgu,
            fer3N_regp
        }
    }
}
