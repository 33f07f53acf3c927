/*
 * Builds, once per process, the record descriptions and Avro schemas of the EPGU and GIRVU
 * datamart entities and indexes them for lookup. Each nested ObjectInfoes static constructor makes
 * one DatamartObjectInfo per record type, which fixes its columns, key and SQL fragments, and
 * files it by entity name and by type. The matching AvroSchemas static constructor reads those
 * descriptions' schemas, so its first use runs the ObjectInfoes constructor before it. The DM_*
 * record classes take their shared description from these fields, and the lookups map an entity
 * name or a CLR type back to it.
 */
using System;
using System.Collections.Generic;
using AKUZ.Server.Services.Datamart.ShowCase;
using AKUZ.Server.Services.Datamart.Services.GIRVU;

namespace AKUZ.Server.Services.Datamart
{
    public static partial class DatamartTools
    {
        public static partial class EPGU
        {
            public static partial class AvroSchemas
            {
                /// <summary>
                /// Runs on first use of AvroSchemas; each read of an ObjectInfoes field below
                /// forces that class's type initializer first, so the descriptions exist before
                /// their schemas are read.
                /// </summary>
                static AvroSchemas()
                {
                    // Each schema is taken from the description built in ObjectInfoes, where it is
                    // made from the record type.
                    Mo = ObjectInfoes.Mo.AvroSchema;
                    Book = ObjectInfoes.Book.AvroSchema;
                    Resource = ObjectInfoes.Resource.AvroSchema;
                    Service = ObjectInfoes.Service.AvroSchema;
                    Patient = ObjectInfoes.Patient.AvroSchema;
                    Referral = ObjectInfoes.Referral.AvroSchema;
                    Attachment = ObjectInfoes.Attachment.AvroSchema;
                    Observation = ObjectInfoes.Observation.AvroSchema;
                    SlotHidden = ObjectInfoes.SlotHidden.AvroSchema;
                    ProfilecodeResource = ObjectInfoes.ProfilecodeResource.AvroSchema;
                    UnaccessablePeriod = ObjectInfoes.UnaccessablePeriod.AvroSchema;
                    Location = ObjectInfoes.Location.AvroSchema;
                    ResourceLocation = ObjectInfoes.ResourceLocation.AvroSchema;
                    MedVisit = ObjectInfoes.MedVisit.AvroSchema;
                    MedCase = ObjectInfoes.MedCase.AvroSchema;
                    HomeVisit = ObjectInfoes.HomeVisit.AvroSchema;
                    // Keyed by CLR type for GetAvroSchemaByType; the collection initializer calls
                    // Add, so listing one type twice throws while the type initializes, and every
                    // later use of AvroSchemas then fails with TypeInitializationException.
                    _modelsAvroSchemaDict = new Dictionary<Type, Avro.AvroObjectServices.Schemas.Abstract.TypeSchema>
                    {
                        { typeof(DM_Mo), Mo },
                        { typeof(DM_Book), Book },
                        { typeof(DM_Resource), Resource },
                        { typeof(DM_Service), Service },
                        { typeof(DM_Patient), Patient },
                        { typeof(DM_Referral), Referral },
                        { typeof(DM_Attachment), Attachment },
                        { typeof(DM_Observation), Observation },
                        { typeof(DM_Slot_hidden), SlotHidden },
                        { typeof(DM_Profilecode_resource), ProfilecodeResource },
                        { typeof(DM_Unaccessable_period), UnaccessablePeriod },
                        { typeof(DM_Location), Location },
                        { typeof(DM_Resource_location), ResourceLocation },
                        { typeof(DM_MedVisit), MedVisit },
                        { typeof(DM_MedCase), MedCase },
                        { typeof(DM_HomeVisit), HomeVisit }
                    };
                }

                /// <summary>
                /// The Avro schema of a model type; null for a type that is no model.
                /// </summary>
                public static Avro.AvroObjectServices.Schemas.Abstract.TypeSchema GetAvroSchemaByType(Type type) =>
                    _modelsAvroSchemaDict.TryGetValue(type, out var schema) ? schema : null;
            }

