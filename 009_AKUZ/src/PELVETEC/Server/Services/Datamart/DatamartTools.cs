/*
 * Groups the names, Avro schemas and object descriptors for two sets of datamart entities into
 * nested static classes. A model name such as "epgu_model.Mo" maps to a model type, and the
 * type-keyed dictionaries hold that type's schema and object info. The schema and object-info
 * fields are static readonly, so each can be assigned only once, during static initialization of
 * its class, and stays null until then.
 */
using AKUZ.Common;
using AKUZ.Entities;
using Avro.AvroObjectServices.Schemas;
using Avro.AvroObjectServices.Schemas.Abstract;
using System;
using System.Collections.Generic;
using System.Linq;

namespace AKUZ.Server.Services.Datamart
{
    public static partial class DatamartTools
    {

        #region EPGU

        public static partial class EPGU
        {
            #region Entity names

            public static partial class EntityNames
            {
                /// <summary>
                /// These short names are compile-time constants, so other assemblies embed their
                /// values at build time and must be rebuilt if a value changes.
                /// </summary>
                public const string Mo = "mo";
                public const string Book = "book";
                public const string Slot = "slot";
                public const string Resource = "resource";
                public const string Service = "service";
                public const string Patient = "patient";
                public const string Referral = "referral";
                public const string Attachment = "attachment";
                public const string Observation = "observation";
                public const string SlotHidden = "slot_hidden";
                /// <summary>
                /// SlotCache has the same value as Slot, so code comparing an entity name against
                /// these constants cannot tell the two apart.
                /// </summary>
                public const string SlotCache = "slot";
                public const string ProfilecodeResource = "profilecode_resource";
                /// <summary>
                /// The value is spelled "unaccessible" although the member name is
                /// UnaccessablePeriod, so comparisons must use this constant rather than a string
                /// derived from the member name.
                /// </summary>
                public const string UnaccessablePeriod = "unaccessible_period";
                /// <summary>
                /// Unlike the other constants, this value is plural, while the matching dictionary
                /// key ends in the singular "Location".
                /// </summary>
                public const string Location = "locations";
                public const string ResourceLocation = "resource_location";
                public const string MedVisit = "medvisit";
                public const string MedCase = "medcase";
                public const string HomeVisit = "home_visit";

                /// <summary>
                /// Keys are qualified model names with the "epgu_model." prefix and PascalCase
                /// parts, not the short constants above. The default comparer is case-sensitive, so
                /// "epgu_model.slot" would not match "epgu_model.Slot". A duplicate key in this
                /// initializer would throw while the class initializes.
                /// </summary>
                private static readonly Dictionary<string, Type> _modelsEntityNamesDict = new Dictionary<string, Type>()
                {
                    { "epgu_model.Mo", typeof(ShowCase.DM_Mo) },
                    { "epgu_model.Book", typeof(ShowCase.DM_Book) },
                    { "epgu_model.Resource", typeof(ShowCase.DM_Resource) },
                    { "epgu_model.Service", typeof(ShowCase.DM_Service) },
                    { "epgu_model.Patient", typeof(ShowCase.DM_Patient) },
                    { "epgu_model.Referral", typeof(ShowCase.DM_Referral) },
                    { "epgu_model.Attachment", typeof(ShowCase.DM_Attachment) },
                    { "epgu_model.Observation", typeof(ShowCase.DM_Observation) },
                    { "epgu_model.Slot_Hidden", typeof(ShowCase.DM_Slot_hidden) },
                    { "epgu_model.Slot", typeof(ShowCase.DM_Slot) },
                    { "epgu_model.Profilecode_Resource", typeof(ShowCase.DM_Profilecode_resource) },
                    { "epgu_model.Unaccessible_Period", typeof(ShowCase.DM_Unaccessable_period) },
                    { "epgu_model.Location", typeof(ShowCase.DM_Location) },
                    { "epgu_model.Resource_Location", typeof(ShowCase.DM_Resource_location) },
                    { "epgu_model.MedVisit", typeof(ShowCase.DM_MedVisit) },
                    { "epgu_model.MedCase", typeof(ShowCase.DM_MedCase) },
                    { "epgu_model.HomeVisit", typeof(ShowCase.DM_HomeVisit) }
                };

                /// <summary>
                /// Builds a new array from the dictionary keys on every read, so callers get values
                /// such as "epgu_model.Book" and can change their copy without touching the
                /// dictionary. The key order is whatever the dictionary enumerates, which is not a
                /// documented ordering.
                /// </summary>
                public static string[] EntityNamesArray => _modelsEntityNamesDict?.Keys.ToArray();
            }

            #endregion
            #region Avro schemas, entity types

