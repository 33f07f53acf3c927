/*
 * Builds HL7 FHIR resources from the application's entities: an insurer Organization, a Coverage
 * for the patient's OMS policy, a Device, a Practitioner, a PractitionerRole and a Patient. Each
 * method returns a new resource and keeps no state between calls, so they can be called in any
 * order. The only shared inputs are the static URN prefixes, the identifier system and
 * LocalConfiguration. Most resources carry a "Usual" identifier made of _urnUuid plus the entity's
 * primary key under _identifierSystem. References built here, such as Beneficiary, Payor,
 * Practitioner and GeneralPractitioner, reuse that same scheme, so a receiver can match them to
 * the resources by value.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using VCLib.Entities;
using VCLib.Expressions;
using Hl7.Fhir.Model;
using AKUZ.Entities;
using PriteTra.Description;
using Microsoft.Data.SqlClient;
using Task = Hl7.Fhir.Model.Task;
using System.Collections.Generic;

namespace AKUZ.Server.Holders
{
    internal partial class CamiRTIntegrationHolder : VCLib.Common.HolderBase
    {

        /// <summary>
        /// Builds the insurer Organization with two identifiers: the official one holds the
        /// insurer's SmoCod, and the usual one holds its primary key, which is the value
        /// CreateCoverage puts in Payor. The insurer is always marked active and gets one postal
        /// address made of the address text and the postal index.
        /// </summary>
        private Organization CreateSmoOrganization(ROUTE_TO_DIAGNOSTICS rtd, INSURER insurer)
        {
            var smo = new Organization
            {
                Identifier = new List<Identifier>
                {
                    new Identifier
                    {
                        // The official system is the _urnOid prefix followed directly by a fixed
                        // OID, with no separator added, so _urnOid must already end in whatever
                        // joins it to the OID.
                        Use = Identifier.IdentifierUse.Official,
                        System = $"{_urnOid}1.2.643.5.1.13.13.99.2.183",
                        Value = insurer.SmoCod.Value
                    },
                    new Identifier
                    {
                        Use = Identifier.IdentifierUse.Usual,
                        System = _identifierSystem,
                        Value = $"{_urnUuid}{insurer.PrimaryKeyAsString}"
                    },
                },
                Active = true,
                Name = insurer.Name.Value,
                Address = new List<Address>()
                {
                    new Address()
                    {
                        Type = Address.AddressType.Postal,
                        Text = insurer.Address.Value,
                        PostalCode = insurer.IndexReal.Value
                    }
                }
            };
            return smo;
        }

        /// <summary>
        /// Builds a Coverage from the patient's OMS policy. It always has a usual identifier, a
        /// period, an active status, a beneficiary and one payor; the official policy identifier
        /// and the coverage type are optional.
        /// </summary>
        private Coverage CreateCoverage(ROUTE_TO_DIAGNOSTICS rtd)
        {

            // Every link of this chain must be loaded, because the method does no null checks on
            // it.
            OMS_POLICY policy = rtd.AmbulanceEvent.AmbulanceCard.Patient.OmsPolicy;

            Coverage coverage = new Coverage
            {
                Identifier = new List<Identifier>
                {
                    new Identifier
                    {
                        Use = Identifier.IdentifierUse.Usual,
                        System = _identifierSystem,
                        Value = $"{_urnUuid}{policy.PrimaryKeyAsString}"
                    }
                }
            };

            // The official identifier is added only when the policy form is set and the number is
            // non-empty and not made entirely of zeros, so a number like "000000" produces no
            // identifier.
            if (!policy.PolicyForm.IsNull && !policy.Number.IsEmpty)
            {
                if (!policy.Number.Value.All(x => x.Equals('0')))
                {
                    // If the trimmed number is exactly 16 characters, the untrimmed number is sent
                    // as it is. Otherwise the serial and number are joined with a colon, e.g.
                    // serial "AB" and number "123456" give "AB:123456".
                    coverage.Identifier.Add(
                        new Identifier
                        {
                            Use = Identifier.IdentifierUse.Official,
                            Type = new CodeableConcept
                            {
                                Coding = new List<Coding>
                                {
                                    new Coding
                                    {
                                        // The code is the numeric policy form, and Display is that
                                        // same value turned into text by the attribute's choice
                                        // description.
                                        System = "urn:oid:1.2.643.5.1.13.13.11.1035",
                                        Version = "1.3",
                                        Code = $"{policy.PolicyForm.Value}",
                                        Display = ((IChoiceAttributeDescription)policy.PolicyForm.Description).GetItemString(policy.PolicyForm.Value)
                                    }
                                }
                            },
                            System = "FOMS",
                            Value = policy.Number.Value.Trim().Length == 16 ? policy.Number.Value : $"{policy.Serial.Value}:{policy.Number.Value}"
                        });
                }
            }

            // Start is always the issue date; End is present only when ValidThrough is set. Both
            // are formatted as yyyy-MM-dd.
            coverage.Period = policy.ValidThrough.IsNull
                ? new Period
                {
                    Start = string.Format("{0:yyyy-MM-dd}", policy.IssueDate.Value)
                }
                : new Period
                {
                    Start = string.Format("{0:yyyy-MM-dd}", policy.IssueDate.Value),
                    End = string.Format("{0:yyyy-MM-dd}", policy.ValidThrough.Value)
                };

            coverage.Status = FinancialResourceStatusCodes.Active;
            // The beneficiary value must equal the usual identifier CreatePatient gives, so both
            // use the same region test: in region 11 the patient's UniqueId is used, elsewhere the
            // primary key.
            coverage.Beneficiary = new ResourceReference
            {
                Type = nameof(Patient),
                Identifier = new Identifier
                {
                    Use = Identifier.IdentifierUse.Usual,
                    System = _identifierSystem,
                    Value = $"{_urnUuid}{(LocalConfiguration.LpuSettings.Region == 11 ? rtd.AmbulanceEvent.AmbulanceCard.Patient.UniqueId.Value : rtd.AmbulanceEvent.AmbulanceCard.Patient.PrimaryKeyAsString)}"
                }
            };
                
            // When the policy's insurance company has the configured FOMS code, the payor is the
            // policy's own Insurer; otherwise it is the Insurer of the insurance company. Either
            // way the key matches the usual identifier CreateSmoOrganization builds.
            string nmo = policy.InsuranceCompany.Code.Value ==
                         LocalConfiguration.FOMS.Code.Value
                ? policy.Insurer.PrimaryKeyAsString
                : policy.InsuranceCompany.Insurer.PrimaryKeyAsString;

            coverage.Payor = new List<ResourceReference>
            {
                new ResourceReference
                {
                    Type = nameof(Organization),
                    Identifier = new Identifier
                    {
                        Use = Identifier.IdentifierUse.Usual,
                        System = _identifierSystem,
                        Value = $"{_urnUuid}{nmo}"
                    }
                }

            };

            // Type stays unset when there is no payment type or its code is null, and also when
            // GetCoverageType returns null for a code it does not map.
            if (rtd.PaymentType != null && !rtd.PaymentType.Code.IsNull)
                coverage.Type = GetCoverageType(rtd.PaymentType.Code.Value);

            return coverage;
        }

        /// <summary>
        /// Maps local payment-type codes to codes of one fixed code system. Local and target codes
        /// differ: 2 maps to "4", 3 to "6", 4 to "3", 12 to "10", and both 5 and 6 map to "9". Any
        /// other code returns null. The text of each concept is its code followed by a space and
        /// its display.
        /// </summary>
        private CodeableConcept GetCoverageType(int paymentTypeCode)
        {
            string codeSystem = "urn:oid:1.2.643.5.1.13.13.11.1039";
            CodeableConcept result;
            switch (paymentTypeCode)
            {
                case 1:
                    result = new CodeableConcept(codeSystem, "1", "Средства обязательного медицинского страхования (ОМС)",
                        "1 Средства обязательного медицинского страхования (ОМС)");
                    break;
                case 2:
                    result = new CodeableConcept(codeSystem, "4", "Средства пациента", "4 Средства пациента");
                    break;
                case 3:
                    result = new CodeableConcept(codeSystem, "6", "Средства третьих юридических лиц", "6 Средства третьих юридических лиц");
                    break;
                case 4:
                    result = new CodeableConcept(codeSystem, "3", "Средства добровольного медицинского страхования",
                        "3 Средства добровольного медицинского страхования");
                    break;
                case 5:
                    result = new CodeableConcept(codeSystem, "9", "Средства регионального бюджета", "9 Средства регионального бюджета");
                    break;
                case 6:
                    result = new CodeableConcept(codeSystem, "9", "Средства регионального бюджета", "9 Средства регионального бюджета");
                    break;
                case 12:
                    result = new CodeableConcept(codeSystem, "10", "Средства обязательного социального страхования", "10 Средства обязательного социального страхования");
                    break;
                default:
                    result = null;
                    break;
            }
            return result;
        }

        /// <summary>
        /// Builds an active Device with the device's primary key as its usual identifier and its
        /// name as the user-friendly name. isBatchSending changes only how Owner is written.
        /// </summary>
        private static Device CreateDevice(PRG_DEVICE prgDevice, bool isBatchSending = false)
        {
            Device device = new Device
            {
                Status = Device.FHIRDeviceStatus.Active
            };

            device.Identifier = new List<Identifier>
            {
                new Identifier
                {
                    Use = Identifier.IdentifierUse.Usual,
                    System = _identifierSystem,
                    Value = _urnUuid + prgDevice.PrimaryKeyAsString
                }
            };

            device.DeviceName = new List<Device.DeviceNameComponent>
            {
                new Device.DeviceNameComponent
                {
                    Name = prgDevice.Name.Value,
                    Type = DeviceNameType.UserFriendlyName
                }
            };

            // The null-conditional gives null when the EHR reference is missing, and null == false
            // is false, so that case falls back to the LPU branch. The official owner is used only
            // for batch sending with a non-empty CodeEHR; its value is _urnOid followed by that
            // code.
            device.Owner = isBatchSending
            && prgDevice.EhrRusBr9ap1s2qb?.CodeEHR.IsEmpty == false
                ? new ResourceReference
                {
                    Type = nameof(Organization),
                    Identifier = new Identifier
                    {
                        Use = Identifier.IdentifierUse.Official,
                        System = "urn:ietf:rfc:3986",
                        Value = _urnOid + (prgDevice.EhrRusBr9ap1s2qb.CodeEHR.Value)
                    }
                }
                : new ResourceReference
                {
                    Type = nameof(Organization),
                    Identifier = new Identifier
                    {
                        Use = Identifier.IdentifierUse.Usual,
                        System = _identifierSystem,
                        Value = _urnUuid + prgDevice.Lpu.PrimaryKeyAsString
                    }
                };

            return device;
        }

        /// <summary>
        /// Builds a Practitioner from a worker. Active is the inverse of IsRedundant, and the
        /// result carries two identifiers: the primary key and the SNILS.
        /// </summary>
        private static Practitioner CreatePractitioner(WORKER worker)
        {
            Practitioner practitioner = new Practitioner
            {

                Identifier = new List<Identifier>
                {
                    new Identifier
                    {
                        // The SNILS identifier has dashes and spaces removed, e.g. "111-222-333
                        // 44" becomes "11122233344". Snils is read without a null or empty check.
                        Use = Identifier.IdentifierUse.Usual,
                        System = _identifierSystem,
                        Value = $"{_urnUuid}{worker.PrimaryKeyAsString}"
                    },
                    new Identifier
                    {
                        Use = Identifier.IdentifierUse.Official,
                        System = $"{_urnOid}1.2.643.100.3",
                        Value = worker.Snils.Value.Replace("-", "").Replace(" ","")
                    }
                },
                Active = !worker.IsRedundant.Value,
                Name = new List<HumanName>
                {
                    new HumanName
                    {
                        // Given holds only the first name when the patronymic is empty; otherwise
                        // it holds the first name followed by the patronymic.
                        Text = worker.FIO.Value,
                        Family = worker.LastName.Value,
                        Given = worker.FatherName.IsEmpty
                            ? new[] { worker.FirstName.Value }
                            : new[] { worker.FirstName.Value, worker.FatherName.Value }
                    }
                }
            };

            // Gender is left unset when Sex is missing. Code 1 gives Male and every other code
            // gives Female.
            if (worker.Sex != null)
            {
                practitioner.Gender = worker.Sex.Code.Value == 1
                    ? AdministrativeGender.Male
                    : AdministrativeGender.Female;
            }
            // The birth date is written only when it is set, formatted as yyyy-MM-dd.
            if (!worker.Birthday.IsNull)
            {
                practitioner.BirthDate = worker.Birthday.Value.ToString("yyyy-MM-dd");
            }

            return practitioner;
        }

        /// <summary>
        /// Builds an active PractitionerRole for a post. Code and Specialty come from two EHR
        /// reference entries, and the role links to the worker and to an organization.
        /// </summary>
        private static PractitionerRole CreatePractitionerRole(POST post)
        {
            PractitionerRole practitionerRole = new PractitionerRole();

            practitionerRole.Identifier = new List<Identifier>
            {
                new Identifier
                {
                    Use = Identifier.IdentifierUse.Usual,
                    System = _identifierSystem,
                    Value = $"{_urnUuid}{post.PrimaryKeyAsString}"

                }
            };

            practitionerRole.Active = true;
            // Every access here is null-conditional. If the reference entry is missing, the
            // interpolated strings become empty, so the system is just _urnOid, the code is "",
            // the display is null and the text is a single space.
            practitionerRole.Code = new List<CodeableConcept>
            {
                new CodeableConcept(
                    $"{_urnOid}{post.EhrRus7pjsam6gjm?.EhrRusRefBooks?.OID.Value}",
                    $"{post.EhrRus7pjsam6gjm?.IdEHR.Value}",
                    post.EhrRus7pjsam6gjm?.NameEHR.Value,
                    $"{post.EhrRus7pjsam6gjm?.IdEHR.Value} {post.EhrRus7pjsam6gjm?.NameEHR.Value}")

            };
            // Specialty follows the same pattern and has the same empty-value behaviour when its
            // reference entry is missing.
            practitionerRole.Specialty = new List<CodeableConcept>
            {
                new CodeableConcept(
                    $"{_urnOid}{post.EhrRusLS9R0Q4VR4?.EhrRusRefBooks?.OID.Value}",
                    $"{post.EhrRusLS9R0Q4VR4?.IdEHR.Value}",
                    post.EhrRusLS9R0Q4VR4?.NameEHR.Value,
                    $"{post.EhrRusLS9R0Q4VR4?.IdEHR.Value} {post.EhrRusLS9R0Q4VR4?.NameEHR.Value}")
            };
            // Period is set only when DateBegin is set, and End only when DateEnd is also set.
            if (!post.DateBegin.IsNull)
            {
                practitionerRole.Period = post.DateEnd.IsNull
                    ? new Period
                    {
                        Start = post.DateBegin.Value.ToString("yyyy-MM-dd")
                    }
                    : new Period
                    {
                        Start = post.DateBegin.Value.ToString("yyyy-MM-dd"),
                        End = post.DateEnd.Value.ToString("yyyy-MM-dd")
                    };
            }
            // The worker's primary key matches the usual identifier CreatePractitioner gives the
            // same worker.
            practitionerRole.Practitioner = new ResourceReference
            {
                Type = nameof(Practitioner),
                Identifier = new Identifier
                {
                    Use = Identifier.IdentifierUse.Usual,
                    System = _identifierSystem,
                    Value = $"{_urnUuid}{post.Worker.PrimaryKeyAsString}"
                }
            };

            // Uses the division's own EHR code if the division has one, otherwise the branch's
            // code. If the branch has none either, the value is just _urnOid. The value repeats
            // the _urnOid prefix even though the system is already an OID URN.
            practitionerRole.Organization = new ResourceReference
            {
                Type = nameof(Organization),
                Identifier = new Identifier
                {
                    Use = Identifier.IdentifierUse.Official,
                    System = $"{_urnOid}1.2.643.5.1.13.13.99.2.114",
                    Value = $"{_urnOid}{(post.Division.EhrRusBr9ap1s2qb == null ? post.Division.Branch.EhrRusBr9ap1s2qb?.CodeEHR.Value : post.Division.EhrRusBr9ap1s2qb.CodeEHR.Value)}"
                }
            };

            return practitionerRole;

        }
        /// <summary>
        /// Builds a Patient from the route's patient: identifiers, name, gender, birth date,
        /// optional addresses and a reference to the sample's main LPU. Sex and Birthday are read
        /// without null checks.
        /// </summary>
        private Patient CreatePatient(ROUTE_TO_DIAGNOSTICS rtd, X_RAY_RESEARCH_SAMPLES sample)
        {
            var patient = rtd.AmbulanceEvent.AmbulanceCard.Patient;

            Patient result = new Patient();
            // Same region rule as the coverage beneficiary: in region 11 the UniqueId is used,
            // elsewhere the primary key. This keeps the two identifiers equal.
            string systemPacientIdentif = $"{_urnUuid}";
            if (LocalConfiguration.LpuSettings.Region == 11)
            {
                systemPacientIdentif += $"{patient.UniqueId.Value}";
            }
            else
            { 
                systemPacientIdentif += $"{patient.PrimaryKeyAsString}";
            }
            // The second identifier carries the outpatient card number under its own fixed system.
            result.Identifier = new List<Identifier>()
            {
                new Identifier
                {
                    Use = Identifier.IdentifierUse.Usual,
                    System = _identifierSystem,
                    Value = systemPacientIdentif
                },
                new Identifier
                {
                    Use = Identifier.IdentifierUse.Usual,
                    System = "http://rtkrad.ru/fhir/Resources/Patient/outpatient-card",
                    Value = rtd.AmbulanceEvent.AmbulanceCard.Number.Value
                }
            };
            // The official SNILS identifier is added only when a SNILS record exists and its value
            // is neither empty nor whitespace. It is stripped of dashes and spaces in the same way
            // as for a practitioner.
            if (sample.RouteToDiagnostics.AmbulanceEvent.AmbulanceCard.Patient.SNILS?.SnilsID.IsEmpty == false)
            {
                if (!string.IsNullOrWhiteSpace(sample.RouteToDiagnostics.AmbulanceEvent.AmbulanceCard.Patient.SNILS?.SnilsID.Value))
                {
                    result.Identifier.Add(new Identifier
                    {
                        Use = Identifier.IdentifierUse.Official,
                        System = $"{_urnOid}1.2.643.100.3",
                        Value = patient.SNILS.SnilsID.Value.Replace("-","").Replace(" ", "")
                    });
                }
            }
            result.Name = new List<HumanName>
            {
                new HumanName
                {
                    Text = patient.FIO.Value,
                    Family = patient.LastName.Value,
                    Given =  patient.FatherName.IsEmpty
                    ? new[] { patient.FirstName.Value }
                    : new[] { patient.FirstName.Value, patient.FatherName.Value }
                }
            };
            // Code 1 gives Male and any other code gives Female.
            result.Gender = patient.Sex.Code.Value == 1
                ? AdministrativeGender.Male
                : AdministrativeGender.Female;
            result.BirthDate = patient.Birthday.Value.ToString("yyyy-MM-dd");

            // Addresses are written only when the real address has text. If a legal address exists
            // and is not equal to the real one, two entries are sent: physical and postal.
            // Otherwise a single entry of type Both is sent.
            if (!string.IsNullOrEmpty(patient.AddressReal.GetAttributeAsString(PATIENT_ADDRESS.siaAddress)))
            {
                result.Address = !patient.AddressReal.Equals(patient.AddressLegal) && patient.AddressLegal != null
                    ? new List<Address>
                    {
                        new Address
                        {
                            Type = Address.AddressType.Physical,
                            Text = patient.AddressReal.GetAttributeAsString(PATIENT_ADDRESS.siaAddress),
                        },
                        new Address
                        {
                            Type = Address.AddressType.Postal,
                            Text = patient.AddressLegal.GetAttributeAsString(PATIENT_ADDRESS.siaAddress),
                        }
                    }
                    : new List<Address>
                    {
                        new Address
                        {
                            Type = Address.AddressType.Both,
                            Text = patient.AddressReal.GetAttributeAsString(PATIENT_ADDRESS.siaAddress),
                        }
                    };
            }

            // The general practitioner is the main LPU of the sample post's branch, referenced by
            // primary key under the same usual identifier scheme.
            result.GeneralPractitioner = new List<ResourceReference>
            {
                new ResourceReference
                {
                    Type = nameof(Organization),
                    Identifier = new Identifier
                    {
                        Use = Identifier.IdentifierUse.Usual,
                        System = _identifierSystem,
                        Value = $"{_urnUuid}{sample.Post.Division.Branch.LpuMain.PrimaryKeyAsString}"
                    }
                }

            };

            return result;
        }
    }
}
