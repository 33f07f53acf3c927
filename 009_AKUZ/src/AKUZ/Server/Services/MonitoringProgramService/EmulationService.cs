/*
 * Emulates the monitoring service behind IMonitoringService by answering each call locally instead
 * of reaching a FHIR server. Device lookup builds a fixed Device. The latest reading is a fresh
 * Observation whose value depends on a device type read from the source object. Registration,
 * service-request submission and observation search parse embedded FHIR JSON with FhirJsonParser
 * into Bundles. A submitted diagnostic report is handed back unchanged, and the other operations
 * throw NotSupportedException. The only shared state is the source object captured by the
 * constructor, and no method changes it, so the methods can be called in any order.
 */
using AKUZ.Entities;
using Hl7.Fhir.Model;
using Hl7.Fhir.Rest;
using Hl7.Fhir.Serialization;
using System;
using System.Collections.Generic;

namespace AKUZ.Server.Services.MonitoringProgramService
{
    /// <summary>
    /// Each member builds its answer from constants, the constructor argument or the caller's
    /// input, without network access. Switching a caller from the real service to this class
    /// changes which operations succeed: five of them throw NotSupportedException on every call.
    /// </summary>
    internal class EmulationService : IMonitoringService
    {

        /// <summary>
        /// The business object this emulator was created for. Only GetLastObservation reads it, and
        /// only when it is a PATIENT_MONITORING_PROGRAM_DEVICE_LINK; any other type, and null,
        /// leads to device type 0 there.
        /// </summary>
        private PriteTra.Common.BaseObject _source;

        /// <summary>
        /// Stores the source without checking it. A null argument is accepted and later behaves
        /// like an object of any other type, giving device type 0 in GetLastObservation.
        /// </summary>
        public EmulationService(PriteTra.Common.BaseObject source)
        {
            _source = source;
        }

        /// <summary>
        /// Returns a newly built Device on every call with a fixed name, model number, two
        /// identifiers, manufacturer and type coding. Because each call gets its own instance, a
        /// caller may modify the result without affecting later calls.
        /// </summary>
        public Device GetDevice(string serialNumber)
        {
            // The initializers without new, such as DeviceName = { ... }, add to the lists
            // returned by the property getters rather than assigning new lists. Identifier
            // therefore ends up with exactly two entries, each built from a system and a value,
            // and Type is a CodeableConcept built from a system, a code and a display text.
            return new Device
            {
                DeviceName = { new Device.DeviceNameComponent { Name = "Тестовое устройство" } },
                ModelNumber = "Устройство компактное FR-78",
                Identifier = { new Identifier("IMEI", "305t6u839045"), new Identifier("SIM", "aso;d a23489") },
                Manufacturer = "Тестовый производитель",
                Type = new CodeableConcept("https://devices.example/mis/fhir/VP_DT", "1", "Тонометр")
            };
        }

        /// <summary>
        /// Produces a synthetic latest reading. The type of its value is chosen by the device type
        /// stored on the source link, and its effective time is the moment of the call, so two
        /// calls never report the same reading time.
        /// </summary>
        public Observation GetLastObservation(string deviceId)
        {
            // Every failure along this chain collapses to 0. The as-cast gives null for a source
            // that is not a link, ?. then skips GetAttribute, as int? gives null when the
            // attribute is missing or is not a boxed int, and ?? 0 replaces each null. Example: a
            // link whose attribute holds 1 yields 1, while a link whose attribute holds a long or
            // a string yields 0.
            var sichDeviceType = ((_source as PATIENT_MONITORING_PROGRAM_DEVICE_LINK)?.GetAttribute(new PriteTra.Expression.Path(PATIENT_MONITORING_PROGRAM_DEVICE_LINK.sichDeviceType)) as int?) ?? 0;

            // Built empty so that only Effective and, for known device types, Value are set;
            // status, code and subject stay unset.
            var result = new Observation();
            // DateTimeOffset.Now carries the server's local offset, so the effective time is
            // written with the machine's time zone rather than as UTC.
            result.Effective = new FhirDateTime(DateTimeOffset.Now);

            // Only the values 0 and 1 produce a value; because of the ?? 0 above, a missing or
            // unreadable device type also takes the first branch.
            switch (sichDeviceType)
            {
                case 0:
                    // Type 0 stores the whole reading as one string inside an Identifier with no
                    // system, so the observation has no separate fields for the numbers in it.
                    result.Value = new Identifier(null, "120/80 72");
                    break;
                case 1:
                    // Type 1 gives a decimal Quantity of 5.4 with a unit text and the UCUM system
                    // URI. The m suffix keeps the literal a decimal, which matches the decimal
                    // value Quantity holds.
                    result.Value = new Quantity(5.4m, "ммоль/л", "http://unitsofmeasure.org");
                    break;
                // Any other device type leaves Value null, so the caller receives an Observation
                // whose only filled field is Effective.
                default:
                    break;
            }

            // A new object is returned each time and nothing is cached, so the reading can differ
            // between calls only through the current time or a changed attribute on the source.
            return result;
        }

