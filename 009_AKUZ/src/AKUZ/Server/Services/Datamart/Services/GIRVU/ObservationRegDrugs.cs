/*
 * Describes one drug-observation registration record as datamart columns, each named and ordered
 * by a DatamartColumn attribute on a property. Its metadata comes from a single static descriptor
 * shared by all instances. CreateObjectId builds the record's identity from seven key values after
 * checking that the string ones are present. The nested constant classes name the integer codes
 * used for gender and for the disp tag.
 */
using System;

namespace AKUZ.Server.Services.Datamart.Services.GIRVU;

[DatamartObject(Name = "observation_reg_drugs")]
public class ObservationRegDrugs : BaseDatamartObject {

    /// <summary>
    /// LastName is one of the seven PrimaryKey columns; the others are FirstName, BirthDate,
    /// Series, Number, DateRegistration and InfoDiseases, and CreateObjectId passes them to the
    /// identity in that sequence.
    /// </summary>
    [DatamartColumn(Name = "lastname", Order = 1, PrimaryKey = true, Required = true)]
    public string LastName { get; set; }

    [DatamartColumn(Name = "firstname", Order = 2, PrimaryKey = true, Required = true)]
    public string FirstName { get; set; }

    [DatamartColumn(Name = "middlename", Order = 3, PrimaryKey = false, Required = false)]
    public string MiddleName { get; set; }

    /// <summary>
    /// Gender uses the _Gender codes below; because it is a non-nullable int, an unassigned value
    /// is 0, which that table names Undefined.
    /// </summary>
    [DatamartColumn(Name = "gender", Order = 4, PrimaryKey = false, Required = true)]
    public int Gender { get; set; }

    /// <summary>
    /// BirthDate is a key member of value type; if it is never assigned it stays DateTime.MinValue
    /// and still goes into the identity.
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

    [DatamartColumn(Name = "disease_prof", Order = 12, PrimaryKey = false, Required = false)]
    public string DiseaseProf { get; set; }

    /// <summary>
    /// TagDisp is Required and starts as "2" from its initializer, the same as its DefaultValue, so
    /// the requirement is met without any assignment.
    /// </summary>
    [DatamartColumn(Name = "tag_disp", Order = 16, PrimaryKey = false, Required = true, DefaultValue = "2")]
    public string TagDisp { get; set; } = "2";

    [DatamartColumn(Name = "date_revision", Order = 13, PrimaryKey = false, Required = false)]
    public DateTime? DateRevision { get; set; }

    /// <summary>
    /// DateRegistration is a non-nullable key member, so CreateObjectId has no null check for it.
    /// </summary>
    [DatamartColumn(Name = "date_registration", Order = 14, PrimaryKey = true, Required = true)]
    public DateTime DateRegistration { get; set; }

    /// <summary>
    /// InfoDiseases is the only string key member beyond the person and document fields, so
    /// CreateObjectId checks it for null as well.
    /// </summary>
    [DatamartColumn(Name = "info_diseases", Order = 15, PrimaryKey = true, Required = true)]
    public string InfoDiseases { get; set; }
    
    [DatamartColumn(Name = "service_info_quality", Order = 17, PrimaryKey = false, Required = false)]
    public string ServiceInfoQuality { get; set; }

    [DatamartColumn(Name = "service_status_quality", Order = 18, PrimaryKey = false, Required = false)]
    public string ServiceStatusQuality { get; set; }

    [DatamartColumn(Name = "service_timespamp_quality", Order = 19, PrimaryKey = false, Required = false)]
    public DateTime? ServiceTimeStampQuality { get; set; }

    /// <summary>
    /// The normalized values and their hashes below are only storage; nothing here fills them, so
    /// they stay null unless a caller sets them.
    /// </summary>
    [DatamartColumn(Name = "lastname_norm", Order = 20, PrimaryKey = false, Required = false)]
    public string LastNameNorm { get; set; }

    [DatamartColumn(Name = "firstname_norm", Order = 21, PrimaryKey = false, Required = false)]
    public string FirstNameNorm { get; set; }

    [DatamartColumn(Name = "middlename_norm", Order = 22, PrimaryKey = false, Required = false)]
    public string MiddleNameNorm { get; set; }

    [DatamartColumn(Name = "birthdate_norm", Order = 23, PrimaryKey = false, Required = false)]
    public DateTime? BirthDateNorm { get; set; }

    [DatamartColumn(Name = "series_norm", Order = 24, PrimaryKey = false, Required = false)]
    public string SeriesNorm { get; set; }

