/*
 * Describes one health-observation record as a set of datamart columns, each named and ordered by
 * a DatamartColumn attribute on a property. Schema, entity name and identity all come from one
 * static descriptor taken from DatamartTools.GIRVU.ObjectInfoes, so every instance reports the
 * same metadata. When the base class asks for an identity, CreateObjectId checks that the string
 * key values are present and wraps all seven key values in a HealthObservationObjectId.
 */
using System;

namespace AKUZ.Server.Services.Datamart.Services.GIRVU;

[DatamartObject(Name = "health_observation")]
public class HealthObservation : BaseDatamartObject {
        
    /// <summary>
    /// LastName is one of the seven PrimaryKey columns; the others are FirstName, BirthDate,
    /// Series, Number, CodeMkb and DateDiagnosis, and CreateObjectId passes them to the identity in
    /// exactly that sequence.
    /// </summary>
    [DatamartColumn(Name = "lastname", Order = 1, PrimaryKey = true, Required = true)]
    public string LastName { get; set; }

    [DatamartColumn(Name = "firstname", Order = 2, PrimaryKey = true, Required = true)]
    public string FirstName { get; set; }

    [DatamartColumn(Name = "middlename", Order = 3, PrimaryKey = false, Required = false)]
    public string MiddleName { get; set; }

    /// <summary>
    /// Gender is a non-nullable int, so an object whose Gender was never assigned still holds 0
    /// rather than null.
    /// </summary>
    [DatamartColumn(Name = "gender", Order = 4, PrimaryKey = false, Required = true)]
    public int Gender { get; set; }

    /// <summary>
    /// BirthDate is a value type that is part of the key; if it is never set it holds
    /// DateTime.MinValue (0001-01-01), and that value goes into the identity unchecked.
    /// </summary>
    [DatamartColumn(Name = "birthdate", Order = 5, PrimaryKey = true, Required = true)]
    public DateTime BirthDate { get; set; }

    [DatamartColumn(Name = "series", Order = 6, PrimaryKey = true, Required = true)]
    public string Series { get; set; }

    [DatamartColumn(Name = "number", Order = 7, PrimaryKey = true, Required = true)]
    public string Number { get; set; }

    [DatamartColumn(Name = "dateissue", Order = 8, PrimaryKey = false, Required = false)]
    public DateTime? DateIssue { get; set; }

    [DatamartColumn(Name = "snils", Order = 9, PrimaryKey = false, Required = false)]
    public string Snils { get; set; }

    [DatamartColumn(Name = "ern_id", Order = 10, PrimaryKey = false, Required = false)]
    public string ErnId { get; set; }

    [DatamartColumn(Name = "oms_number", Order = 11, PrimaryKey = false, Required = false)]
    public string OmsNumber { get; set; }

    [DatamartColumn(Name = "disease_name", Order = 12, PrimaryKey = false, Required = false)]
    public string DiseaseName { get; set; }

    [DatamartColumn(Name = "code_mkb", Order = 13, PrimaryKey = true, Required = true)]
    public string CodeMkb { get; set; }
    
    /// <summary>
    /// DateDiagnosis is also a non-nullable key member, so CreateObjectId has no null check for it;
    /// an unset value reaches the identity as DateTime.MinValue.
    /// </summary>
    [DatamartColumn(Name = "DateDiagnosis", Order = 13, PrimaryKey = true, Required = true)]
    public DateTime DateDiagnosis { get; set; }

    /// <summary>
    /// The initializer sets "1" on construction, the same value as the attribute's DefaultValue, so
    /// a new object carries it even if the caller never assigns TagMkb.
    /// </summary>
    [DatamartColumn(Name = "tag_mkb", Order = 17, PrimaryKey = false, Required = false, DefaultValue = "1")]
    public string TagMkb { get; set; } = "1";

    [DatamartColumn(Name = "lastname_medic", Order = 14, PrimaryKey = false, Required = true)]
    public string LastNameMedic { get; set; }

    [DatamartColumn(Name = "firstname_medic", Order = 15, PrimaryKey = false, Required = true)]
    public string FirstNameMedic { get; set; }

    [DatamartColumn(Name = "middlename_medic", Order = 16, PrimaryKey = false, Required = false)]
    public string MiddleNameMedic { get; set; }

    [DatamartColumn(Name = "service_info_quality", Order = 18, PrimaryKey = false, Required = false)]
    public string ServiceInfoQuality { get; set; }

    [DatamartColumn(Name = "service_status_quality", Order = 19, PrimaryKey = false, Required = false)]
    public string ServiceStatusQuality { get; set; }

    [DatamartColumn(Name = "service_timestamp_quality", Order = 20, PrimaryKey = false, Required = false)]
    public string ServiceTimeStampQuality { get; set; }