        /// <summary>
        /// Returns a transaction-response bundle with one entry whose response reports a created
        /// Device. Its location has the form type/id/_history/version, so ExtractResourceId in
        /// Extensions reduces it to the Device id.
        /// </summary>
        public Bundle RegisterDevice(Device device)
        {
            var bundle = new Bundle();
            bundle.Entry.Add(new Bundle.EntryComponent
            {
                FullUrl = device.Id,
                Response = new Bundle.ResponseComponent
                {
                    Status = "200 OK",
                    Outcome = new OperationOutcome
                    {
                        Id = "2800b090-0e80-11ed-9ed8-2bd8df6a6e93"
                    }
                }
            });

            // In the verbatim string each doubled quote stands for one quote in the JSON. The
            // single entry carries only a response with status, location, etag and lastModified,
            // and no resource.
            string json = @"{
  ""resourceType"": ""Bundle"",
  ""id"": ""40502c1f-d6e5-4d00-a174-7a3fec4c01c9"",
  ""type"": ""transaction-response"",
  ""link"": [ {
    ""relation"": ""self"",
    ""url"": ""https://monitoring-dev.example/hapi-fhir/fhir""
  } ],
  ""entry"": [ {
    ""response"": {
      ""status"": ""201 Created"",
      ""location"": ""Device/89d7f844-be88-4f4d-8cf3-2614a008ba0f/_history/1"",
      ""etag"": ""1"",
      ""lastModified"": ""2022-09-29T14:15:23.197+00:00""
    }
  } ]
}";

            // A parser is created and used on every call, so each caller receives its own Bundle
            // object and may change it freely.
            FhirJsonParser parser = new FhirJsonParser();

            return parser.Parse<Bundle>(json);
        }

