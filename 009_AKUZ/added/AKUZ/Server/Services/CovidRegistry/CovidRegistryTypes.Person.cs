/*
 * Maps a person of the COVID-19 registry to and from the local COVID_REGISTRY_PERSON. Person.From
 * and UpdatePerson.Create each make an empty object and run the shared protected Fill, so the POST
 * and PUT bodies carry the same fields. Fill replaces every list instead of appending to it, so a
 * second call does not duplicate items. IsSimilarObject works the other way: it checks a person
 * read from the registry against the local one and returns the differing fields as text. The
 * nested types only shape the serialized members, and the single OMS policy and life insurance
 * travel as one-item lists or null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using AKUZ.Entities;

namespace AKUZ.Server.Services.CovidRegistry
{
    internal static partial class CovidRegistryTypes
    {
        /// <summary>
        /// A person of the COVID-19 registry: the person part of the answer to GET /record/{id} (its members are those that
        /// CovidRegistryHolder.FillCovidRegistryPerson reads) and, built from a COVID_REGISTRY_PERSON, the person that
        /// goes to the registry.
        /// </summary>
        [DataContract]
        public class Person
        {
            /// <summary>
            /// May be null in a received person; IsSimilarObject then compares against an empty
            /// PersonMain instead of failing on it.
            /// </summary>
            [DataMember]
            public PersonMain main { get; set; }

            /// <summary>
            /// The lists start empty so that a Person made with new has empty lists rather than
            /// null ones; Fill replaces them with fresh lists.
            /// </summary>
            [DataMember]
            public List<Persdocs> persdocs { get; set; } = new List<Persdocs>();

            [DataMember]
            public List<Contacts> contacts { get; set; } = new List<Contacts>();

            [DataMember]
            public List<Addresses> addresses { get; set; } = new List<Addresses>();

            /// <summary>The OMS policy; the first item is taken, null when the person has none.</summary>
            [DataMember]
            public List<Insurance> insurance { get; set; }

            /// <summary>The life insurance; the first item is taken, null when the person has none.</summary>
            [DataMember]
            public List<LifeInsurance> life_insurance { get; set; }

            /// <summary>
            /// Whether this registry person is the local person crp (ours: the tree gives no rule): when both have a SNILS
            /// the SNILS decides, otherwise last name, first name and birth date must agree, and the patronymic when both
            /// have one. errorMessage names the fields that differ.
            /// </summary>
            public bool IsSimilarObject(COVID_REGISTRY_PERSON crp, out string errorMessage)
            {
                // Each mismatch adds one note; if the list is empty at the end, the two persons
                // are taken as the same.
                var differences = new List<string>();
                var m = main ?? new PersonMain();

                // Only the digits are compared, so a SNILS written with separators, such as
                // 123-456-789 01, matches 12345678901; a null SNILS stays null.
                string localSnils = Digits(crp.snils);
                string registrySnils = Digits(m.snils);

                // If either side lacks a SNILS, or its SNILS holds no digits (Digits then gives an
                // empty string), the names and birth date decide instead.
                if (!string.IsNullOrEmpty(localSnils) && !string.IsNullOrEmpty(registrySnils))
                {
                    // A matching SNILS is enough on its own: names and birth date are not checked
                    // in this branch, even if they differ.
                    if (localSnils != registrySnils)
                        differences.Add(string.Format("СНИЛС (МИС: {0}, регистр: {1})", (string)crp.snils, m.snils));
                }
                else
                {
                    // SameText trims both sides and treats null as empty, so a null name and a
                    // blank name count as equal.
                    if (!SameText(crp.lastname, m.lastname))
                        differences.Add(string.Format("фамилия (МИС: {0}, регистр: {1})", (string)crp.lastname, m.lastname));
                    if (!SameText(crp.firstname, m.firstname))
                        differences.Add(string.Format("имя (МИС: {0}, регистр: {1})", (string)crp.firstname, m.firstname));
                    // The patronymic counts only when both sides have one; a patronymic missing on
                    // either side is no difference.
                    if (!string.IsNullOrWhiteSpace(crp.patronymic) && !string.IsNullOrWhiteSpace(m.patronymic) && !SameText(crp.patronymic, m.patronymic))
                        differences.Add(string.Format("отчество (МИС: {0}, регистр: {1})", (string)crp.patronymic, m.patronymic));

                    // The birth date counts as different when the local date is null, when the
                    // registry string does not parse, or when the calendar dates differ; the time
                    // of day is ignored. DateTime.TryParse uses the current culture, so the
                    // registry's date text must be readable in it.
                    DateTime registryBirthDate;
                    if (crp.birth_date.IsNull || !DateTime.TryParse(m.birth_date, out registryBirthDate) || crp.birth_date.Value.Date != registryBirthDate.Date)
                        differences.Add(string.Format("дата рождения (МИС: {0}, регистр: {1})", ToDate(crp.birth_date), m.birth_date));
                }

                // errorMessage is null on a match; otherwise the field notes follow a fixed lead
                // sentence, joined by "; ", so two mismatches give one line that names both.
                errorMessage = differences.Count == 0 ? null
                    : "Физическое лицо в регистре COVID-19 не совпадает с физическим лицом в МИС: " + string.Join("; ", differences);
                return differences.Count == 0;
            }

            /// <summary>
            /// Keeps only the characters for which char.IsDigit holds; null in gives null out, and
            /// a string with no digits gives an empty string.
            /// </summary>
            private static string Digits(string value)
            {
                return value == null ? null : new string(value.Where(char.IsDigit).ToArray());
            }

            private static bool SameText(string a, string b)
            {
                // Compares after trimming and ignores case under the current culture; null on
                // either side is compared as an empty string.
                return string.Equals((a ?? string.Empty).Trim(), (b ?? string.Empty).Trim(), StringComparison.CurrentCultureIgnoreCase);
            }

            /// <summary>
            /// The person crp in the registry's shape: main, documents, contacts, addresses, insurances.
            /// </summary>
            internal static Person From(COVID_REGISTRY_PERSON crp)
            {
                // Each call makes a new object, so the result shares no lists with the results of
                // other calls.
                var result = new Person();
                result.Fill(crp);
                return result;
            }

            /// <summary>
            /// Fills the members from crp, the reverse of CovidRegistryHolder.FillCovidRegistryPerson (the SNILS goes as its
            /// 11 digits).
            /// </summary>
            protected void Fill(COVID_REGISTRY_PERSON crp)
            {
                // main is rebuilt on each Fill. gender becomes 0 when ToInt gives no value,
                // because PersonMain.gender is not nullable, and the SNILS goes through Digits,
                // the same as in IsSimilarObject.
                main = new PersonMain
                {
                    id = crp.id,
                    snils = Digits(crp.snils),
                    lastname = crp.lastname,
                    firstname = crp.firstname,
                    patronymic = crp.patronymic,
                    gender = ToInt(crp.gender) ?? 0,
                    birth_date = ToDate(crp.birth_date),
                    citizenship_country = ToIntCode(crp.citizenship_country),
                    citizenship = ToIntCode(crp.citizenship),
                    lastarrivalcountry = ToCode(crp.lastarrivalcountry),
                    arrivaldate = ToDate(crp.arrivaldate)
                };

                persdocs = new List<Persdocs>();
                // One Persdocs per local document, in the order crp.Persdocs yields them.
                foreach (COVID_REGISTRY_PERSDOC persdoc in crp.Persdocs)
                {
                    persdocs.Add(new Persdocs
                    {
                        persdoc_type = ToIntCode(persdoc.persdoc_type),
                        pd_series = persdoc.pd_series,
                        pd_number = persdoc.pd_number,
                        issued_by = persdoc.issued_by,
                        date_begin = ToDate(persdoc.date_begin)
                    });
                }

                contacts = new List<Contacts>();
                foreach (COVID_REGISTRY_CONTACT contact in crp.Contacts)
                {
                    // Only the PHONE and MOBILE codes get a type; a null or any other code leaves
                    // contact_type null, but the contact is still added.
                    string contactType = null;
                    if (!contact.contact_type.IsNull && contact.contact_type.Value == (int)COVID_REGISTRY_ENUM.ContactType.PHONE)
                        contactType = "phone";
                    else if (!contact.contact_type.IsNull && contact.contact_type.Value == (int)COVID_REGISTRY_ENUM.ContactType.MOBILE)
                        contactType = "mobile";

                    contacts.Add(new Contacts { contact = contact.contact, contact_type = contactType });
                }

                addresses = new List<Addresses>();
                foreach (COVID_REGISTRY_ADDRESS address in crp.Addresses)
                {
                    string addrType = null;
                    // Likewise only REG and LIVE map to "reg" and "live"; an address with any
                    // other code is kept with a null addr_type.
                    if (!address.addr_type.IsNull && address.addr_type.Value == (int)COVID_REGISTRY_ENUM.AddressType.REG)
                        addrType = "reg";
                    else if (!address.addr_type.IsNull && address.addr_type.Value == (int)COVID_REGISTRY_ENUM.AddressType.LIVE)
                        addrType = "live";

                    // Person addresses use PersonAddress, which adds flat_type; the addresses of
                    // the record's epidemiological contacts use the plain Address.
                    addresses.Add(new Addresses
                    {
                        addr_type = addrType,
                        address = new PersonAddress
                        {
                            region = ToCode(address.region),
                            area_guid = ToGuid(address.area_guid),
                            street_guid = ToGuid(address.street_guid),
                            house_guid = ToGuid(address.house_guid),
                            area_name = address.area_name,
                            street_name = address.street_name,
                            house = address.house,
                            flat = address.flat,
                            flat_type = ToInt(address.flat_type)
                        }
                    });
                }

                // The local person has at most one policy. It is wrapped in a one-item list, and
                // with no policy the member is null rather than an empty list.
                var ins = crp.Insurance;
                insurance = ins == null ? null : new List<Insurance>
                {
                    new Insurance
                    {
                        policy_type = ToIntCode(ins.policy_type),
                        policy_series = ins.policy_series,
                        policy_number = ins.policy_number,
                        ins_org = ToCode(ins.ins_org)
                    }
                };

                // Life insurance follows the same rule: a one-item list or null.
                var life = crp.LifeInsurance;
                life_insurance = life == null ? null : new List<LifeInsurance>
                {
                    new LifeInsurance
                    {
                        insurance_number = life.insurance_number,
                        insurer = life.insurer,
                        date_begin = ToDate(life.date_begin),
                        date_end = ToDate(life.date_end)
                    }
                };
            }
        }

        /// <summary>
        /// The person's own fields. Codes of reference books as the registry gives them (see ToCode).
        /// </summary>
        [DataContract]
        public class PersonMain
        {
            [DataMember]
            public string id { get; set; }

            /// <summary>11 digits.</summary>
            [DataMember]
            public string snils { get; set; }

            [DataMember]
            public string lastname { get; set; }

            [DataMember]
            public string firstname { get; set; }

            [DataMember]
            public string patronymic { get; set; }

            /// <summary>The code of COVID_REGISTRY_PERSON._gender.</summary>
            [DataMember]
            public int gender { get; set; }

            /// <summary>
            /// Holds the registry's date text. Fill writes it through ToDate, and IsSimilarObject
            /// reads it back with DateTime.TryParse.
            /// </summary>
            [DataMember]
            public string birth_date { get; set; }

            /// <summary>
            /// Null when the local person has no citizenship country code.
            /// </summary>
            [DataMember]
            public int? citizenship_country { get; set; }

            [DataMember]
            public int? citizenship { get; set; }

            [DataMember]
            public string lastarrivalcountry { get; set; }

            [DataMember]
            public string arrivaldate { get; set; }
        }

        /// <summary>
        /// A document of the person.
        /// </summary>
        [DataContract]
        public class Persdocs
        {
            [DataMember]
            public int? persdoc_type { get; set; }

            [DataMember]
            public string pd_series { get; set; }

            [DataMember]
            public string pd_number { get; set; }

            [DataMember]
            public string issued_by { get; set; }

            [DataMember]
            public string date_begin { get; set; }
        }

        /// <summary>
        /// A contact of the person: contact_type "phone" or "mobile".
        /// </summary>
        [DataContract]
        public class Contacts
        {
            [DataMember]
            public string contact { get; set; }

            /// <summary>
            /// Null when the local contact type is neither phone nor mobile.
            /// </summary>
            [DataMember]
            public string contact_type { get; set; }
        }

        /// <summary>
        /// An address of the person: addr_type "reg" (registration) or "live".
        /// </summary>
        [DataContract]
        public class Addresses
        {
            /// <summary>
            /// Null for address kinds other than REG and LIVE.
            /// </summary>
            [DataMember]
            public string addr_type { get; set; }

            [DataMember]
            public PersonAddress address { get; set; }
        }

        /// <summary>
        /// An address by FIAS guids: region is the region's FNS code.
        /// </summary>
        [DataContract]
        public class Address
        {
            [DataMember]
            public string region { get; set; }

            [DataMember]
            public string area_guid { get; set; }

            [DataMember]
            public string street_guid { get; set; }

            [DataMember]
            public string house_guid { get; set; }

            [DataMember]
            public string area_name { get; set; }

            [DataMember]
            public string street_name { get; set; }

            [DataMember]
            public string house { get; set; }

            [DataMember]
            public string flat { get; set; }
        }

        /// <summary>
        /// The address of a person's Addresses item, with the kind of the flat.
        /// </summary>
        [DataContract]
        public class PersonAddress : Address
        {
            /// <summary>
            /// Null when ToInt gives no value for the local flat_type.
            /// </summary>
            [DataMember]
            public int? flat_type { get; set; }
        }

        /// <summary>
        /// The person's OMS policy.
        /// </summary>
        [DataContract]
        public class Insurance
        {
            [DataMember]
            public int? policy_type { get; set; }

            [DataMember]
            public string policy_series { get; set; }

            [DataMember]
            public string policy_number { get; set; }

            /// <summary>
            /// Written through ToCode from the local insurer.
            /// </summary>
            [DataMember]
            public string ins_org { get; set; }
        }

        /// <summary>
        /// The person's life insurance.
        /// </summary>
        [DataContract]
        public class LifeInsurance
        {
            [DataMember]
            public string insurance_number { get; set; }

            [DataMember]
            public string insurer { get; set; }

            [DataMember]
            public string date_begin { get; set; }

            [DataMember]
            public string date_end { get; set; }
        }

        /// <summary>
        /// The body of PUT /person/{id}: the person in the registry's shape.
        /// </summary>
        [DataContract]
        public class UpdatePerson : Person
        {
            /// <summary>
            /// Builds the same body as Person.From, but typed as UpdatePerson for PUT; because Fill
            /// is protected, this factory is how the subclass gets filled.
            /// </summary>
            public static UpdatePerson Create(COVID_REGISTRY_PERSON person)
            {
                var result = new UpdatePerson();
                result.Fill(person);
                return result;
            }
        }
    }
}