    /// <summary>
    /// The normalized values and their hashes below are only storage; nothing in this class
    /// computes them, so they stay null until a caller sets them.
    /// </summary>
    [DatamartColumn(Name = "lastname_norm", Order = 21, PrimaryKey = false, Required = false)]
    public string LastNameNorm { get; set; }

    [DatamartColumn(Name = "firstname_norm", Order = 22, PrimaryKey = false, Required = false)]
    public string FirstNameNorm { get; set; }

    [DatamartColumn(Name = "middlename_norm", Order = 23, PrimaryKey = false, Required = false)]
    public string MiddleNameNorm { get; set; }

    [DatamartColumn(Name = "birthdate_norm", Order = 24, PrimaryKey = false, Required = false)]
    public DateTime? BirthDateNorm { get; set; }

    [DatamartColumn(Name = "series_norm", Order = 25, PrimaryKey = false, Required = false)]
    public string SeriesNorm { get; set; }

    [DatamartColumn(Name = "number_norm", Order = 26, PrimaryKey = false, Required = false)]
    public string NumberNorm { get; set; }

    [DatamartColumn(Name = "snils_norm", Order = 27, PrimaryKey = false, Required = false)]
    public string SnilsNorm { get; set; }

    [DatamartColumn(Name = "lastname_norm_hash", Order = 28, PrimaryKey = false, Required = false)]
    public string LastNameNormHash { get; set; }

    [DatamartColumn(Name = "firstname_norm_hash", Order = 29, PrimaryKey = false, Required = false)]
    public string FirstNameNormHash { get; set; }

    [DatamartColumn(Name = "middlename_norm_hash", Order = 30, PrimaryKey = false, Required = false)]
    public string MiddleNameNormHash { get; set; }

    [DatamartColumn(Name = "birthdate_norm_hash", Order = 31, PrimaryKey = false, Required = false)] 
    public string BirthDateNormHash { get; set; }

    [DatamartColumn(Name = "series_norm_hash", Order = 32, PrimaryKey = false, Required = false)] 
    public string SeriesNormHash { get; set; }

    [DatamartColumn(Name = "number_norm_hash", Order = 33, PrimaryKey = false, Required = false)]
    public string NumberNormHash { get; set; }

    [DatamartColumn(Name = "snils_norm_hash", Order = 34, PrimaryKey = false, Required = false)]
    public string SnilsNormHash { get; set; }

    [DatamartColumn(Name = "fio_norm_hash", Order = 35, PrimaryKey = false, Required = false)]
    public string FioNormHash { get; set; }

    /// <summary>
    /// Read once when the class is first used and shared by all instances; the three getters and
    /// the HealthObservationObjectId constructor all read it, which keeps schema, entity name and
    /// identity tied to the same descriptor.
    /// </summary>
    public static readonly DatamartObjectInfo DATAMART_OBJECT_INFO = DatamartTools.GIRVU.ObjectInfoes.HealthObservation;
    public override DatamartObjectInfo GetDatamartObjectInfo() => DATAMART_OBJECT_INFO;

    public override Avro.AvroObjectServices.Schemas.Abstract.TypeSchema GetAvroSchema() => DATAMART_OBJECT_INFO.AvroSchema;

    public override string GetEntityName() => DATAMART_OBJECT_INFO.EntityName;

    /// <summary>
    /// Only the reference-type key members can be null, so only those five are checked; for
    /// example, a null Series throws NullReferenceException with the message "Series". The argument
    /// order must match the HealthObservationObjectId constructor parameters, because each value is
    /// matched by position rather than by name.
    /// </summary>
    protected override IDatamartObjectId CreateObjectId() { 
        if (LastName == null) throw new NullReferenceException(nameof(LastName));
        if (FirstName == null) throw new NullReferenceException(nameof(FirstName));
        if (Series == null) throw new NullReferenceException(nameof(Series));
        if (Number == null) throw new NullReferenceException(nameof(Number));
        if (CodeMkb == null) throw new NullReferenceException(nameof(CodeMkb));
        return new HealthObservationObjectId(LastName, FirstName, BirthDate, Series, Number, CodeMkb, DateDiagnosis);
    }

    /// <summary>
    /// sys_op is a plain auto-property: it returns whatever was last assigned, and 0 if nothing
    /// was.
    /// </summary>
    public override int sys_op { get; set; }

}

/// <summary>
/// HealthObservationObjectId pairs the shared HealthObservation descriptor with the seven key
/// values and hands them to the base unchanged and in the order received.
/// </summary>
public class HealthObservationObjectId : BaseDatamartObjectId {

    public HealthObservationObjectId(string lastName, string firstName, DateTime birthDate, string series, string number, string codeMkb, DateTime dateDiagnosis) 
        : base(HealthObservation.DATAMART_OBJECT_INFO, lastName, firstName, birthDate, series, number, codeMkb, dateDiagnosis) { }

}