            public static partial class AvroSchemas
            {
                /// <summary>
                /// There is a schema field for each model type in the name dictionary except the
                /// Slot entry.
                /// </summary>
                public static readonly TypeSchema Mo;
                public static readonly TypeSchema Book;
                public static readonly TypeSchema Resource;
                public static readonly TypeSchema Service;
                public static readonly TypeSchema Patient;
                public static readonly TypeSchema Referral;
                public static readonly TypeSchema Attachment;
                public static readonly TypeSchema Observation;
                public static readonly TypeSchema SlotHidden;
                public static readonly TypeSchema ProfilecodeResource;
                public static readonly TypeSchema UnaccessablePeriod;
                public static readonly TypeSchema Location;
                public static readonly TypeSchema ResourceLocation;
                public static readonly TypeSchema MedVisit;
                public static readonly TypeSchema MedCase;
                public static readonly TypeSchema HomeVisit;

                /// <summary>
                /// Keyed by the model types that the name dictionary resolves to, so a name lookup
                /// followed by a type lookup gives the Avro schema for an entity.
                /// </summary>
                private static readonly Dictionary<Type, TypeSchema> _modelsAvroSchemaDict;
            }

            #endregion
            #region Object infoes

            public static partial class ObjectInfoes
            {
                /// <summary>
                /// These descriptors cover the same entities as the schema fields and likewise have
                /// none for Slot.
                /// </summary>
                public static readonly DatamartObjectInfo Mo;
                public static readonly DatamartObjectInfo Book;
                public static readonly DatamartObjectInfo Resource;
                public static readonly DatamartObjectInfo Service;
                public static readonly DatamartObjectInfo Patient;
                public static readonly DatamartObjectInfo Referral;
                public static readonly DatamartObjectInfo Attachment;
                public static readonly DatamartObjectInfo Observation;
                public static readonly DatamartObjectInfo SlotHidden;
                public static readonly DatamartObjectInfo ProfilecodeResource;
                public static readonly DatamartObjectInfo UnaccessablePeriod;
                public static readonly DatamartObjectInfo Location;
                public static readonly DatamartObjectInfo ResourceLocation;
                public static readonly DatamartObjectInfo MedVisit;
                public static readonly DatamartObjectInfo MedCase;
                public static readonly DatamartObjectInfo HomeVisit;

                /// <summary>
                /// Gives a descriptor from an entity name, which makes it the string-keyed path to
                /// the same objects the type-keyed dictionary below holds.
                /// </summary>
                private static readonly Dictionary<string, DatamartObjectInfo> _entityNameObjectInfoDict;
                /// <summary>
                /// Gives a descriptor from the model's CLR type, for callers that already hold a
                /// typed object rather than its name.
                /// </summary>
                private static readonly Dictionary<Type, DatamartObjectInfo> _typesObjectInfoDict;
            }

            #endregion
        }


        #endregion
        #region GIRVU

        public static partial class GIRVU
        {
            #region Avro schemas

            public static partial class AvroSchemas
            {
                /// <summary>
                /// These two schemas are for the GIRVU model types listed in the name dictionary
                /// below.
                /// </summary>
                public static readonly TypeSchema ObservationRegDrugs;
                public static readonly TypeSchema HealthObservation;

                /// <summary>
                /// Maps each GIRVU model type to its Avro schema, in the same way the
                /// type-to-schema dictionary in the EPGU section does.
                /// </summary>
                private static readonly Dictionary<Type, TypeSchema> entityTypesAvroTypesDict;
            }

            #endregion
            #region Entity names

            public static partial class EntityNames
            {
                /// <summary>
                /// Short snake_case names, as in the EPGU section, kept apart from the
                /// "girvu_model."-prefixed dictionary keys.
                /// </summary>
                public const string ObservationRegDrugs = "observation_reg_drugs";
                public const string HealthObservation = "health_observation";

                /// <summary>
                /// Qualified names resolve to the types in the Services.GIRVU namespace, not to
                /// ShowCase types, so both sections can have an Observation-related entity without
                /// clashing.
                /// </summary>
                private static readonly Dictionary<string, Type> entityNameTypeDict = new Dictionary<string, Type>()
                {
                    { "girvu_model.ObservationRegDrugs", typeof(Services.GIRVU.ObservationRegDrugs) },
                    { "girvu_model.HealthObservation", typeof(Services.GIRVU.HealthObservation) }
                };
            }

            #endregion
            #region Object infoes

            public static partial class ObjectInfoes
            {
                /// <summary>
                /// These descriptors pair with the two GIRVU schemas above.
                /// </summary>
                public static readonly DatamartObjectInfo ObservationRegDrugs;
                public static readonly DatamartObjectInfo HealthObservation;

                /// <summary>
                /// Name-keyed and type-keyed lookups give two ways to reach the same GIRVU
                /// descriptors, as in the EPGU section.
                /// </summary>
                private static readonly Dictionary<string, DatamartObjectInfo> entityNameObjectInfoDict;
                private static readonly Dictionary<Type, DatamartObjectInfo> entityTypeObjectInfoDict;
            }

            #endregion
        }

        #endregion
    }
}
