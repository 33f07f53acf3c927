/*
 * Defines a stored record entity on top of AKUZDataObject. It exposes typed fields, two choice
 * fields and four references, each looked up in Fields by a string key constant. Static
 * GetInstance overloads create or load an instance, either through the base class or inside a
 * given Apartment, and the KernelGetObject overrides let the framework build this concrete type.
 * Initialize stamps a new record with the current user, timestamps and the user name.
 * CreateFromMDC fills an existing DEATH_INFO from a medical death certificate: it declares the
 * paths to fetch, fetches once, copies number and dates, picks a code and diagnosis, then sets the
 * death date, both choice fields and the post.
 */
using System;
using System.Data;
using System.IO;
using System.Runtime.Serialization;
using System.Collections.Generic;
using VCLib.Entities;
using PriteTra.Common;
using PriteTra;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Common.Collections;
using Path = PriteTra.Expression.Path;


namespace AKUZ.Entities
{
    [Serializable]
    public class DEATH_INFO : AKUZDataObject
    {
		///<summary>
		///Данные о смерти
		///</summary>

		#region атрибуты

		public const string aDeathInfoID = "DeathInfoID";
		/// <summary>
		/// Each a-constant is the key of a field in Fields. Its sia- StepString wraps the same name
		/// so it can be used as a step in expression Paths, as CreateFromMDC does with other
		/// entities' sia- steps.
		/// </summary>
		public static readonly StepString siaDeathInfoID = new StepString(aDeathInfoID);
		public const string aDocNumber = "DocNumber";
		public static readonly StepString siaDocNumber = new StepString(aDocNumber);
		public const string aDocDate = "DocDate";
		public static readonly StepString siaDocDate = new StepString(aDocDate);
		public const string aDeathDate = "DeathDate";
		public static readonly StepString siaDeathDate = new StepString(aDeathDate);
		public const string aFIO = "FIO";
		public static readonly StepString siaFIO = new StepString(aFIO);
		public const string aRegDate = "RegDate";
		public static readonly StepString siaRegDate = new StepString(aRegDate);
		public const string aCreateDate = "CreateDate";
		public static readonly StepString siaCreateDate = new StepString(aCreateDate);
		public const string aComment = "Comment";
		public static readonly StepString siaComment = new StepString(aComment);
		public const string aMkb = "Mkb";
		public static readonly StepString siaMkb = new StepString(aMkb);
		public const string aDiagnosis = "Diagnosis";
		public static readonly StepString siaDiagnosis = new StepString(aDiagnosis);
		public const string aExternalCause = "ExternalCause";
		public static readonly StepString siaExternalCause = new StepString(aExternalCause);
		public const string aIdCreatedDoc = "IdCreatedDoc";
		public static readonly StepString siaIdCreatedDoc = new StepString(aIdCreatedDoc);

		#endregion

		#region константы выбора

		#region Тип документа

		/// <summary>
		/// The allowed integer values of the DocType choice field; CreateFromMDC always writes _1.
		/// </summary>
		public static class _DocType
		{			
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
			public const int _5 = 5;
			public const int _6 = 6;		}

		/// <summary>
		/// Key of the DocType choice field in Fields, read by the DocType property.
		/// </summary>
		public const string chDocType = "DocType";
		public static readonly StepString sichDocType = new StepString("DocType");


		#endregion

		#region Основание регистрации документа

		/// <summary>
		/// The allowed integer values of the RegType choice field; CreateFromMDC always writes _1.
		/// </summary>
		public static class _RegType
		{			
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;		}

		public const string chRegType = "RegType";
		public static readonly StepString sichRegType = new StepString("RegType");


		#endregion

		#endregion

		#region шаги для когда мы имеем дело с типом графом и объектом
		
		/// <summary>
		/// Keys of the reference fields, whose values are other entity objects; the sip-
		/// StepStrings serve as path steps to those objects.
		/// </summary>
		public const string pAmbulanceCard = "AmbulanceCard";
		public static readonly StepString sipAmbulanceCard = new StepString(pAmbulanceCard);
		public const string pPost = "Post";
		public static readonly StepString sipPost = new StepString(pPost);
		public const string pUsers = "Users";
		public static readonly StepString sipUsers = new StepString(pUsers);
		public const string pEhrRusPn8k8vmpd5 = "EhrRusPn8k8vmpd5";
		public static readonly StepString sipEhrRusPn8k8vmpd5 = new StepString(pEhrRusPn8k8vmpd5);
		#endregion
		
		/// <summary>
		/// The public constructor binds the object to the same entity name that _Entity holds.
		/// </summary>
		public DEATH_INFO():base("AKUZ.DEATH_INFO")
        {
        }

