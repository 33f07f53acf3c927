/*
 * Holds the envelopes for exchanging whole records with the COVID-19 registry, and the list of
 * attributes a record needs before it is converted. PostGettingRegAndPersonRequest nests the
 * record and its person under data, as the GET answer does. RegistryRecord carries the same pair
 * without that nesting for POST and is built from a COVID_REGISTRY_REG. GetRequiredAttributes
 * names the linked attributes the conversions read, so that the caller can load them in one fetch
 * and then call Create.
 */
using System.Runtime.Serialization;
using AKUZ.Entities;
using EHR.Entities;
using PriteTra.Expression;

namespace AKUZ.Server.Services.CovidRegistry
{
    internal static partial class CovidRegistryTypes
    {
        /// <summary>
        /// The posted answer to GET /record/{id}: the record (reg) and its person.
        /// </summary>
        [DataContract]
        public class PostGettingRegAndPersonRequest
        {
            /// <summary>
            /// The person and the record sit one level down, under data.
            /// </summary>
            [DataMember]
            public Data data { get; set; }

            [DataContract]
            public class Data
            {
                [DataMember]
                public Person person { get; set; }

                [DataMember]
                public Reg reg { get; set; }
            }
        }

        /// <summary>
        /// The body of POST /record: a new record with its person, in the shape of the record's answer (person, reg).
        /// </summary>
        [DataContract]
        public class RegistryRecord
        {
            [DataMember]
            public Person person { get; set; }

            [DataMember]
            public Reg reg { get; set; }

            /// <summary>
            /// person is null when the record has no linked person; reg is built in every case
            /// through Reg.From, which walks the record's contacts, movements and stages.
            /// </summary>
            public static RegistryRecord Create(COVID_REGISTRY_REG crr)
            {
                return new RegistryRecord
                {
                    person = crr.Person == null ? null : Person.From(crr.Person),
                    reg = Reg.From(crr)
                };
            }

