namespace AKUZ.Entities
{
#region Using directives

using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Entities;
using PHARM.Entities;
using EHR.Entities;

#endregion

/// <summary>
/// Уведомление пациентов при закрытии случая
/// </summary>
[Serializable]
public class DOCTOR_VISIT_NOTIFY2 : AKUZDataObject
    {
    #region Constants

    /// <summary>
    /// These key strings equal those of DOCTOR_VISIT_NOTIFY but are separate constants, so changing
    /// one class's constant leaves the other untouched. There is no VisitDate or VisitID here; the
    /// case is referenced through MedicalRecordID.
    /// </summary>
    public const string aDoctorVisitNotifyID = "DoctorVisitNotifyID";
    public const string aPatientID = "PatientID";
    public const string aSpecName = "SpecName";
    public const string aDoctorFIO = "DoctorFIO";
    public const string aPostID = "PostID";
    public const string aLpuCode = "LpuCode";
    public const string aBranchCode = "BranchCode";
    public const string aCreationDT = "CreationDT";
    public const string aIsMovementResult = "IsMovementResult";
    public const string aMedicalRecordID = "MedicalRecordID";
    public const string ObjectDescription = "Уведомление пациентов при закрытии случая";
    /// <summary>
    /// Keep this equal to the literal in the default constructor. GetInstance resolves the entity
    /// by this value, and a mismatch creates new and fetched objects under different names.
    /// </summary>
    public const string _Entity = "AKUZ.DOCTOR_VISIT_NOTIFY2";
    #endregion

    #region Constructors

    /// <summary>
    /// Default constructor
    /// </summary>
    public DOCTOR_VISIT_NOTIFY2(): base("AKUZ.DOCTOR_VISIT_NOTIFY2")
		{}

    /// <summary>
    /// Protected constructor
    /// </summary>
    protected DOCTOR_VISIT_NOTIFY2(string DataName): base(DataName)
		{}

    /// <summary>
    /// For GetInstance
    /// </summary>
    protected DOCTOR_VISIT_NOTIFY2(IObjectDescription od, Apartment apartment, object pkValue): 
        base(od, apartment, pkValue) 
        {}
    /// <summary>
    /// For serialization
    /// </summary>
    protected DOCTOR_VISIT_NOTIFY2(SerializationInfo info, StreamingContext context): base (info, context)
		{}

    #endregion

    #region For GetInstance

    /// <summary>
    /// Returns a object with arguments
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
        // This returns the concrete type so the casts to DOCTOR_VISIT_NOTIFY2 in GetInstance
        // succeed. Any other BaseObject makes them throw InvalidCastException.
        return new DOCTOR_VISIT_NOTIFY2(od, apartment, pkValue);
        }

    /// <summary>
    /// Returns a object
    /// </summary>
    protected override BaseObject KernelGetObject()
        {
        // This keeps the current DataName, not the default entity literal.
        return new DOCTOR_VISIT_NOTIFY2(DataName);
        }

    #endregion

    #region Properties