        protected DEATH_INFO(string DataName) : base(DataName)
        {
        }

        /// <summary>
        /// Used only by KernelGetObject when the framework materializes an object for a
        /// description, apartment and primary key.
        /// </summary>
        protected DEATH_INFO(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Deserialization constructor required by [Serializable]; all state is restored by the
        /// base class.
        /// </summary>
        protected DEATH_INFO (SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Factory override that makes the framework produce DEATH_INFO instead of a generic
        /// BaseObject.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new DEATH_INFO(od, apartment, pkValue);
        }

        /// <summary>
        /// Builds a blank instance with the same DataName as the current object.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new DEATH_INFO(DataName);
        }

        public const string ObjectDescription = @"Данные о смерти";
        public const string _Entity = "AKUZ.DEATH_INFO";

        #region здесь поля и имеющие типом узел дерева


        /// <summary>
        /// Field properties return the field object itself, not its value, so callers read and
        /// write through .Value and can test IsNull or IsEmpty; a field whose runtime type differs
        /// from the cast throws InvalidCastException.
        /// </summary>
        public GuidField DeathInfoID
        {
            get
            {
                return (GuidField)((IObjectField)Fields [aDeathInfoID]);
            }
        }

        public StringField DocNumber
        {
            get
            {
                return (StringField)((IObjectField)Fields [aDocNumber]);
            }
        }

        public DateTimeField DocDate
        {
            get
            {
                return (DateTimeField)((IObjectField)Fields [aDocDate]);
            }
        }

        public DateTimeField DeathDate
        {
            get
            {
                return (DateTimeField)((IObjectField)Fields [aDeathDate]);
            }
        }

        public StringField FIO
        {
            get
            {
                return (StringField)((IObjectField)Fields [aFIO]);
            }
        }

        public DateTimeField RegDate
        {
            get
            {
                return (DateTimeField)((IObjectField)Fields [aRegDate]);
            }
        }

        public DateTimeField CreateDate
        {
            get
            {
                return (DateTimeField)((IObjectField)Fields [aCreateDate]);
            }
        }

        public StringField Comment
        {
            get
            {
                return (StringField)((IObjectField)Fields [aComment]);
            }
        }

        public StringField Mkb
        {
            get
            {
                return (StringField)((IObjectField)Fields [aMkb]);
            }
        }

        public StringField Diagnosis
        {
            get
            {
                return (StringField)((IObjectField)Fields [aDiagnosis]);
            }
        }

        public StringField ExternalCause
        {
            get
            {
                return (StringField)((IObjectField)Fields [aExternalCause]);
            }
        }

        public StringField IdCreatedDoc
        {
            get
            {
                return (StringField)((IObjectField)Fields [aIdCreatedDoc]);
            }
        }

        #endregion

        #region Тип документа

        public ChoiceField DocType
        {
            get
            {
                return (ChoiceField)((IObjectField)Fields [chDocType]);
            }
        }


        #endregion

        #region Основание регистрации документа

        public ChoiceField RegType
        {
            get
            {
                return (ChoiceField)((IObjectField)Fields [chRegType]);
            }
        }


        #endregion

        #region свойства для связей (ссылка и множество)

        /// <summary>
        /// Reference properties unwrap the field's Value and cast it to the entity type; the setter
        /// writes the object straight into the field.
        /// </summary>
        public AMBULANCE_CARD AmbulanceCard
        {
            get
            {
                return (AMBULANCE_CARD)((IObjectField)Fields [pAmbulanceCard]).Value;
            }

            set
            {
                ((IObjectField)Fields [pAmbulanceCard]).Value = value;
            }
        }

        public POST Post
        {
            get
            {
                return (POST)((IObjectField)Fields [pPost]).Value;
            }

            set
            {
                ((IObjectField)Fields [pPost]).Value = value;
            }
        }

        public USERS Users
        {
            get
            {
                return (USERS)((IObjectField)Fields [pUsers]).Value;
            }

            set
            {
                ((IObjectField)Fields [pUsers]).Value = value;
            }
        }

        /// <summary>
        /// Set by FillFromDeathCertificate only when the chosen code starts with S or T.
        /// </summary>
        public EHR.Entities.EHR_RUS_PN8K8VMPD5 EhrRusPn8k8vmpd5
        {
            get
            {
                return (EHR.Entities.EHR_RUS_PN8K8VMPD5)((IObjectField)Fields [pEhrRusPn8k8vmpd5]).Value;
            }

            set
            {
                ((IObjectField)Fields [pEhrRusPn8k8vmpd5]).Value = value;
            }
        }


