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
/// Уведомление о посещении
/// </summary>
[Serializable]
public class DOCTOR_VISIT_NOTIFY : AKUZDataObject
    {
    #region Constants

    /// <summary>
    /// Each constant is both the key its property passes to Fields and the name its StepString is
    /// built from, so renaming one changes both lookups together.
    /// </summary>
    public const string aDoctorVisitNotifyID = "DoctorVisitNotifyID";
    public const string aVisitDate = "VisitDate";
    public const string aPatientID = "PatientID";
    public const string aSpecName = "SpecName";
    public const string aDoctorFIO = "DoctorFIO";
    public const string aPostID = "PostID";
    public const string aLpuCode = "LpuCode";
    public const string aBranchCode = "BranchCode";
    public const string aVisitID = "VisitID";
    public const string aCreationDT = "CreationDT";
    public const string ObjectDescription = "Уведомление о посещении";
    /// <summary>
    /// GetInstance resolves the entity by this string, and the default constructor repeats the same
    /// literal. If the two differ, objects made with new and objects from GetInstance are created
    /// under different entity names.
    /// </summary>
    public const string _Entity = "AKUZ.DOCTOR_VISIT_NOTIFY";
    #endregion

    #region Constructors

    /// <summary>
    /// Default constructor
    /// </summary>
    public DOCTOR_VISIT_NOTIFY(): base("AKUZ.DOCTOR_VISIT_NOTIFY")
		{}

    /// <summary>
    /// Protected constructor
    /// </summary>
    protected DOCTOR_VISIT_NOTIFY(string DataName): base(DataName)
		{}

    /// <summary>
    /// For GetInstance
    /// </summary>
    protected DOCTOR_VISIT_NOTIFY(IObjectDescription od, Apartment apartment, object pkValue): 
        base(od, apartment, pkValue) 
        {}
    /// <summary>
    /// For serialization
    /// </summary>
    protected DOCTOR_VISIT_NOTIFY(SerializationInfo info, StreamingContext context): base (info, context)
		{}

    #endregion

    #region For GetInstance

    /// <summary>
    /// Returns a object with arguments
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
        // This has to return this concrete type, because the casts in GetInstance throw
        // InvalidCastException on any other BaseObject.
        return new DOCTOR_VISIT_NOTIFY(od, apartment, pkValue);
        }

    /// <summary>
    /// Returns a object
    /// </summary>
    protected override BaseObject KernelGetObject()
        {
        // This passes on the current DataName rather than the default literal, so an object made
        // this way keeps the data name this instance was created with.
        return new DOCTOR_VISIT_NOTIFY(DataName);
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
            // The field object is returned, not its value, so callers read and write through it.
            // The explicit cast throws InvalidCastException if the field stored under this key is
            // not a GuidField.
            return (GuidField)Fields[aDoctorVisitNotifyID];
            }
        }
    /// <summary>
    /// Дата посещения
    /// </summary>
    public DateTimeField VisitDate 
        { 
        get 
            {
            return (DateTimeField)Fields[aVisitDate];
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
    /// Посещение пациента
    /// </summary>
    public GuidField VisitID 
        { 
        get 
            {
            return (GuidField)Fields[aVisitID];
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

    #endregion

    #region Methods

    /// <summary>
    /// Get instance of DOCTOR_VISIT_NOTIFY object by default constructor
    /// </summary>
    public static DOCTOR_VISIT_NOTIFY GetInstance(bool isNew = true, Apartment apartment = null)
        {
        // A null apartment falls back to the static lookup; otherwise the object comes from the
        // given Apartment. GetInstance() with no arguments means isNew = true.
        return (DOCTOR_VISIT_NOTIFY)(apartment == null
            ? GetInstance(_Entity, isNew)
            : apartment.GetInstance(_Entity, isNew));
        }
    /// <summary>
    /// Get instance of DOCTOR_VISIT_NOTIFY object by primary key
    /// </summary>
    public static DOCTOR_VISIT_NOTIFY GetInstance(object primaryKey, Apartment apartment = null)
        {
        // Overload choice follows the static type. GetInstance(false) binds to the isNew overload,
        // while a bool typed as object binds here and is treated as a primary key.
        return (DOCTOR_VISIT_NOTIFY)(apartment == null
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
    /// Дата посещения
    /// </summary>
    public static readonly StepString siaVisitDate = new StepString(aVisitDate);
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
    /// Посещение пациента
    /// </summary>
    public static readonly StepString siaVisitID = new StepString(aVisitID);
    /// <summary>
    /// Дата/время регистрации
    /// </summary>
    public static readonly StepString siaCreationDT = new StepString(aCreationDT);
    #endregion
    }

}