    /// <summary>
    /// Идентификатор
    /// </summary>
    public GuidField DoctorVisitNotifyID 
        { 
        get 
            {
            return (GuidField)Fields[aDoctorVisitNotifyID];
            }
        }
    /// <summary>
    /// Пациент
    /// </summary>
    public GuidField PatientID 
        { 
        get 
            {
            return (GuidField)Fields[aPatientID];
            }
        }
    /// <summary>
    /// Название специальности
    /// </summary>
    public StringField SpecName 
        { 
        get 
            {
            return (StringField)Fields[aSpecName];
            }
        }
    /// <summary>
    /// ФИО Врача
    /// </summary>
    public StringField DoctorFIO 
        { 
        get 
            {
            return (StringField)Fields[aDoctorFIO];
            }
        }
    /// <summary>
    /// Должность
    /// </summary>
    public GuidField PostID 
        { 
        get 
            {
            return (GuidField)Fields[aPostID];
            }
        }
    /// <summary>
    /// Код МО для взаимодействия с РРО
    /// </summary>
    public StringField LpuCode 
        { 
        get 
            {
            return (StringField)Fields[aLpuCode];
            }
        }
    /// <summary>
    /// Код подразделения
    /// </summary>
    public StringField BranchCode 
        { 
        get 
            {
            return (StringField)Fields[aBranchCode];
            }
        }
    /// <summary>
    /// Дата/время регистрации
    /// </summary>
    public DateTimeField CreationDT 
        { 
        get 
            {
            return (DateTimeField)Fields[aCreationDT];
            }
        }
    /// <summary>
    /// Данные о движении
    /// </summary>
    public BoolField IsMovementResult 
        { 
        get 
            {
            // The explicit cast throws InvalidCastException if the field under this key is not a
            // BoolField. The field object is returned, so its value is read or set through it.
            return (BoolField)Fields[aIsMovementResult];
            }
        }
    /// <summary>
    /// Случай
    /// </summary>
    public GuidField MedicalRecordID 
        { 
        get 
            {
            // MedicalRecordID and PatientID are independent GuidFields. Nothing in this class
            // checks that the case belongs to the patient.
            return (GuidField)Fields[aMedicalRecordID];
            }
        }

    #endregion

    #region Methods

    /// <summary>
    /// Get instance of DOCTOR_VISIT_NOTIFY2 object by default constructor
    /// </summary>
    public static DOCTOR_VISIT_NOTIFY2 GetInstance(bool isNew = true, Apartment apartment = null)
        {
        // Without an apartment the static lookup is used; pass one to obtain the object within
        // that Apartment. No arguments means isNew = true.
        return (DOCTOR_VISIT_NOTIFY2)(apartment == null
            ? GetInstance(_Entity, isNew)
            : apartment.GetInstance(_Entity, isNew));
        }
    /// <summary>
    /// Get instance of DOCTOR_VISIT_NOTIFY2 object by primary key
    /// </summary>
    public static DOCTOR_VISIT_NOTIFY2 GetInstance(object primaryKey, Apartment apartment = null)
        {
        // This accepts any object as a key. A plain bool argument binds to the isNew overload
        // instead, so a key must not be passed as a bool typed as bool.
        return (DOCTOR_VISIT_NOTIFY2)(apartment == null
            ? GetInstance(_Entity, primaryKey)
            : apartment.GetInstance(_Entity, primaryKey));
        }
    #endregion

    #region Private members
    /// <summary>
    /// Идентификатор
    /// </summary>
    public static readonly StepString siaDoctorVisitNotifyID = new StepString(aDoctorVisitNotifyID);
    /// <summary>
    /// Пациент
    /// </summary>
    public static readonly StepString siaPatientID = new StepString(aPatientID);
    /// <summary>
    /// Название специальности
    /// </summary>
    public static readonly StepString siaSpecName = new StepString(aSpecName);
    /// <summary>
    /// ФИО Врача
    /// </summary>
    public static readonly StepString siaDoctorFIO = new StepString(aDoctorFIO);
    /// <summary>
    /// Должность
    /// </summary>
    public static readonly StepString siaPostID = new StepString(aPostID);
    /// <summary>
    /// Код МО для взаимодействия с РРО
    /// </summary>
    public static readonly StepString siaLpuCode = new StepString(aLpuCode);
    /// <summary>
    /// Код подразделения
    /// </summary>
    public static readonly StepString siaBranchCode = new StepString(aBranchCode);
    /// <summary>
    /// Дата/время регистрации
    /// </summary>
    public static readonly StepString siaCreationDT = new StepString(aCreationDT);
    /// <summary>
    /// Данные о движении
    /// </summary>
    public static readonly StepString siaIsMovementResult = new StepString(aIsMovementResult);
    /// <summary>
    /// Случай
    /// </summary>
    public static readonly StepString siaMedicalRecordID = new StepString(aMedicalRecordID);
    #endregion
    }

}