        /// <summary>
        /// Returns the entries of a fixed searchset bundle: eight Observations, all based on the
        /// same ServiceRequest reference and about the same Patient, listed with their lastUpdated
        /// times in descending order. The list is new on every call because the JSON is parsed
        /// again each time.
        /// </summary>
        public IEnumerable<Bundle.EntryComponent> GetObservation(string programId, DateTime startDate, DateTime endDate)
        {
            // The last three entries are device readings with a vital-signs category, a device
            // reference and one component with a mmol/l valueQuantity (12.5, 14.1 and 13.1) and an
            // interpretation coded H. The first five entries each point through derivedFrom to the
            // id of the first of those three readings. Only the first entry uses effectivePeriod,
            // so its Effective is a Period, while the others hold a FhirDateTime. The fourth entry
            // has no code element at all, so its Code property is null after parsing.
            string jsonObservationDeviceObjectIncident = @"{
  ""resourceType"": ""Bundle"",
  ""id"": ""f7b1c6f1-d7ae-4327-95d8-419feb149f29"",
  ""meta"": {
    ""lastUpdated"": ""2022-10-07T15:36:19.195+00:00""
  },
  ""type"": ""searchset"",
  ""link"": [
    {
      ""relation"": ""self"",
      ""url"": ""https://monitoring-dev.example/hapi-fhir/fhir/Observation?_sort=-&based-on=ce1f8145-fe90-498f-989c-4df7106901db&date=ge2022-10-07T17%3A17%3A09.23%2B03%3A00&date=le2022-10-14T17%3A17%3A09.23%2B03%3A00""
    }
  ],
  ""entry"": [
    {
      ""fullUrl"": ""https://monitoring-dev.example/hapi-fhir/fhir/Observation/e14cacd5-b921-4b54-aeaa-c571d2ef2246"",
      ""resource"": {
        ""resourceType"": ""Observation"",
        ""id"": ""e14cacd5-b921-4b54-aeaa-c571d2ef2246"",
        ""meta"": {
          ""versionId"": ""1"",
          ""lastUpdated"": ""2022-10-07T14:51:41.471+00:00"",
          ""source"": ""#67d3bf6efea0882c""
        },
        ""basedOn"": [
          {
            ""reference"": ""ServiceRequest/ce1f8145-fe90-498f-989c-4df7106901db""
          }
        ],
        ""status"": ""final"",
        ""code"": {
          ""coding"": [
            {
              ""system"": ""https://monitoring.example/fhir/VP_OC"",
              ""code"": ""5""
            }
          ],
          ""text"": ""Дневник физической активности""
        },
        ""subject"": {
          ""reference"": ""Patient/251a9818-657c-4136-bb1f-29b40c15cadf""
        },
        ""effectivePeriod"": {
          ""start"": ""2022-10-07T14:51:07.729Z"",
          ""end"": ""2022-10-07T15:04:07.729Z""
        },
        ""derivedFrom"": [
          {
            ""reference"": ""Observation/8d7646e1-ca64-403f-b214-f676f673bd44""
          }
        ],
        ""component"": [
          {
            ""code"": {
              ""text"": ""Пилатес, Плавание, Йога""
            }
          }
        ]
      },
      ""search"": {
        ""mode"": ""match""
      }
    },
    {
      ""fullUrl"": ""https://monitoring-dev.example/hapi-fhir/fhir/Observation/7de774ed-923d-4d06-85d8-b17df57e87fa"",
      ""resource"": {
        ""resourceType"": ""Observation"",
        ""id"": ""7de774ed-923d-4d06-85d8-b17df57e87fa"",
        ""meta"": {
          ""versionId"": ""1"",
          ""lastUpdated"": ""2022-10-07T14:50:52.498+00:00"",
          ""source"": ""#d7687d5d867cefcb""
        },
        ""basedOn"": [
          {
            ""reference"": ""ServiceRequest/ce1f8145-fe90-498f-989c-4df7106901db""
          }
        ],
        ""status"": ""final"",
        ""code"": {
          ""coding"": [
            {
              ""system"": ""https://monitoring.example/fhir/VP_OC"",
              ""code"": ""4""
            }
          ],
          ""text"": ""Дневник питания""
        },
        ""subject"": {
          ""reference"": ""Patient/251a9818-657c-4136-bb1f-29b40c15cadf""
        },
        ""effectiveDateTime"": ""2022-10-07T14:50:25.476Z"",
        ""derivedFrom"": [
          {
            ""reference"": ""Observation/8d7646e1-ca64-403f-b214-f676f673bd44""
          }
        ],
        ""component"": [
          {
            ""code"": {
              ""coding"": [
                {
                  ""system"": ""https://monitoring.example/fhir/VP_VT"",
                  ""code"": ""5""
                }
              ],
              ""text"": ""Хлебная (углеводная) единица""
            },
            ""valueQuantity"": {
              ""value"": 12.3,
              ""unit"": ""Ед"",
              ""system"": ""https://monitoring.example/fhir/VP_MU"",
              ""code"": ""U""
            }
          }
        ]
      },
      ""search"": {
        ""mode"": ""match""
      }
    },
    {
      ""fullUrl"": ""https://monitoring-dev.example/hapi-fhir/fhir/Observation/27308813-5eb5-4ae0-9d7d-c00f20080e66"",
      ""resource"": {
        ""resourceType"": ""Observation"",
        ""id"": ""27308813-5eb5-4ae0-9d7d-c00f20080e66"",
        ""meta"": {
          ""versionId"": ""1"",
          ""lastUpdated"": ""2022-10-07T14:50:14.235+00:00"",
          ""source"": ""#83f76acc702d7d01""
        },
        ""basedOn"": [
          {
            ""reference"": ""ServiceRequest/ce1f8145-fe90-498f-989c-4df7106901db""
          }
        ],
        ""status"": ""final"",
        ""code"": {
          ""coding"": [
            {
              ""system"": ""https://monitoring.example/fhir/VP_OC"",
              ""code"": ""6""
            }
          ],
          ""text"": ""Дистанционное наблюдение за приемом медикаментов""
        },
        ""subject"": {
          ""reference"": ""Patient/251a9818-657c-4136-bb1f-29b40c15cadf""
        },
        ""effectiveDateTime"": ""2022-10-07T14:49:06.682Z"",
        ""derivedFrom"": [
          {
            ""reference"": ""Observation/8d7646e1-ca64-403f-b214-f676f673bd44""
          }
        ],
        ""component"": [
          {
            ""code"": {
              ""coding"": [
                {
                  ""system"": ""https://monitoring.example/fhir/VP_VT"",
                  ""code"": ""9""
                }
              ],
              ""text"": ""Инсулин длинный""
            },
            ""valueQuantity"": {
              ""value"": 16.8,
              ""unit"": ""Ед"",
              ""system"": ""https://monitoring.example/fhir/VP_MU"",
              ""code"": ""U""
            }
          }
        ]
      },
      ""search"": {
        ""mode"": ""match""
      }
    },
    {
      ""fullUrl"": ""https://monitoring-dev.example/hapi-fhir/fhir/Observation/0e475ca0-3e8f-41f3-8ead-ace71edb3d33"",
      ""resource"": {
        ""resourceType"": ""Observation"",
        ""id"": ""0e475ca0-3e8f-41f3-8ead-ace71edb3d33"",
        ""meta"": {
          ""versionId"": ""1"",
          ""lastUpdated"": ""2022-10-07T14:48:27.759+00:00"",
          ""source"": ""#2f8a55317e3fd890""
        },
        ""basedOn"": [
          {
            ""reference"": ""ServiceRequest/ce1f8145-fe90-498f-989c-4df7106901db""
          }
        ],
        ""status"": ""final"",
        ""subject"": {
          ""reference"": ""Patient/251a9818-657c-4136-bb1f-29b40c15cadf""
        },
        ""effectiveDateTime"": ""2022-10-07T14:48:27.724Z"",
        ""derivedFrom"": [
          {
            ""reference"": ""Observation/8d7646e1-ca64-403f-b214-f676f673bd44""
          }
        ],
        ""component"": [
          {
            ""code"": {
              ""text"": "", Натощак""
            }
          }
        ]
      },
      ""search"": {
        ""mode"": ""match""
      }
    },
    {
      ""fullUrl"": ""https://monitoring-dev.example/hapi-fhir/fhir/Observation/7828026a-1fa9-471f-a2f3-2f3df3459065"",
      ""resource"": {
        ""resourceType"": ""Observation"",
        ""id"": ""7828026a-1fa9-471f-a2f3-2f3df3459065"",
        ""meta"": {
          ""versionId"": ""1"",
          ""lastUpdated"": ""2022-10-07T14:48:16.497+00:00"",
          ""source"": ""#f8e6a1d4b2db1fd7""
        },
        ""basedOn"": [
          {
            ""reference"": ""ServiceRequest/ce1f8145-fe90-498f-989c-4df7106901db""
          }
        ],
        ""status"": ""final"",
        ""code"": {
          ""coding"": [
            {
              ""system"": ""https://monitoring.example/fhir/VP_OC"",
              ""code"": ""6""
            }
          ],
          ""text"": ""Дистанционное наблюдение за приемом медикаментов""
        },
        ""subject"": {
          ""reference"": ""Patient/251a9818-657c-4136-bb1f-29b40c15cadf""
        },
        ""effectiveDateTime"": ""2022-10-07T14:48:07.773Z"",
        ""derivedFrom"": [
          {
            ""reference"": ""Observation/8d7646e1-ca64-403f-b214-f676f673bd44""
          }
        ],
        ""component"": [
          {
            ""code"": {
              ""coding"": [
                {
                  ""system"": ""https://monitoring.example/fhir/VP_VT"",
                  ""code"": ""9""
                }
              ],
              ""text"": ""Инсулин длинный""
            },
            ""valueQuantity"": {
              ""value"": 15,
              ""unit"": ""Ед"",
              ""system"": ""https://monitoring.example/fhir/VP_MU"",
              ""code"": ""U""
            }
          }
        ]
      },
      ""search"": {
        ""mode"": ""match""
      }
    },
    {
      ""fullUrl"": ""https://monitoring-dev.example/hapi-fhir/fhir/Observation/8d7646e1-ca64-403f-b214-f676f673bd44"",
      ""resource"": {
        ""resourceType"": ""Observation"",
        ""id"": ""8d7646e1-ca64-403f-b214-f676f673bd44"",
        ""meta"": {
          ""versionId"": ""1"",
          ""lastUpdated"": ""2022-10-07T14:46:16.537+00:00"",
          ""source"": ""#O0gw1yZMEHrGRyNG""
        },
        ""basedOn"": [
          {
            ""reference"": ""ServiceRequest/ce1f8145-fe90-498f-989c-4df7106901db""
          }
        ],
        ""status"": ""final"",
        ""category"": [
          {
            ""coding"": [
              {
                ""system"": ""http://terminology.hl7.org/CodeSystem/observation-category"",
                ""code"": ""vital-signs""
              }
            ]
          }
        ],
        ""code"": {
          ""coding"": [
            {
              ""system"": ""https://monitoring.example/fhir/VP_OC"",
              ""code"": ""3"",
              ""display"": ""Измерение глюкозы в капиллярной крови""
            }
          ],
          ""text"": ""Дистанционное наблюдение за показателями уровня глюкозы крови""
        },
        ""subject"": {
          ""reference"": ""Patient/251a9818-657c-4136-bb1f-29b40c15cadf""
        },
        ""effectiveDateTime"": ""2022-10-07T14:46:11.000Z"",
        ""device"": {
          ""reference"": ""Device/62c8504e-2c3f-416b-8c01-f9c0f71b744c""
        },
        ""component"": [
          {
            ""code"": {
              ""coding"": [
                {
                  ""system"": ""https://monitoring.example/fhir/VP_VT"",
                  ""code"": ""4"",
                  ""display"": ""Глюкоза в капиллярной крови натощак""
                }
              ],
              ""text"": ""Глюкоза в капиллярной крови натощак""
            },
            ""valueQuantity"": {
              ""value"": 12.5,
              ""unit"": ""ммоль/л"",
              ""system"": ""https://monitoring.example/fhir/VP_MU"",
              ""code"": ""mmol/l""
            },
            ""interpretation"": [
              {
                ""coding"": [
                  {
                    ""system"": ""http://terminology.hl7.org/CodeSystem/v3-ObservationInterpretation"",
                    ""code"": ""H"",
                    ""display"": ""Высокое""
                  }
                ],
                ""text"": ""Сформирован инцидент: Высокий уровень глюкозы. Устройство: ELTA-1154. Выполняется условие: 12.5>=8.Справочное значение: 8. Расчётное значение: 12.5ммоль/л.;""
              }
            ]
          }
        ]
      },
      ""search"": {
        ""mode"": ""match""
      }
    },
    {
      ""fullUrl"": ""https://monitoring-dev.example/hapi-fhir/fhir/Observation/a9b0fe7b-a0c2-4aac-b2f9-6ab88bac3710"",
      ""resource"": {
        ""resourceType"": ""Observation"",
        ""id"": ""a9b0fe7b-a0c2-4aac-b2f9-6ab88bac3710"",
        ""meta"": {
          ""versionId"": ""1"",
          ""lastUpdated"": ""2022-10-07T14:45:41.977+00:00"",
          ""source"": ""#JBclS2uVxvkM9SoP""
        },
        ""basedOn"": [
          {
            ""reference"": ""ServiceRequest/ce1f8145-fe90-498f-989c-4df7106901db""
          }
        ],
        ""status"": ""final"",
        ""category"": [
          {
            ""coding"": [
              {
                ""system"": ""http://terminology.hl7.org/CodeSystem/observation-category"",
                ""code"": ""vital-signs""
              }
            ]
          }
        ],
        ""code"": {
          ""coding"": [
            {
              ""system"": ""https://monitoring.example/fhir/VP_OC"",
              ""code"": ""3"",
              ""display"": ""Измерение глюкозы в капиллярной крови""
            }
          ],
          ""text"": ""Дистанционное наблюдение за показателями уровня глюкозы крови""
        },
        ""subject"": {
          ""reference"": ""Patient/251a9818-657c-4136-bb1f-29b40c15cadf""
        },
        ""effectiveDateTime"": ""2022-10-07T14:45:23.000Z"",
        ""device"": {
          ""reference"": ""Device/62c8504e-2c3f-416b-8c01-f9c0f71b744c""
        },
        ""component"": [
          {
            ""code"": {
              ""coding"": [
                {
                  ""system"": ""https://monitoring.example/fhir/VP_VT"",
                  ""code"": ""4"",
                  ""display"": ""Глюкоза в капиллярной крови натощак""
                }
              ],
              ""text"": ""Глюкоза в капиллярной крови натощак""
            },
            ""valueQuantity"": {
              ""value"": 14.1,
              ""unit"": ""ммоль/л"",
              ""system"": ""https://monitoring.example/fhir/VP_MU"",
              ""code"": ""mmol/l""
            },
            ""interpretation"": [
              {
                ""coding"": [
                  {
                    ""system"": ""http://terminology.hl7.org/CodeSystem/v3-ObservationInterpretation"",
                    ""code"": ""H"",
                    ""display"": ""Высокое""
                  }
                ],
                ""text"": ""Сформирован инцидент: Высокий уровень глюкозы. Устройство: ELTA-1154. Выполняется условие: 14.1>=8.Справочное значение: 8. Расчётное значение: 14.1ммоль/л.;""
              }
            ]
          }
        ]
      },
      ""search"": {
        ""mode"": ""match""
      }
    },
    {
      ""fullUrl"": ""https://monitoring-dev.example/hapi-fhir/fhir/Observation/1cf63597-156a-4b22-87da-e8ae051566b6"",
      ""resource"": {
        ""resourceType"": ""Observation"",
        ""id"": ""1cf63597-156a-4b22-87da-e8ae051566b6"",
        ""meta"": {
          ""versionId"": ""1"",
          ""lastUpdated"": ""2022-10-07T14:40:07.631+00:00"",
          ""source"": ""#NqUpOPrKKJQGIGye""
        },
        ""basedOn"": [
          {
            ""reference"": ""ServiceRequest/ce1f8145-fe90-498f-989c-4df7106901db""
          }
        ],
        ""status"": ""final"",
        ""category"": [
          {
            ""coding"": [
              {
                ""system"": ""http://terminology.hl7.org/CodeSystem/observation-category"",
                ""code"": ""vital-signs""
              }
            ]
          }
        ],
        ""code"": {
          ""coding"": [
            {
              ""system"": ""https://monitoring.example/fhir/VP_OC"",
              ""code"": ""3"",
              ""display"": ""Измерение глюкозы в капиллярной крови""
            }
          ],
          ""text"": ""Дистанционное наблюдение за показателями уровня глюкозы крови""
        },
        ""subject"": {
          ""reference"": ""Patient/251a9818-657c-4136-bb1f-29b40c15cadf""
        },
        ""effectiveDateTime"": ""2022-10-07T14:39:32.000Z"",
        ""device"": {
          ""reference"": ""Device/62c8504e-2c3f-416b-8c01-f9c0f71b744c""
        },
        ""component"": [
          {
            ""code"": {
              ""coding"": [
                {
                  ""system"": ""https://monitoring.example/fhir/VP_VT"",
                  ""code"": ""4"",
                  ""display"": ""Глюкоза в капиллярной крови натощак""
                }
              ],
              ""text"": ""Глюкоза в капиллярной крови натощак""
            },
            ""valueQuantity"": {
              ""value"": 13.1,
              ""unit"": ""ммоль/л"",
              ""system"": ""https://monitoring.example/fhir/VP_MU"",
              ""code"": ""mmol/l""
            },
            ""interpretation"": [
              {
                ""coding"": [
                  {
                    ""system"": ""http://terminology.hl7.org/CodeSystem/v3-ObservationInterpretation"",
                    ""code"": ""H"",
                    ""display"": ""Высокое""
                  }
                ],
                ""text"": ""Сформирован инцидент: Высокий уровень глюкозы. Устройство: ELTA-1154. Выполняется условие: 13.1>=8.Справочное значение: 8. Расчётное значение: 13.1ммоль/л.;""
              }
            ]
          }
        ]
      },
      ""search"": {
        ""mode"": ""match""
      }
    }
  ]
}";