            /// <summary>
            /// The attributes that Create and UpdatingRegRequest.Create read from a record, with the codes of the reference
            /// books it links, so that a record is read in one fetch before its body is built.
            /// </summary>
            public static PathsCollection GetRequiredAttributes()
            {
                // Each entry is a path that starts at the record and follows links down to one
                // attribute. When Fill in Person or Reg starts reading a new linked field, a path
                // for that field belongs here too.
                var pc = new PathsCollection();

                // The record's own keys, and the code of its flu information item, which Reg.Fill
                // writes through ToIntCode.
                pc.Add(COVID_REGISTRY_REG.siaid);
                pc.Add(COVID_REGISTRY_REG.siaperson_id);
                pc.Add(new Path(COVID_REGISTRY_REG.sipinformation_flu_id, EHR_RUS_JU7B0P2S8B.siaIdEHR));

                // The person, with the codes its Fill writes through ToIntCode and ToCode:
                // citizenship, arrival country, document type, policy type, insurer and address
                // region.
                pc.Add(new Path(COVID_REGISTRY_REG.sipPerson, COVID_REGISTRY_PERSON.siaid));
                pc.Add(new Path(COVID_REGISTRY_REG.sipPerson, COVID_REGISTRY_PERSON.sipcitizenship, EHR_RUS_CTZ557.siaIdEHR));
                pc.Add(new Path(COVID_REGISTRY_REG.sipPerson, COVID_REGISTRY_PERSON.sipcitizenship_country, EHR_RUS_O00015.siaIdEHR));
                pc.Add(new Path(COVID_REGISTRY_REG.sipPerson, COVID_REGISTRY_PERSON.siplastarrivalcountry, EHR_RUS_D7NUFL5QDB.siaID_NUMBER));
                pc.Add(new Path(COVID_REGISTRY_REG.sipPerson, COVID_REGISTRY_PERSON.sicPersdocs, COVID_REGISTRY_PERSDOC.sippersdoc_type, EHR_RUS_NN5MEATU5T.siaIdEHR));
                pc.Add(new Path(COVID_REGISTRY_REG.sipPerson, COVID_REGISTRY_PERSON.silInsurance, COVID_REGISTRY_INSURANCE.sippolicy_type, EHR_RUS_F0VQ1LMPM7.siaIdEHR));
                pc.Add(new Path(COVID_REGISTRY_REG.sipPerson, COVID_REGISTRY_PERSON.silInsurance, COVID_REGISTRY_INSURANCE.sipins_org, EHR_RUS_MDN366.siaCodeEHR));
                pc.Add(new Path(COVID_REGISTRY_REG.sipPerson, COVID_REGISTRY_PERSON.sicAddresses, COVID_REGISTRY_ADDRESS.sipregion, EHR_RUS_J5PHS5F9RA.siaCODE_FNS));
                // Contacts and life insurance are loaded without a reference book, since Fill
                // copies their fields as they are.
                pc.Add(new Path(COVID_REGISTRY_REG.sipPerson, COVID_REGISTRY_PERSON.sicContacts, COVID_REGISTRY_CONTACT.siacontact));
                pc.Add(new Path(COVID_REGISTRY_REG.sipPerson, COVID_REGISTRY_PERSON.silLifeInsurance));

                // Addresses of the emergency notice, the epidemiological contacts and the
                // movements, with their region and country codes.
                pc.Add(new Path(COVID_REGISTRY_REG.silEmergencyNotice, COVID_REGISTRY_EMERGENCY_NOTICE.sicAdditionalAddresses, COVID_REGISTRY_ADDITIONAL_ADDRESS.sipregion, EHR_RUS_J5PHS5F9RA.siaCODE_FNS));
                pc.Add(new Path(COVID_REGISTRY_REG.sicEpidcontacts, COVID_REGISTRY_REG_EPIDCONTACT.sipcitizenship_country, EHR_RUS_O00015.siaIdEHR));
                pc.Add(new Path(COVID_REGISTRY_REG.sicEpidcontacts, COVID_REGISTRY_REG_EPIDCONTACT.silLiveAddress, COVID_REGISTRY_EC_LIVE_ADDRESS.sipregion, EHR_RUS_J5PHS5F9RA.siaCODE_FNS));
                pc.Add(new Path(COVID_REGISTRY_REG.sicEpidcontacts, COVID_REGISTRY_REG_EPIDCONTACT.silRegAddress, COVID_REGISTRY_EC_REG_ADDRESS.sipregion, EHR_RUS_J5PHS5F9RA.siaCODE_FNS));
                pc.Add(new Path(COVID_REGISTRY_REG.sicMovements, COVID_REGISTRY_REG_MOVEMENT.sipdeparture_country, EHR_RUS_O00015.siaIdEHR));
                pc.Add(new Path(COVID_REGISTRY_REG.sicMovements, COVID_REGISTRY_REG_MOVEMENT.siparrival_point, EHR_RUS_O00015.siaIdEHR));

                // The stages with their linked codes, and the exams, dailies, death certificates
                // and PPD files below them.
                pc.Add(new Path(COVID_REGISTRY_REG.sicStages, COVID_REGISTRY_STAGE.sipmo, EHR_RUS_MDR308.siaoid));
                pc.Add(new Path(COVID_REGISTRY_REG.sicStages, COVID_REGISTRY_STAGE.sipstage_type, EHR_RUS_A4SV6A2T5D.siaIdEHR));
                pc.Add(new Path(COVID_REGISTRY_REG.sicStages, COVID_REGISTRY_STAGE.sipdisease_outcome, EHR_RUS_361IUF0GP3.siaIdEHR));
                pc.Add(new Path(COVID_REGISTRY_REG.sicStages, COVID_REGISTRY_STAGE.silPpd, COVID_REGISTRY_STAGE_PPD.sicFiles));
                pc.Add(new Path(COVID_REGISTRY_REG.sicStages, COVID_REGISTRY_STAGE.sicExams, COVID_REGISTRY_STAGE_EXAM.sipexam_mo, EHR_RUS_MDR308.siaoid));
                pc.Add(new Path(COVID_REGISTRY_REG.sicStages, COVID_REGISTRY_STAGE.sicExams, COVID_REGISTRY_STAGE_EXAM.sipdiagnostic_material, EHR_RUS_Q2BKCJFH29.siaIdEHR));
                pc.Add(new Path(COVID_REGISTRY_REG.sicStages, COVID_REGISTRY_STAGE.sicExams, COVID_REGISTRY_STAGE_EXAM.sipexam_result, EHR_RUS_G91LCU4VRV.siaIdEHR));
                pc.Add(new Path(COVID_REGISTRY_REG.sicStages, COVID_REGISTRY_STAGE.sicExams, COVID_REGISTRY_STAGE_EXAM.sipexam_type, EHR_RUS_BPD4R559MF.siaIdEHR));
                pc.Add(new Path(COVID_REGISTRY_REG.sicStages, COVID_REGISTRY_STAGE.sicExams, COVID_REGISTRY_STAGE_EXAM.sipdiagnostic_material_mo, EHR_RUS_MDR308.siaoid));
                pc.Add(new Path(COVID_REGISTRY_REG.sicStages, COVID_REGISTRY_STAGE.sicExams, COVID_REGISTRY_STAGE_EXAM.sipexam_method, EHR_RUS_NE6KEFVDGU.siaIdEHR));
                pc.Add(new Path(COVID_REGISTRY_REG.sicStages, COVID_REGISTRY_STAGE.sicDailies, COVID_REGISTRY_STAGE_DAILY.sipdisease_severity, EHR_RUS_C42010.siaIdEHR));
                pc.Add(new Path(COVID_REGISTRY_REG.sicStages, COVID_REGISTRY_STAGE.sicDeathcerts, COVID_REGISTRY_STAGE_DEATHCERT.siacertificate_series));

                // A new collection is made on each call, so a caller may add its own paths to it.
                return pc;
            }
        }
    }
}