    [DatamartColumn(Name = "number_norm", Order = 25, PrimaryKey = false, Required = false)]
    public string NumberNorm { get; set; }

    [DatamartColumn(Name = "snils_norm", Order = 26, PrimaryKey = false, Required = false)]
    public string SnilsNorm { get; set; }

    [DatamartColumn(Name = "lastname_norm_hash", Order = 27, PrimaryKey = false, Required = false)]
    public string LastNameNormHash { get; set; }

    [DatamartColumn(Name = "firstname_norm_hash", Order = 28, PrimaryKey = false, Required = false)]
    public string FirstNameNormHash { get; set; }

    [DatamartColumn(Name = "middlename_norm_hash", Order = 29, PrimaryKey = false, Required = false)]
    public string MiddleNameNormHash { get; set; }

    [DatamartColumn(Name = "birthdate_norm_hash", Order = 30, PrimaryKey = false, Required = false)] 
    public string BirthDateNormHash { get; set; }

    [DatamartColumn(Name = "series_norm_hash", Order = 31, PrimaryKey = false, Required = false)] 
    public string SeriesNormHash { get; set; }

    [DatamartColumn(Name = "number_norm_hash", Order = 32, PrimaryKey = false, Required = false)]
    public string NumberNormHash { get; set; }

    [DatamartColumn(Name = "snils_norm_hash", Order = 33, PrimaryKey = false, Required = false)]
    public string SnilsNormHash { get; set; }

    [DatamartColumn(Name = "fio_norm_hash", Order = 34, PrimaryKey = false, Required = false)]
    public string FioNormHash { get; set; }

    /// <summary>
    /// Read once when the class is first used and shared by every instance; the getters and the
    /// ObservationRegDrugsObjectId constructor all read it, so schema, entity name and identity
    /// come from the same descriptor.
    /// </summary>
    public static readonly DatamartObjectInfo DATAMART_OBJECT_INFO = DatamartTools.GIRVU.ObjectInfoes.ObservationRegDrugs;
    public override Avro.AvroObjectServices.Schemas.Abstract.TypeSchema GetAvroSchema() => DATAMART_OBJECT_INFO.AvroSchema;

    public override DatamartObjectInfo GetDatamartObjectInfo() => DATAMART_OBJECT_INFO;

    public override string GetEntityName() => DATAMART_OBJECT_INFO.EntityName;

    /// <summary>
    /// Each null string key member throws NullReferenceException whose message is the property
    /// name, for example "InfoDiseases". DateRegistration is passed before InfoDiseases, matching
    /// both the column Order (14, then 15) and the ObjectId constructor parameters, which match by
    /// position.
    /// </summary>
    protected override IDatamartObjectId CreateObjectId() {
        if (LastName == null) throw new NullReferenceException(nameof(LastName));
        if (FirstName == null) throw new NullReferenceException(nameof(FirstName));
        if (Series == null) throw new NullReferenceException(nameof(Series));
        if (Number == null) throw new NullReferenceException(nameof(Number));
        if (InfoDiseases == null) throw new NullReferenceException(nameof(InfoDiseases));
        return new ObservationRegDrugsObjectId(LastName, FirstName, BirthDate, Series, Number, DateRegistration, InfoDiseases);
    }

    /// <summary>
    /// sys_op is a plain auto-property that returns the last value assigned, or 0 if none was.
    /// </summary>
    public override int sys_op { get; set; }

    /// <summary>
    /// These are the integer codes for Gender: 0 means Undefined, 1 means Man and 2 means Woman.
    /// </summary>
    public static class _Gender {
        public const int Undefined = 0;
        public const int Man = 1;
        public const int Woman = 2;
    }

    /// <summary>
    /// _TagDisp._2 has the same numeric value as TagDisp's default "2", but it is an int while
    /// TagDisp is a string, so comparing them needs a conversion.
    /// </summary>
    public static class _TagDisp {

        public const int _2 = 2;

    }

}

/// <summary>
/// ObservationRegDrugsObjectId forwards the shared ObservationRegDrugs descriptor and the seven key
/// values to the base, in the order it receives them.
/// </summary>
public class ObservationRegDrugsObjectId : BaseDatamartObjectId {

    public ObservationRegDrugsObjectId(string lastName, string firstName, DateTime birthDate, string series, string number, DateTime dateRegistration, string infoDiseases) 
        : base(ObservationRegDrugs.DATAMART_OBJECT_INFO, lastName, firstName, birthDate, series, number, dateRegistration, infoDiseases) { }

}