            // As elsewhere, a new parser per call; resourceType inside each entry makes the parser
            // create an Observation object for that entry's Resource.
            FhirJsonParser parser = new FhirJsonParser();

            // Only the Entry list is returned, so the bundle's id, meta, type and self link are
            // not available to the caller. Each returned entry still carries its FullUrl and a
            // search mode of match.
            return parser.Parse<Bundle>(jsonObservationDeviceObjectIncident).Entry;
        }


        /// <summary>
        /// Emulation has no per-device observation bundle, so every call ends in
        /// NotSupportedException before deviceId is looked at.
        /// </summary>
        public Bundle GetDeviceObservation(string deviceId)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Returns a fixed transaction-response with five entries, all 201 Created, in this order:
        /// ServiceRequest, Task, Patient, Observation, Observation. Applying ExtractResourceId to
        /// entry 0 gives the ServiceRequest id, and applying it to entry 1 gives the Task id.
        /// </summary>
        public Bundle SendServiceRequest(Bundle bundle)
        {
            // As in RegisterDevice, each entry holds only a response whose location has the form
            // type/id/_history/1, and all five share one etag and one lastModified value.
            string json = @"{
  ""resourceType"": ""Bundle"",
  ""id"": ""4935bf48-e724-476f-a6d8-11ebf81a59df"",
  ""type"": ""transaction-response"",
  ""link"": [
    {
      ""relation"": ""self"",
      ""url"": ""https://monitoring-dev.example/hapi-fhir/fhir""
    }
  ],
  ""entry"": [
    {
      ""response"": {
        ""status"": ""201 Created"",
        ""location"": ""ServiceRequest/37016fd5-e55e-4019-81dc-9871fc71f011/_history/1"",
        ""etag"": ""1"",
        ""lastModified"": ""2022-10-06T14:24:18.169+00:00""
      }
    },
    {
      ""response"": {
        ""status"": ""201 Created"",
        ""location"": ""Task/72cc42d7-3ac8-4eb6-98f1-09bddfc4a27a/_history/1"",
        ""etag"": ""1"",
        ""lastModified"": ""2022-10-06T14:24:18.169+00:00""
      }
    },
    {
      ""response"": {
        ""status"": ""201 Created"",
        ""location"": ""Patient/b068c03b-64fb-4bf6-b97c-7d0c59fea5c2/_history/1"",
        ""etag"": ""1"",
        ""lastModified"": ""2022-10-06T14:24:18.169+00:00""
      }
    },
    {
      ""response"": {
        ""status"": ""201 Created"",
        ""location"": ""Observation/b07b933b-e40a-4116-b75e-c5b6f0d35a4d/_history/1"",
        ""etag"": ""1"",
        ""lastModified"": ""2022-10-06T14:24:18.169+00:00""
      }
    },
    {
      ""response"": {
        ""status"": ""201 Created"",
        ""location"": ""Observation/998af93b-8278-4e78-9c60-818b69c5be54/_history/1"",
        ""etag"": ""1"",
        ""lastModified"": ""2022-10-06T14:24:18.169+00:00""
      }
    }
  ]
}";

            FhirJsonParser parser = new FhirJsonParser();

            // The returned Bundle comes from parsing the text above and is not the bundle passed
            // in, so changing it leaves the caller's request untouched.
            return parser.Parse<Bundle>(json);
        }

        /// <summary>
        /// Returns the very instance it receives, not a copy, so the caller's report and the result
        /// are one object, and a null argument comes back as null.
        /// </summary>
        public DiagnosticReport SendDiagnosticReport(DiagnosticReport report)
        {
            return report;
        }

        /// <summary>
        /// Task status changes are not emulated; every call throws NotSupportedException regardless
        /// of the arguments.
        /// </summary>
        public Task UpdateTaskState(string taskId, string serviceRequestId, Task.TaskStatus status)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Unregistering is not emulated; every call throws NotSupportedException.
        /// </summary>
        public Device UnregisterDevice(string deviceId)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Changing the period of a service request is not emulated; every call throws
        /// NotSupportedException.
        /// </summary>
        public ServiceRequest UpdateServiceRequest(string serviceRequestId, DateTime start, DateTime end)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Subscriptions are not emulated; every call throws NotSupportedException.
        /// </summary>
        public Subscription Subscribe(Subscription subscription)
        {
            throw new NotSupportedException();
        }
    }
}