            public static partial class ObjectInfoes
            {
                /// <summary>
                /// Runs before any description is read, including through a record class's
                /// DATAMART_OBJECT_INFO field, which points at these same instances.
                /// </summary>
                static ObjectInfoes()
                {
                    // Passing a key name overrides any key the type marks; with one name
                    // PrimaryKeyIsComposite is false, so for Attachment the delete fragment ends
                    // "WHERE (id) IN ".
                    Mo = new DatamartObjectInfo(EntityNames.Mo, typeof(DM_Mo), "id");
                    Book = new DatamartObjectInfo(EntityNames.Book, typeof(DM_Book), "id");
                    Resource = new DatamartObjectInfo(EntityNames.Resource, typeof(DM_Resource), "id");
                    Service = new DatamartObjectInfo(EntityNames.Service, typeof(DM_Service), "id");
                    Patient = new DatamartObjectInfo(EntityNames.Patient, typeof(DM_Patient), "id");
                    Referral = new DatamartObjectInfo(EntityNames.Referral, typeof(DM_Referral), "id");
                    Attachment = new DatamartObjectInfo(EntityNames.Attachment, typeof(DM_Attachment), "id");
                    Observation = new DatamartObjectInfo(EntityNames.Observation, typeof(DM_Observation), "id");
                    SlotHidden = new DatamartObjectInfo(EntityNames.SlotHidden, typeof(DM_Slot_hidden), "id");
                    ProfilecodeResource = new DatamartObjectInfo(EntityNames.ProfilecodeResource, typeof(DM_Profilecode_resource), "id");
                    // The only entity here keyed by period_id rather than id, so its delete
                    // statement filters on period_id.
                    UnaccessablePeriod = new DatamartObjectInfo(EntityNames.UnaccessablePeriod, typeof(DM_Unaccessable_period), "period_id");
                    Location = new DatamartObjectInfo(EntityNames.Location, typeof(DM_Location), "id");
                    ResourceLocation = new DatamartObjectInfo(EntityNames.ResourceLocation, typeof(DM_Resource_location), "id");
                    MedVisit = new DatamartObjectInfo(EntityNames.MedVisit, typeof(DM_MedVisit), "id");
                    MedCase = new DatamartObjectInfo(EntityNames.MedCase, typeof(DM_MedCase), "id");
                    HomeVisit = new DatamartObjectInfo(EntityNames.HomeVisit, typeof(DM_HomeVisit), "id");
                    // Both indexes hold the same instances, one by entity name and one by type, so
                    // either lookup returns the object a record reports as its description.
                    _entityNameObjectInfoDict = new Dictionary<string, DatamartObjectInfo>();
                    _typesObjectInfoDict = new Dictionary<Type, DatamartObjectInfo>();
                    foreach (var info in new[] { Mo, Book, Resource, Service, Patient, Referral, Attachment, Observation, SlotHidden, ProfilecodeResource, UnaccessablePeriod, Location, ResourceLocation, MedVisit, MedCase, HomeVisit })
                    {
                        // Add throws on a repeated entity name or type, which would fail the whole
                        // type initializer, so each of the sixteen descriptions needs a distinct
                        // name and type.
                        _entityNameObjectInfoDict.Add(info.EntityName, info);
                        _typesObjectInfoDict.Add(info.Type, info);
                    }
                }

                /// <summary>
                /// The description of the record of an entity name (EntityNames); an unknown name is refused.
                /// </summary>
                public static DatamartObjectInfo GetDatamartObjectInfoByEntityName(string entityName)
                {
                    // The null check comes first because Dictionary.TryGetValue throws
                    // ArgumentNullException on a null key; here a null name ends in the same
                    // KeyNotFoundException as an unknown one.
                    if (entityName != null && _entityNameObjectInfoDict.TryGetValue(entityName, out var info))
                        return info;
                    throw new KeyNotFoundException("Неизвестная сущность витрины: " + entityName);
                }

                /// <summary>
                /// The description of a record type; null for a type that is no record.
                /// </summary>
                public static DatamartObjectInfo GetDatamartObjectInfoByType(Type type) =>
                    _typesObjectInfoDict.TryGetValue(type, out var info) ? info : null;
            }
        }

        public static partial class GIRVU
        {
            public static partial class AvroSchemas
            {
                /// <summary>
                /// As with EPGU, reading ObjectInfoes fields here runs the GIRVU ObjectInfoes
                /// initializer first; the map is keyed by the GIRVU record types.
                /// </summary>
                static AvroSchemas()
                {
                    ObservationRegDrugs = ObjectInfoes.ObservationRegDrugs.AvroSchema;
                    HealthObservation = ObjectInfoes.HealthObservation.AvroSchema;
                    entityTypesAvroTypesDict = new Dictionary<Type, Avro.AvroObjectServices.Schemas.Abstract.TypeSchema>
                    {
                        { typeof(ObservationRegDrugs), ObservationRegDrugs },
                        { typeof(HealthObservation), HealthObservation }
                    };
                }
            }

            public static partial class ObjectInfoes
            {
                static ObjectInfoes()
                {
                    // The columns and keys are those the record types mark (DatamartColumn).
                    ObservationRegDrugs = new DatamartObjectInfo(EntityNames.ObservationRegDrugs, typeof(Services.GIRVU.ObservationRegDrugs));
                    // With no key names passed, the key is the columns the type marks PrimaryKey,
                    // and two or more such columns set PrimaryKeyIsComposite.
                    HealthObservation = new DatamartObjectInfo(EntityNames.HealthObservation, typeof(Services.GIRVU.HealthObservation));
                    entityNameObjectInfoDict = new Dictionary<string, DatamartObjectInfo>
                    {
                        { ObservationRegDrugs.EntityName, ObservationRegDrugs },
                        { HealthObservation.EntityName, HealthObservation }
                    };
                    entityTypeObjectInfoDict = new Dictionary<Type, DatamartObjectInfo>
                    {
                        { ObservationRegDrugs.Type, ObservationRegDrugs },
                        { HealthObservation.Type, HealthObservation }
                    };
                }
            }
        }
    }
}