        #endregion

		#region Получение одного экземпляра класса

        /// <summary>
        /// `new` hides the base GetInstance. Without an apartment, the base static overload
        /// resolves _Entity; otherwise the apartment creates the object. isNew is passed through
        /// unchanged.
        /// </summary>
        public new static DEATH_INFO GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (DEATH_INFO)GetInstance(_Entity, isNew);
            else
                return (DEATH_INFO)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Loads by primary key, using the same apartment rule as the overload above.
        /// </summary>
        public new static DEATH_INFO GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (DEATH_INFO)GetInstance(_Entity, primaryKey);
            else
                return (DEATH_INFO)apartment.GetInstance(_Entity, primaryKey);
        }

		#endregion

		#region дополнительные методы

        /// <summary>
        /// base.Initialize runs first, so the fields exist before any default is written into them.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            // Users must be set before FIO, because FIO reads its value back through this.Users.
            Users = LocalConfiguration.CurrentUser;
            this.CreateDate.Value = LocalConfiguration.GetDateTime();
            // The null-conditional chain leaves FIO null when the user, its Identity or
            // IdentityName is missing, instead of throwing.
            this.FIO.Value = this.Users?.Identity?.IdentityName?.Value;
            // RegDate keeps only the date part, while CreateDate keeps the full time. The two
            // GetDateTime calls are separate reads of the clock.
            this.RegDate.Value = LocalConfiguration.GetDateTime().Date;
        }

        /// <summary>
        /// di must already exist, for example from GetInstance, and is filled in place. When the
        /// flag is true and mdc is a DEATH_CERTIFICATE, code and diagnosis come from
        /// FillFromDeathCertificate; otherwise they come from the occurrence whose CauseOfDeath is
        /// 0 or 2.
        /// </summary>
        public static void CreateFromMDC(MEDICAL_DEATH_CERTIFICATE mdc, DEATH_INFO di, bool causeOfDeathFromCertificateOccurence)
        {
            // Assigning a new PathsCollection drops any earlier fetch list. Every attribute read
            // later in this method is listed here, so the single Fetch below loads them all.
            mdc.FetchAttributes = new PathsCollection(new Path(MEDICAL_DEATH_CERTIFICATE.sipPrintDeathCertificate, PRINT_DEATH_CERTIFICATE_FORM.siaEvidenceNumber));
            mdc.FetchAttributes.Add(new Path(MEDICAL_DEATH_CERTIFICATE.sipPrintDeathCertificate, PRINT_DEATH_CERTIFICATE_FORM.siaIssueDate));
            mdc.FetchAttributes.Add(new Path(MEDICAL_DEATH_CERTIFICATE.siaDeathDate));
            mdc.FetchAttributes.Add(new Path(MEDICAL_DEATH_CERTIFICATE.sipPost));
            // StepAs casts the path to the certificate subtype so its occurrence collection can be
            // reached.
            if (mdc is DEATH_CERTIFICATE)
            {
                mdc.FetchAttributes.Add(new Path(new StepAs("AKUZ.DEATH_CERTIFICATE"), DEATH_CERTIFICATE.sicDeathOccurences, DEATH_OCCURENCE.sipEhrRusPn8k8vmpd5, EHR.Entities.EHR_RUS_PN8K8VMPD5.siaCodeEHR));
                mdc.FetchAttributes.Add(new Path(new StepAs("AKUZ.DEATH_CERTIFICATE"), DEATH_CERTIFICATE.sicDeathOccurences, DEATH_OCCURENCE.sipEhrRusPn8k8vmpd5, EHR.Entities.EHR_RUS_PN8K8VMPD5.siaNameEHR));
                mdc.FetchAttributes.Add(new Path(new StepAs("AKUZ.DEATH_CERTIFICATE"), DEATH_CERTIFICATE.sicDeathOccurences, DEATH_OCCURENCE.sipEhrRusV2LJ680EAR, EHR.Entities.EHR_RUS_V2LJ680EAR.siaCodeEHR));
                mdc.FetchAttributes.Add(new Path(new StepAs("AKUZ.DEATH_CERTIFICATE"), DEATH_CERTIFICATE.sicDeathOccurences, DEATH_OCCURENCE.sipEhrRusV2LJ680EAR, EHR.Entities.EHR_RUS_V2LJ680EAR.siaNameEHR));
                mdc.FetchAttributes.Add(new Path(new StepAs("AKUZ.DEATH_CERTIFICATE"), DEATH_CERTIFICATE.sicDeathOccurences, DEATH_OCCURENCE.sichCauseOfDeath));
                // MainReason, Mkb and Diagnosis of the occurrences are read only by
                // FillFromDeathCertificate, so they are fetched only when that path will run.
                if (causeOfDeathFromCertificateOccurence)
                {
                    mdc.FetchAttributes.Add(new Path(new StepAs("AKUZ.DEATH_CERTIFICATE"), DEATH_CERTIFICATE.sicDeathOccurences, DEATH_OCCURENCE.siaMainReason));
                    mdc.FetchAttributes.Add(new Path(new StepAs("AKUZ.DEATH_CERTIFICATE"), DEATH_CERTIFICATE.sicDeathOccurences, DEATH_OCCURENCE.siaMkb));
                    mdc.FetchAttributes.Add(new Path(new StepAs("AKUZ.DEATH_CERTIFICATE"), DEATH_CERTIFICATE.sicDeathOccurences, DEATH_OCCURENCE.siaDiagnosis));
                }
            }
            if (mdc is PERINATAL_DEATH_CERTIFICATE)
            {
                mdc.FetchAttributes.Add(new Path(new StepAs("AKUZ.PERINATAL_DEATH_CERTIFICATE"), PERINATAL_DEATH_CERTIFICATE.sicPerinatalDeathOccurences, PERINATAL_DEATH_OCCURENCE.siaMkb));
                mdc.FetchAttributes.Add(new Path(new StepAs("AKUZ.PERINATAL_DEATH_CERTIFICATE"), PERINATAL_DEATH_CERTIFICATE.sicPerinatalDeathOccurences, PERINATAL_DEATH_OCCURENCE.siaDiagnosis));
                mdc.FetchAttributes.Add(new Path(new StepAs("AKUZ.PERINATAL_DEATH_CERTIFICATE"), PERINATAL_DEATH_CERTIFICATE.sicPerinatalDeathOccurences, PERINATAL_DEATH_OCCURENCE.sichCauseOfDeath));
            }
            // Loads everything declared above before any attribute is read.
            mdc.Fetch(false);
            // With no print form, DocNumber, DocDate and RegDate keep their earlier values, for
            // example RegDate from Initialize.
            PRINT_DEATH_CERTIFICATE_FORM pdcf = (PRINT_DEATH_CERTIFICATE_FORM)mdc.GetAttribute(new Path(MEDICAL_DEATH_CERTIFICATE.sipPrintDeathCertificate));
            if (pdcf != null)
            {
                di.DocNumber.Value = pdcf.EvidenceNumber.Value;
                DateTimeField d = di.DocDate,
                    r = di.RegDate;
                DateTime d1;
                // The chained assignment gives DocDate and RegDate the same value: the issue date
                // with its time part cut to midnight.
                r.Value = d.Value = d1 = pdcf.IssueDate.Value.Date;
            }
            // dc is non-null only when the flag is set and mdc is a DEATH_CERTIFICATE. A perinatal
            // certificate takes the else branch even when the flag is true.
            var dc = causeOfDeathFromCertificateOccurence ? mdc as DEATH_CERTIFICATE : null;
            if (dc != null)
            {
                FillFromDeathCertificate(dc, di);
            }
            else
            {
                // Keyed by CauseOfDeath, the dictionary keeps the first occurrence with each of
                // the values 0, 1 and 2. Later duplicates and all other values are skipped.
                var dict = new Dictionary<int, BaseObject>();
                if (mdc is DEATH_CERTIFICATE)
                {
                    foreach (DEATH_OCCURENCE v in (mdc as DEATH_CERTIFICATE).DeathOccurences)
                    {
                        if (!dict.ContainsKey(v.CauseOfDeath.Value))
                        {
                            if (v.CauseOfDeath.Value == 2 || v.CauseOfDeath.Value == 1 || v.CauseOfDeath.Value == 0)
                            {
                                dict.Add(v.CauseOfDeath.Value, v);
                            }
                        }
                    }
                }
                else
                {
                    // In this branch mdc must be a PERINATAL_DEATH_CERTIFICATE; any other type
                    // yields null from `as`.
                    foreach (PERINATAL_DEATH_OCCURENCE v in (mdc as PERINATAL_DEATH_CERTIFICATE).PerinatalDeathOccurences)
                    {
                        if (!dict.ContainsKey(v.CauseOfDeath.Value))
                        {
                            if (v.CauseOfDeath.Value == 2 || v.CauseOfDeath.Value == 1 || v.CauseOfDeath.Value == 0)
                            {
                                dict.Add(v.CauseOfDeath.Value, v);
                            }
                        }
                    }
                }
                BaseObject bo;
                // Short-circuiting prefers the cause-0 occurrence and uses cause 2 only when there
                // is no 0. If neither exists, Mkb and Diagnosis are left as they were.
                if (dict.TryGetValue(0, out bo) || dict.TryGetValue(2, out bo))
                {
                    if (bo is DEATH_OCCURENCE)
                    {
                        var doc = (DEATH_OCCURENCE)bo;
                        // The EhrRusV2LJ680EAR code is tried first. A null name becomes an empty
                        // diagnosis, so the code is never paired with a null diagnosis.
                        if (doc.EhrRusV2LJ680EAR != null && !doc.EhrRusV2LJ680EAR.CodeEHR.IsEmpty)
                        {
                            di.Mkb.Value = doc.EhrRusV2LJ680EAR.CodeEHR.Value;
                            di.Diagnosis.Value = doc.EhrRusV2LJ680EAR.NameEHR.IsNull ? "" : doc.EhrRusV2LJ680EAR.NameEHR.Value;
                        }
                        // Falls back to EhrRusPn8k8vmpd5 only while di.Mkb is still empty, so a
                        // code from the first source is never overwritten.
                        if (di.Mkb.IsEmpty && doc.EhrRusPn8k8vmpd5 != null && !doc.EhrRusPn8k8vmpd5.CodeEHR.IsEmpty)
                        {
                            di.Mkb.Value = doc.EhrRusPn8k8vmpd5.CodeEHR.Value;
                            di.Diagnosis.Value = doc.EhrRusPn8k8vmpd5.NameEHR.IsNull ? "" : doc.EhrRusPn8k8vmpd5.NameEHR.Value;
                        }
                    }
                    else
                    {
                        // Perinatal occurrences carry their own Mkb and Diagnosis, which are
                        // copied directly; a null diagnosis becomes an empty string.
                        var doc = (PERINATAL_DEATH_OCCURENCE)bo;
                        di.Mkb.Value = doc.Mkb.Value;
                        di.Diagnosis.Value = doc.Diagnosis.IsNull ? "" : doc.Diagnosis.Value;
                    }
                }
            }
            // Runs on every branch; the death date is stored without its time part.
            di.DeathDate.Value = mdc.DeathDate.Date;
            di.DocType.Value = _DocType._1;
            di.RegType.Value = _RegType._1;
            // The post is passed through GetTheSame with di's Apartment rather than assigned
            // straight from mdc.
            di.Post = mdc.Post.GetTheSame<POST>(di.Apartment);
        }

        /// <summary>
        /// Expects the occurrences and their fields to be loaded already, as CreateFromMDC
        /// arranges. Every occurrence with MainReason true overwrites Mkb and Diagnosis, so with
        /// two main occurrences A then B, B's values remain. An empty collection changes nothing.
        /// </summary>
        public static void FillFromDeathCertificate(DEATH_CERTIFICATE dc, DEATH_INFO di)
        {
            if (dc.DeathOccurences.Count > 0)
            {
                foreach (DEATH_OCCURENCE doc in dc.DeathOccurences)
                {
                    if (doc.MainReason.Value)
                    {
                        // The EhrRusV2LJ680EAR pair is used only when both code and name are
                        // non-null; otherwise the occurrence's own pair is used, again only when
                        // both are present.
                        if (doc.EhrRusV2LJ680EAR != null && !doc.EhrRusV2LJ680EAR.CodeEHR.IsNull && !doc.EhrRusV2LJ680EAR.NameEHR.IsNull)
                        {
                            di.Mkb.Value = doc.EhrRusV2LJ680EAR.CodeEHR.Value;
                            di.Diagnosis.Value = doc.EhrRusV2LJ680EAR.NameEHR.Value;
                        }
                        else if (!doc.Mkb.IsNull && !doc.Diagnosis.IsNull)
                        {
                            di.Mkb.Value = doc.Mkb.Value;
                            di.Diagnosis.Value = doc.Diagnosis.Value;
                        }
                    }
                    // This check runs for every occurrence, main or not, against di.Mkb as filled
                    // so far. An occurrence listed before the main one is therefore tested against
                    // the earlier code, and the last matching occurrence sets the link.
                    if (!di.Mkb.IsNull && (di.Mkb.Value.StartsWith("S") || di.Mkb.Value.StartsWith("T")) && doc.EhrRusPn8k8vmpd5 != null && !doc.EhrRusPn8k8vmpd5.CodeEHR.IsNull && !doc.EhrRusPn8k8vmpd5.NameEHR.IsNull)
                    {
                        di.EhrRusPn8k8vmpd5 = doc.EhrRusPn8k8vmpd5;
                    }
                }
            }
        }
        #endregion
    }
}
