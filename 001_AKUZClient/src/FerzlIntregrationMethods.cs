/*
 * Queries server-side processes for a patient's identity data and declares XML-shaped classes for
 * two message schemas. GetPersonData tries one identification source at a time, in order: ENP,
 * then OMS policy, then identity document. It fills the getPersonData process, runs it and writes
 * the returned oip back onto the patient. GetNRData picks between a document of type 10503, the
 * card note's EMDR id and the patient's oip, then runs its process. The nested classes mirror
 * elements of an attach schema (att and its parts) and a nil schema, each with its own XML
 * namespace and a fixed element order.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using VCLib.Common;
using PriteTra.Common.Fields;
using AKUZ.Entities;
using EHR.Entities;
using STOR.Entities;
using OBSC.Entities;
using PHARM.Entities;
using SELSARIA.Entities;
using FIAS.Entities;
using FIAS.Client;
using AKUZ.Common;
using Newtonsoft.Json;
using Newtonsoft;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Text;
using VCLib.SDProcessing;
using PriteTra.Entities;
using DataObject = VCLib.SDProcessing.DataObject;

namespace AKUZ.Client
{
    /// <summary>
    /// Holds no fields. Each method builds its own process objects, so calls share no state and may
    /// run in any order.
    /// </summary>
    public static class FerzlIntregrationMethods
    {
        /// <summary>
        /// Tries three sources in fixed priority: the patient's document when its type enum id is
        /// 10503, else the card note's EMDR message id when it is not empty, else the patient's
        /// oip. When none applies, it shows a message and returns without running anything.
        /// </summary>
        public static void GetNRData(PATIENT pat, CARD_NOTE cn)
        {
            // Created before the branches so that the oip branch and the final Run use the same
            // instance. It is created without a process name, unlike the ones in GetPersonData.
            VCLib.Common.Process p = new VCLib.Common.Process();
            // A null patient or a null DocType skips this branch instead of throwing. For example,
            // EnumID 10503 takes this branch, and any other value falls through to the card note
            // test.
            if ((pat != null) && (pat.DocType != null) && (pat.DocType.EnumID.Value == 10503))
            {
                // The NRDocs data object gets a fixed type code plus the series and number taken
                // from the patient.
                DataObject d = DataObject.GetNewInstance("NRDocs");
                d.SetString("type", "33");
                d.SetString("docSer", pat.DocSeries.Value);
                d.SetString("docNum", pat.DocNumber.Value);
            }
            else
                if ((cn!=null)&&(!cn.ActualRemdEmdrMessage.EmdrID.IsEmpty))
                {
                    DataObject d = DataObject.GetNewInstance("NRDocs");
                    // The type is the note's EMDR document-type code turned into text. idSemd is
                    // the message's EMDR id.
                    d.SetString("type", cn.EmdrDocType.Code.Value.ToString());
                    d.SetString("idSemd", cn.ActualRemdEmdrMessage.EmdrID.Value);
                }else
                    if ((pat != null) && (!pat.oip.IsEmpty)) 
                    {
                        p.SetParameterValue("oip", pat.oip.Value);
                    }
                    else
                    {
                      // No usable identifier was found, so the user is told there is not enough
                      // data and Run is never reached.
                      MessageBox.Show("Недостаточно данных");
                      return;
                    }
                
            // Looks up the entry keyed by p in what Run returns. The as cast yields null when that
            // entry is not a DataObject.
            DataObject result = p.Run()[p] as DataObject;
        }

        /// <summary>
        /// pat must not be null, because pat.ENP is read before anything else. Exactly one
        /// identification source is used. dt (date part only) and show are optional extras added
        /// whichever source was chosen, and on success the patient's oip is overwritten with the
        /// service's answer.
        /// </summary>
        public static void GetPersonData(PATIENT pat, DateTime? dt, String show)
        {
            VCLib.Common.Process p = new VCLib.Common.Process("getPersonData");
            // Set only by a branch that filled identification parameters. It gates Run, so the
            // process is never called with just dt and show.
            bool f_start = false;
            // ENP has top priority: when it is present, the policy and the document are ignored
            // completely.
            if (!string.IsNullOrEmpty(pat.ENP.Value))
            {
                p.SetParameterValue("enp", pat.ENP.Value);
                f_start = true;
            }
            else
            {
                OMS_POLICY pol = pat.OmsPolicy;
                // A policy counts only when its form field is not null. The field is cast to
                // ObjectField_ to read IsNull before the value is used in the switch.
                if ((pol != null) && (!((ObjectField_)pol.PolicyForm).IsNull))
                {
                    // Maps the policy form to a one-letter pcyType: 1 gives С, 2 and 3 both give
                    // Э, and 4 gives Е. Any other form sets no pcyType, but series and number are
                    // still sent and the search still runs.
                    switch (pol.PolicyForm.Value)
                    {
                        case 1: p.SetParameterValue("pcyType", "С"); break; //Обычный полис
                        case 2: p.SetParameterValue("pcyType", "Э"); break; //ВС
                        case 3: p.SetParameterValue("pcyType", "Э"); break; //ЕНП
                        case 4: p.SetParameterValue("pcyType", "Е"); break; //ВПОЛИС
                    }
                    // Series and number go out for every policy that got past the null test, even
                    // when its form had no mapping.
                    p.SetParameterValue("pcySer", pol.DocSeries.Value); //серия полиса
                    p.SetParameterValue("pcyNum", pol.Number.Value); //номер полиса
                    f_start = true;
                }
                else
                    if ((!pat.DocNumber.IsEmpty) && (pat.DocType != null))
                    {
                        // A separate lookup process turns the local document type's enum id into
                        // an EHR matching record. That record's IdEHR becomes dudlType.
                        VCLib.Common.Process pType = new VCLib.Common.Process("GetDocTypeEhr");
                        pType.SetParameterValue("DocType", pat.DocType.EnumID.Value);
                        EHR_TYPE_MATCHING_DUL et = pType.Run()[pType] as EHR_TYPE_MATCHING_DUL;

                        // et is used directly, so GetDocTypeEhr must return a matching record for
                        // the patient's type. A null result would throw here.
                        p.SetParameterValue("dudlType", et.EhrRusNk0469.IdEHR.Value);
                        p.SetParameterValue("dudlNum", pat.DocNumber.Value);
                        // Series and issue date are added only when the patient has them, so the
                        // request carries just the fields that are filled.
                        if (!pat.DocSeries.IsEmpty) p.SetParameterValue("dudlSer", pat.DocSeries.Value); 
                        if (!((ObjectField_)pat.DocIssueDate).IsNull) p.SetParameterValue("dudlDateB", pat.DocIssueDate.Value);
                        f_start = true;
                    }
            }

            // Only the date part of dt is sent. Any time of day is cut back to midnight of the
            // same day.
            if (dt.HasValue) p.SetParameterValue("dt", dt.Value.Date);
            // show is passed through unchanged whenever it is non-empty.
            if (!string.IsNullOrEmpty(show)) p.SetParameterValue("show", show);

            // Without an identification source, the user is told there is not enough data and pat
            // is left unchanged.
            if (f_start)
            {
                // r is used without a null check, so the process must return a DataObject. Its oip
                // string replaces whatever oip the patient had.
                DataObject r = p.Run()[p] as DataObject;
                pat.oip.Value = r.GetString("oip");
            }
            else MessageBox.Show("Недостаточно данных");
        }


        /// <summary>
        /// XML shape for the attach schema. XmlType puts each element in that schema's namespace,
        /// and the Order values fix the sequence in which elements are written, lowest first.
        /// </summary>
        [XmlType(Namespace = "http://ffoms.ru/types/23.4.6/attachMoSchema")]
        public class att
        {
            /// <summary>
            /// DataType date makes XmlSerializer write only the date part (xs:date), dropping the
            /// time of day.
            /// </summary>
            [XmlElement(Order = 0)]
            [XmlElement(DataType = "date")]
            private DateTime dateApplication { get; set; }

            [XmlElement(Order = 1)]
            private String enp { get; set; }

            [XmlElement(Order = 2)]
            [XmlElement(DataType = "date")]
            private DateTime dateAttachB { get; set; }

            [XmlElement(Order = 3)]
            [XmlElement(DataType = "date")]
            private DateTime? dateAttachE { get; set; }

            /// <summary>
            /// XmlSerializer looks for a public ShouldSerializeX method and leaves element X out
            /// when it returns false. Here, dateAttachE is omitted whenever it holds no value.
            /// </summary>
            public bool ShouldSerializedateAttachE()
            {
                return dateAttachE.HasValue;
            }

            [XmlElement(Order = 4)]
            private DateTime attachMethod { get; set; }

            [XmlElement(Order = 5)]
            private orderDepPelneza orderDepPelneza { get; set; }

            [XmlElement(Order = 7)]
            private String areaType { get; set; }

            [XmlElement(Order = 8)]
            private String areaId { get; set; }

            [XmlElement(Order = 9)]
            private String moId { get; set; }

            [XmlElement(Order = 10)]
            private String moCode { get; set; }

            [XmlElement(Order = 11)]
            private String moFId { get; set; }

            [XmlElement(Order = 12)]
            private String moDepId { get; set; }

            [XmlElement(Order = 13)]
            private String snilsDoctor { get; set; }

            [XmlElement(Order = 14)]
            [XmlElement(DataType = "date")]
            private DateTime? doctorSince { get; set; }

            /// <summary>
            /// The same ShouldSerialize rule applies: doctorSince appears only when set.
            /// </summary>
            public bool ShouldSerializedoctorSince()
            {
                return doctorSince.HasValue;
            }

            [XmlElement(Order = 15)]
            private bool? isChangedAdr { get; set; }

            /// <summary>
            /// isChangedAdr is written when it holds true or false. Null leaves the element out.
            /// </summary>
            public bool ShouldSerializeisChangedAdr()
            {
                return isChangedAdr.HasValue;
            }
            
            /// <summary>
            /// XmlElement on a list with no XmlArray wrapper produces repeated addr elements
            /// directly inside att, one per item.
            /// </summary>
            [XmlElement(Order = 16)]
            private List<addressItem> addr { get; set; }
            
            /// <summary>
            /// Contacts are flattened the same way into repeated applicantCont elements.
            /// </summary>
            [XmlElement(Order = 17)]
            private List<contItem> applicantCont { get; set; }
            
            /// <summary>
            /// One nested legal representative block at position 18.
            /// </summary>
            [XmlElement(Order = 18)]
            private LegalRep legalRep { get; set; }
        }

        /// <summary>
        /// Block placed in att at Order 5: a text value, a number and a date written as date only.
        /// </summary>
        [XmlType(Namespace = "http://ffoms.ru/types/23.4.6/attachMoSchema")]
        public class orderDepPelneza
        {
            [XmlElement(Order = 0)]
            private String depPelneza { get; set; }

            [XmlElement(Order = 1)]
            private String num { get; set; }

            [XmlElement(Order = 2)]
            [XmlElement(DataType = "date")]
            private DateTime date { get; set; }
        }

        /// <summary>
        /// One entry of att.addr. validFrom and validTo are optional and dropped when unset.
        /// </summary>
        [XmlType(Namespace = "http://ffoms.ru/types/23.4.6/attachMoSchema")]
        public class addressItem
        {
            [XmlElement(Order = 0)]
            private String okato { get; set; }

            [XmlElement(Order = 1)]
            private String oksm { get; set; }

            [XmlElement(Order = 2)]
            private String aoguid { get; set; }

            [XmlElement(Order = 3)]
            private String hsguid { get; set; }

            [XmlElement(Order = 4)]
            private String appNum { get; set; }

            [XmlElement(Order = 5)]
            private String addressType { get; set; }

            [XmlElement(Order = 6)]
            [XmlElement(DataType = "date")]
            private DateTime? validFrom { get; set; }

            /// <summary>
            /// Omits validFrom when it holds no value.
            /// </summary>
            public bool ShouldSerializevalidFrom()
            {
                return validFrom.HasValue;
            }

            [XmlElement(Order = 7)]
            [XmlElement(DataType = "date")]
            private DateTime? validTo { get; set; }

            /// <summary>
            /// Omits validTo when it holds no value.
            /// </summary>
            public bool ShouldSerializevalidTo()
            {
                return validTo.HasValue;
            }
        }

        /// <summary>
        /// Contact entry shared by att.applicantCont and LegalRep.applicantCont: a type, a
        /// description and the contact text.
        /// </summary>
        [XmlType(Namespace = "http://ffoms.ru/types/23.4.6/attachMoSchema")]
        public class contItem 
        {
            [XmlElement(Order = 0)]
            private String contactType { get; set; }

            [XmlElement(Order = 1)]
            private String descrition { get; set; }

            [XmlElement(Order = 2)]
            private String contactText { get; set; }
        }

        /// <summary>
        /// Legal representative, with elements in this order: the relationship value, a
        /// PersonDocIdent document, the representative's LegalRepDoc details, a LegalRepAddr
        /// address and repeated contacts.
        /// </summary>
        [XmlType(Namespace = "http://ffoms.ru/types/23.4.6/attachMoSchema")]
        public class LegalRep
        {
            [XmlElement(Order = 0)]
            private String legalRepRel { get; set; }
            
            [XmlElement(Order = 1)]
            private PersonDocIdent repVoucherDoc { get; set; }

            [XmlElement(Order = 2)]
            private LegalRepDoc legalRepDoc { get; set; }

            [XmlElement(Order = 3)]
            private LegalRepAddr addrLegalRep { get; set; }

            [XmlElement(Order = 4)]
            private List<contItem> applicantCont { get; set; }
        }

        /// <summary>
        /// Identity document with a required issue date (non-nullable DateTime) and an end date
        /// that is written only when set.
        /// </summary>
        [XmlType(Namespace = "http://ffoms.ru/types/23.4.6/attachMoSchema")]
        public class PersonDocIdent
        {
            [XmlElement(Order = 0)]
            private String dudlType { get; set; }

            [XmlElement(Order = 1)]
            private String dudlSer { get; set; }

            [XmlElement(Order = 2)]
            private String dudlNum { get; set; }

            [XmlElement(Order = 3)]
            [XmlElement(DataType = "date")]
            private DateTime dudlDateB { get; set; }

            [XmlElement(Order = 4)]
            [XmlElement(DataType = "date")]
            private DateTime? dudlDateE { get; set; }

            /// <summary>
            /// Leaves dudlDateE out when it has no value.
            /// </summary>
            public bool ShouldSerializedudlDateE()
            {
                return dudlDateE.HasValue;
            }
        }

        /// <summary>
        /// Personal and document details of the representative. birthday, noCitizenship and
        /// dudlDateB are plain value types with no ShouldSerialize switch, unlike the nullable
        /// optional fields elsewhere.
        /// </summary>
        [XmlType(Namespace = "http://ffoms.ru/types/23.4.6/attachMoSchema")]
        public class LegalRepDoc
        {
            [XmlElement(Order = 0)]
            private String id { get; set; }

            [XmlElement(Order = 1)]
            private String surname { get; set; }

            [XmlElement(Order = 2)]
            private String firstName { get; set; }

            [XmlElement(Order = 3)]
            private String patronymic { get; set; }

            [XmlElement(Order = 4)]
            [XmlElement(DataType = "date")]
            private DateTime birthday { get; set; }

            [XmlElement(Order = 5)]
            private String dost { get; set; }

            [XmlElement(Order = 6)]
            private String gender { get; set; }

            [XmlElement(Order = 7)]
            private String dudlType { get; set; }

            [XmlElement(Order = 8)]
            private String dudlSer { get; set; }

            [XmlElement(Order = 9)]
            private String dudlNum { get; set; }

            [XmlElement(Order = 10)]
            private String dudlCodeDivision { get; set; }

            [XmlElement(Order = 11)]
            private String issuer { get; set; }

            [XmlElement(Order = 12)]
            private String issuerOksm { get; set; }

            [XmlElement(Order = 13)]
            private String birthOksm { get; set; }

            [XmlElement(Order = 14)]
            private string birthplace { get; set; }

            [XmlElement(Order = 15)]
            private String ctznOksm { get; set; }

            [XmlElement(Order = 16)]
            private bool noCitizenship { get; set; }

            [XmlElement(Order = 17)]
            private string descr { get; set; }

            [XmlElement(Order = 18)]
            [XmlElement(DataType = "date")]
            private DateTime dudlDateB { get; set; }
        }

        /// <summary>
        /// Same fields and optional-date handling as addressItem, declared as a separate type for
        /// the representative's address.
        /// </summary>
        [XmlType(Namespace = "http://ffoms.ru/types/23.4.6/attachMoSchema")]
        public class LegalRepAddr
        {

            [XmlElement(Order = 0)]
            private String okato { get; set; }

            [XmlElement(Order = 1)]
            private String oksm { get; set; }

            [XmlElement(Order = 2)]
            private String aoguid { get; set; }

            [XmlElement(Order = 3)]
            private String hsguid { get; set; }

            [XmlElement(Order = 4)]
            private String appNum { get; set; }

            [XmlElement(Order = 5)]
            private String addressType { get; set; }

            [XmlElement(Order = 6)]
            [XmlElement(DataType = "date")]
            private DateTime? validFrom { get; set; }

            /// <summary>
            /// Omits validFrom when it holds no value.
            /// </summary>
            public bool ShouldSerializevalidFrom()
            {
                return validFrom.HasValue;
            }

            [XmlElement(Order = 7)]
            [XmlElement(DataType = "date")]
            private DateTime? validTo { get; set; }

            /// <summary>
            /// Omits validTo when it holds no value.
            /// </summary>
            public bool ShouldSerializevalidTo()
            {
                return validTo.HasValue;
            }



        }

        /// <summary>
        /// XML shape for the nil schema, in a namespace separate from the attach types. It holds
        /// person details, estimated names and ages, physical description, and repeated document,
        /// contact, address and accompanying-person lists, all in fixed order.
        /// </summary>
        [XmlType(Namespace = "http://ffoms.ru/types/23.4.7/nilSchema")]
        public class nil
        {
            [XmlElement(Order = 0)]
            private String nLr { get; set; }

            [XmlElement(Order = 1)]
            private String elvovexCode { get; set; }

            [XmlElement(Order = 2)]
            private String elvovexId { get; set; }

            [XmlElement(Order = 3)]
            private String elvovexFId { get; set; }

            [XmlElement(Order = 4)]
            private String teamNum { get; set; }

            [XmlElement(Order = 5)]
            private String subst { get; set; }

            [XmlElement(Order = 6)]
            private String assignNum { get; set; }

            [XmlElement(Order = 7)]
            [XmlElement(DataType = "date")]
            private DateTime whenAdmittedDate { get; set; }

            [XmlElement(Order = 8)]
            private String whenAdmittedTime { get; set; }

            [XmlElement(Order = 9)]
            [XmlElement(DataType = "date")]
            private DateTime? whenLeavedDate { get; set; }

            /// <summary>
            /// whenLeavedDate is written only when it has a value. The matching time travels
            /// separately as whenLeavedTime text.
            /// </summary>
            public bool ShouldSerializewhenLeavedDate()
            {
                return whenLeavedDate.HasValue;
            }

            [XmlElement(Order = 10)]
            private String whenLeavedTime { get; set; }

            [XmlElement(Order = 11)]
            private String birthplace { get; set; }

            [XmlElement(Order = 12)]
            private String birthOksm { get; set; }

            [XmlElement(Order = 13)]
            private String surnameEstim { get; set; }

            [XmlElement(Order = 14)]
            private String firstNameEstim { get; set; }

            [XmlElement(Order = 15)]
            private String patronymicEstim { get; set; }

            /// <summary>
            /// gender is a plain Int32 here, while LegalRepDoc keeps it as text.
            /// </summary>
            [XmlElement(Order = 16)]
            private Int32 gender { get; set; }

            [XmlElement(Order = 17)]
            private String snils { get; set; }

            [XmlElement(Order = 18)]
            private String ctznOksm { get; set; }
            
            [XmlElement(Order = 19)]
            private Int32? noCizizenship { get; set; }

            /// <summary>
            /// noCizizenship is left out when it is null, so the element appears only when a value
            /// was assigned.
            /// </summary>
            public bool ShouldSerializenoCizizenship()
            {
                return noCizizenship.HasValue;
            }

            [XmlElement(Order = 20)]
            [XmlElement(DataType = "date")]
            private DateTime? birthday { get; set; }

            /// <summary>
            /// Omits birthday when it is unknown.
            /// </summary>
            public bool ShouldSerializebirthday()
            {
                return birthday.HasValue;
            }

            [XmlElement(Order = 21)]
            private Int32? estimAgeB { get; set; }

            /// <summary>
            /// The two estimated age bounds are independent: either one, both or neither may be
            /// written.
            /// </summary>
            public bool ShouldSerializeestimAgeB()
            {
                return estimAgeB.HasValue;
            }

            [XmlElement(Order = 22)]
            private Int32? estimAgeE { get; set; }

            public bool ShouldSerializeestimAgeE()
            {
                return estimAgeE.HasValue;
            }

            [XmlElement(Order = 23)]
            [XmlElement(DataType = "date")]
            private Int32? deathDate { get; set; }

            public bool ShouldSerializedeathDate()
            {
                return deathDate.HasValue;
            }

            [XmlElement(Order = 24)]
            private String deathTime { get; set; }

            [XmlElement(Order = 25)]
            private String physique { get; set; }

            [XmlElement(Order = 26)]
            private String eyecolor { get; set; }

            [XmlElement(Order = 27)]
            private String hgrow { get; set; }

            [XmlElement(Order = 28)]
            private String specFeat { get; set; }

            [XmlElement(Order = 29)]
            private String persThings { get; set; }

            [XmlElement(Order = 30)]
            private String persDrug { get; set; }

            [XmlElement(Order = 31)]
            private String persIdent { get; set; }

            /// <summary>
            /// Each of these lists becomes repeated sibling elements inside nil, one per item, in
            /// the order of the list.
            /// </summary>
            [XmlElement(Order = 32)]
            private List<nilDudl> nilDudls { get; set; }

            [XmlElement(Order = 33)]
            private List<nilContact> nilContacts { get; set; }
            
            [XmlElement(Order = 34)]
            private List<nilAddress> nilAddresses { get; set; }
            
            [XmlElement(Order = 35)]
            private List<accompaniedPerson> accompaniedPersons { get; set; }

        }

        /// <summary>
        /// Document entry of nil.nilDudls. dudlDateB is held as a string rather than a DateTime.
        /// </summary>
        [XmlType(Namespace = "http://ffoms.ru/types/23.4.7/nilSchema")]
        public class nilDudl
        {
            [XmlElement(Order = 0)]
            private String dudlSer { get; set; }

            [XmlElement(Order = 1)]
            private String dudlNum { get; set; }

            [XmlElement(Order = 2)]
            private String dudlType { get; set; }

            [XmlElement(Order = 3)]
            [XmlElement(DataType = "date")]
            private String dudlDateB { get; set; }

            [XmlElement(Order = 4)]
            private String issuer { get; set; }

            [XmlElement(Order = 5)]
            private String dudlCodeDivision { get; set; }

            [XmlElement(Order = 6)]
            private String dost { get; set; }
        }

        /// <summary>
        /// Contact entry of nil.nilContacts: just a type and the contact text, with no description
        /// field, unlike contItem.
        /// </summary>
        [XmlType(Namespace = "http://ffoms.ru/types/23.4.7/nilSchema")]
        public class nilContact
        {
            [XmlElement(Order = 0)]
            private String contactType { get; set; }

            [XmlElement(Order = 1)]
            private String contactText { get; set; }
        }

        /// <summary>
        /// Address entry of nil.nilAddresses. It carries the address as free text alongside the
        /// aoguid, hsguid and appNum values.
        /// </summary>
        [XmlType(Namespace = "http://ffoms.ru/types/23.4.7/nilSchema")]
        public class nilAddress
        {
            [XmlElement(Order = 0)]
            private String addressType { get; set; }

            [XmlElement(Order = 1)]
            private String addressText { get; set; }

            [XmlElement(Order = 2)]
            private String aoguid { get; set; }

            [XmlElement(Order = 3)]
            private String hsguid { get; set; }

            [XmlElement(Order = 4)]
            private String appNum { get; set; }
        }

        /// <summary>
        /// Person accompanying the nil subject: oip, name, an optional birthday, type and
        /// description, snils, one dudl document and a single contact pair.
        /// </summary>
        [XmlType(Namespace = "http://ffoms.ru/types/23.4.7/nilSchema")]
        public class accompaniedPerson
        {
            [XmlElement(Order = 0)]
            private String oip { get; set; }

            [XmlElement(Order = 1)]
            private String surname { get; set; }

            [XmlElement(Order = 2)]
            private String firstName { get; set; }

            [XmlElement(Order = 3)]
            private String patronymic { get; set; }

            [XmlElement(Order = 4)]
            [XmlElement(DataType = "date")]
            private DateTime? birthday { get; set; }

            /// <summary>
            /// Omits birthday when it is unknown.
            /// </summary>
            public bool ShouldSerializebirthday()
            {
                return birthday.HasValue;
            }

            [XmlElement(Order = 5)]
            private String type { get; set; }

            [XmlElement(Order = 6)]
            private String descr { get; set; }

            [XmlElement(Order = 7)]
            private String snils { get; set; }

            [XmlElement(Order = 8)]
            private dudl dudl { get; set; }

            [XmlElement(Order = 9)]
            private String contactType { get; set; }

            [XmlElement(Order = 10)]
            private String contactText { get; set; }

        }

        /// <summary>
        /// Single document of accompaniedPerson. It has the same fields as nilDudl minus dost, and
        /// its element order starts with dudlType instead of dudlSer.
        /// </summary>
        [XmlType(Namespace = "http://ffoms.ru/types/23.4.7/nilSchema")]
        public class dudl
        {
            [XmlElement(Order = 0)]
            private String dudlType { get; set; }

            [XmlElement(Order = 1)]
            private String dudlSer { get; set; }

            [XmlElement(Order = 2)]
            private String dudlNum { get; set; }

            [XmlElement(Order = 3)]
            [XmlElement(DataType = "date")]
            private String dudlDateB { get; set; }

            [XmlElement(Order = 4)]
            private String issuer { get; set; }

            [XmlElement(Order = 5)]
            private String dudlCodeDivision { get; set; }

        }

    }
}
