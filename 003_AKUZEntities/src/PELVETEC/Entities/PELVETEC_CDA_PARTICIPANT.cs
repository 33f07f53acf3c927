/*
 * Defines the receiver of a generated document and two receiver variants, one for birth
 * certificates and one for death certificates. CDA_PARTICIPANT holds the shared data: SNILS,
 * names, an identity document with its issuer and date, and two linked EHR records. Each variant
 * adds a link to its certificate and overrides two methods. GetRequiredAttributes lists the paths
 * a validation pass needs, and InternalValidate checks them and records a "Обязательное поле"
 * (required field) error per missing value. Both methods start from the base result and add to it.
 * DefaultParticipantValidationContext is a plain ValidationContext that the variants' attribute
 * lists react to.
 */
using System;
using System.ComponentModel;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using VCLib.Expressions;
using System.Linq;
using VCLib.SDProcessing;
using VCLib.Entities;
using VCLib.Common;
using EHR.Entities;
using FIAS.Entities;
using EHR;

namespace AKUZ.Entities
{
    /// <summary>
    /// Shared receiver entity; the two certificate variants inherit its fields and reuse its
    /// StepString members in their own required-attribute lists and error keys.
    /// </summary>
    [Serializable()]
    public class CDA_PARTICIPANT : AKUZDataObject
    {
        /// <summary>
        /// Names prefixed with "a" are scalar fields exposed as field wrappers; those prefixed with
        /// "p" are linked objects exposed through Fields[..].Value with a setter.
        /// </summary>
        public const string aReceiverSNILS = "ReceiverSNILS";

        public const string aDocumentSeria = "DocumentSeria";

        public const string aDocumentNumber = "DocumentNumber";

        public const string aIssueOrgName = "IssueOrgName";

        public const string aIssueDate = "IssueDate";

        public const string aLastname = "Lastname";

        public const string aFirstName = "FirstName";

        public const string aFatherName = "FatherName";

        public const string aIssueOrgCode = "IssueOrgCode";

        public const string aCdaParticipantID = "CdaParticipantID";

        public const string pEhrRusNn5meatu5t = "EhrRusNn5meatu5t";

        public const string pEhrRus7c1skgluah = "EhrRus7c1skgluah";

        public const string ObjectDescription = "Получатель документа";

        public const string _Entity = "AKUZ.CDA_PARTICIPANT";

        /// <summary>
        /// The literal must equal _Entity so that direct construction and GetInstance name the same
        /// entity.
        /// </summary>
        public CDA_PARTICIPANT()
            : base("AKUZ.CDA_PARTICIPANT")
        {
        }

        protected CDA_PARTICIPANT(string DataName)
            : base(DataName)
        {
        }

        protected CDA_PARTICIPANT(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        protected CDA_PARTICIPANT(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// The derived classes override this hook again, each returning its own type, so the
        /// factory produces the variant that was asked for.
        /// </summary>
        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_PARTICIPANT(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new CDA_PARTICIPANT(this.DataName);
        }

        /// <summary>
        /// Read-only because the StringField wrapper itself carries the value; callers assign
        /// through the wrapper, not through this property.
        /// </summary>
        public StringField ReceiverSNILS
        {
            get
            {
                return ((StringField)(this.Fields[aReceiverSNILS]));
            }
        }

        public StringField DocumentSeria
        {
            get
            {
                return ((StringField)(this.Fields[aDocumentSeria]));
            }
        }

        public StringField DocumentNumber
        {
            get
            {
                return ((StringField)(this.Fields[aDocumentNumber]));
            }
        }

        public StringField IssueOrgName
        {
            get
            {
                return ((StringField)(this.Fields[aIssueOrgName]));
            }
        }

        /// <summary>
        /// A DateTimeField, so the validators test IsNull on it, whereas the string fields are
        /// tested with IsEmpty.
        /// </summary>
        public DateTimeField IssueDate
        {
            get
            {
                return ((DateTimeField)(this.Fields[aIssueDate]));
            }
        }

        public StringField Lastname
        {
            get
            {
                return ((StringField)(this.Fields[aLastname]));
            }
        }

        public StringField FirstName
        {
            get
            {
                return ((StringField)(this.Fields[aFirstName]));
            }
        }

        public StringField FatherName
        {
            get
            {
                return ((StringField)(this.Fields[aFatherName]));
            }
        }

        public StringField IssueOrgCode
        {
            get
            {
                return ((StringField)(this.Fields[aIssueOrgCode]));
            }
        }

        public GuidField CdaParticipantID
        {
            get
            {
                return ((GuidField)(this.Fields[aCdaParticipantID]));
            }
        }

        /// <summary>
        /// The getter yields null when nothing is linked, since casting a null Value is allowed;
        /// the variants' validators rely on this null to report a missing value.
        /// </summary>
        public EHR_RUS_NN5MEATU5T EhrRusNn5meatu5t
        {
            get
            {
                return ((EHR_RUS_NN5MEATU5T)(this.Fields[pEhrRusNn5meatu5t].Value));
            }
            set
            {
                this.Fields[pEhrRusNn5meatu5t].Value = value;
            }
        }

        public EHR_RUS_7C1SKGLUAH EhrRus7c1skgluah
        {
            get
            {
                return ((EHR_RUS_7C1SKGLUAH)(this.Fields[pEhrRus7c1skgluah].Value));
            }
            set
            {
                this.Fields[pEhrRus7c1skgluah].Value = value;
            }
        }

        /// <summary>
        /// A null apartment uses the static BaseObject factory, otherwise the apartment creates the
        /// object; a literal bool binds to this overload, a key typed as object to the next.
        /// </summary>
        public static CDA_PARTICIPANT GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if ((apartment == null))
            {
                return ((CDA_PARTICIPANT)(BaseObject.GetInstance(_Entity, isNew)));
            }
            return ((CDA_PARTICIPANT)(apartment.GetInstance(_Entity, isNew)));
        }

        public static CDA_PARTICIPANT GetInstance(object primaryKey, Apartment apartment = null)
        {
            if ((apartment == null))
            {
                return ((CDA_PARTICIPANT)(BaseObject.GetInstance(_Entity, primaryKey)));
            }
            return ((CDA_PARTICIPANT)(apartment.GetInstance(_Entity, primaryKey)));
        }

        /// <summary>
        /// Runs only the base initialization; no participant field receives a default value here.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
        }

        #region Expression Members

        /// <summary>
        /// These StepStrings are referenced by the certificate variants, so renaming a field here
        /// must be mirrored in the constant above and in every path built from it.
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaReceiverSNILS = new PriteTra.Expression.StepString("ReceiverSNILS");
        public static readonly PriteTra.Expression.StepString siaDocumentSeria = new PriteTra.Expression.StepString("DocumentSeria");
        public static readonly PriteTra.Expression.StepString siaDocumentNumber = new PriteTra.Expression.StepString("DocumentNumber");
        public static readonly PriteTra.Expression.StepString siaIssueOrgName = new PriteTra.Expression.StepString("IssueOrgName");
        public static readonly PriteTra.Expression.StepString siaIssueDate = new PriteTra.Expression.StepString("IssueDate");
        public static readonly PriteTra.Expression.StepString siaLastname = new PriteTra.Expression.StepString("Lastname");
        public static readonly PriteTra.Expression.StepString siaFirstName = new PriteTra.Expression.StepString("FirstName");
        public static readonly PriteTra.Expression.StepString siaFatherName = new PriteTra.Expression.StepString("FatherName");
        public static readonly PriteTra.Expression.StepString siaIssueOrgCode = new PriteTra.Expression.StepString("IssueOrgCode");
        public static readonly PriteTra.Expression.StepString siaCdaParticipantID = new PriteTra.Expression.StepString("CdaParticipantID");
        public static readonly PriteTra.Expression.StepString sipEhrRusNn5meatu5t = new PriteTra.Expression.StepString("EhrRusNn5meatu5t");
        public static readonly PriteTra.Expression.StepString sipEhrRus7c1skgluah = new PriteTra.Expression.StepString("EhrRus7c1skgluah");
        #endregion
    }

    /// <summary>
    /// Adds nothing to ValidationContext, so passing it satisfies the "context is
    /// ValidationContext" tests in the variants' GetRequiredAttributes and pulls in their extra
    /// paths.
    /// </summary>
    public class DefaultParticipantValidationContext : PriteTra.ValidationContext
    {
        public DefaultParticipantValidationContext()
            : base()
        {
        }
    }

    /// <summary>
    /// Receiver variant for birth certificates, adding a receiving date and a link to
    /// CDA_BIRTH_SERTIFICATE.
    /// </summary>
    [Serializable()]
    public class CDA_PARTICIPANT_BIRTH_CERT : CDA_PARTICIPANT
    {
        public const string aReceivingDate = "ReceivingDate";

        public const string pCdaBirthSertificate = "CdaBirthSertificate";

        public const string ObjectDescription = "Получатель документа в свидетельстве о рождении";

        /// <summary>
        /// Hides the base _Entity; inside this class the unqualified _Entity resolves to this
        /// value, so the GetInstance methods below create the birth-cert entity while
        /// CDA_PARTICIPANT.GetInstance still creates the base entity.
        /// </summary>
        public new const string _Entity = "AKUZ.CDA_PARTICIPANT_BIRTH_CERT";

        public CDA_PARTICIPANT_BIRTH_CERT()
            : base("AKUZ.CDA_PARTICIPANT_BIRTH_CERT")
        {
        }

        protected CDA_PARTICIPANT_BIRTH_CERT(string DataName)
            : base(DataName)
        {
        }

        protected CDA_PARTICIPANT_BIRTH_CERT(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        protected CDA_PARTICIPANT_BIRTH_CERT(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Without this override the inherited hook would return a plain CDA_PARTICIPANT.
        /// </summary>
        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_PARTICIPANT_BIRTH_CERT(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new CDA_PARTICIPANT_BIRTH_CERT(this.DataName);
        }

        public DateTimeField ReceivingDate
        {
            get
            {
                return ((DateTimeField)(this.Fields[aReceivingDate]));
            }
        }

        public CDA_BIRTH_SERTIFICATE CdaBirthSertificate
        {
            get
            {
                return ((CDA_BIRTH_SERTIFICATE)(this.Fields[pCdaBirthSertificate].Value));
            }
            set
            {
                this.Fields[pCdaBirthSertificate].Value = value;
            }
        }

        /// <summary>
        /// "static new" hides the base factory; the cast succeeds only if the factory returned this
        /// variant for _Entity.
        /// </summary>
        public static new CDA_PARTICIPANT_BIRTH_CERT GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if ((apartment == null))
            {
                return ((CDA_PARTICIPANT_BIRTH_CERT)(BaseObject.GetInstance(_Entity, isNew)));
            }
            return ((CDA_PARTICIPANT_BIRTH_CERT)(apartment.GetInstance(_Entity, isNew)));
        }

        public static new CDA_PARTICIPANT_BIRTH_CERT GetInstance(object primaryKey, Apartment apartment = null)
        {
            if ((apartment == null))
            {
                return ((CDA_PARTICIPANT_BIRTH_CERT)(BaseObject.GetInstance(_Entity, primaryKey)));
            }
            return ((CDA_PARTICIPANT_BIRTH_CERT)(apartment.GetInstance(_Entity, primaryKey)));
        }

        /// <summary>
        /// The extra paths are added only for validation contexts; for any other
        /// RequiredAttributeContext the base list is returned unchanged.
        /// </summary>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PriteTra.Expression.PathsCollection res = base.GetRequiredAttributes(context);

            if (context is PriteTra.ValidationContext)
            {
                res.Add(CDA_PARTICIPANT.siaIssueDate);
                // Builds a two-step path so that the IdEHR attribute of the linked
                // EHR_RUS_7C1SKGLUAH record is requested, not just the link itself.
                res.Add(new PriteTra.Expression.Path(CDA_PARTICIPANT.sipEhrRus7c1skgluah,
                    EHR.Entities.EHR_RUS_7C1SKGLUAH.siaIdEHR));

                res.Add(CDA_PARTICIPANT.siaReceiverSNILS);
                res.Add(CDA_PARTICIPANT.siaFirstName);
                res.Add(CDA_PARTICIPANT.siaLastname);
                res.Add(CDA_PARTICIPANT.sipEhrRusNn5meatu5t);
                res.Add(CDA_PARTICIPANT.siaDocumentNumber);

                // Unqualified, so it names this class's own StepString for the certificate link.
                res.Add(sipCdaBirthSertificate);
            }
            return res;
        }

        /// <summary>
        /// Each check writes into the result keyed by this object and the field path, so all
        /// missing fields are reported together instead of stopping at the first; for example, an
        /// empty FirstName and a null EhrRusNn5meatu5t give two entries.
        /// </summary>
        protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
        {
            PriteTra.Common.ValidateErrorsCollection res = base.InternalValidate(context);

            // EhrRus7c1skgluah is checked only while a birth certificate is linked; with no
            // certificate a null EhrRus7c1skgluah passes.
            if (CdaBirthSertificate != null)
            {
                if (EhrRus7c1skgluah == null)
                    res[this, sipEhrRus7c1skgluah] = "Обязательное поле";
            }


            // IsEmpty is used for strings, so a wrapper holding an empty text counts as missing as
            // well as one with no value at all.
            if (FirstName.IsEmpty)
            {
                res[this, siaFirstName] = "Обязательное поле";
            }

            if (Lastname.IsEmpty)
            {
                res[this, siaLastname] = "Обязательное поле";
            }

            if (EhrRusNn5meatu5t == null)
            {
                res[this, sipEhrRusNn5meatu5t] = "Обязательное поле";
            }

            if (DocumentNumber.IsEmpty)
            {
                res[this, siaDocumentNumber] = "Обязательное поле";
            }

            // Dates use IsNull because a date has no empty text form.
            if (this.IssueDate.IsNull)
            {
                res[this, siaIssueDate] = "Обязательное поле";
            }

            return res;
        }

        #region Expression Members

        public static readonly PriteTra.Expression.StepString siaReceivingDate = new PriteTra.Expression.StepString("ReceivingDate");
        public static readonly PriteTra.Expression.StepString sipCdaBirthSertificate = new PriteTra.Expression.StepString("CdaBirthSertificate");

        #endregion
    }

    /// <summary>
    /// Receiver variant for death certificates. It adds a flat number, two address forms (FullADDR
    /// and a PATIENT_ADDRESS named KLADRAddr), and links to two certificate types,
    /// CDA_DEATH_CERTIFICATE_V5 and CDA_DEATH_SERTIFICATE.
    /// </summary>
    [Serializable()]
    public class CDA_PARTICIPANT_DEATH_CERT : CDA_PARTICIPANT
    {
        public const string aFlat = "Flat";

        public const string pFullADDR = "FullADDR";

        public const string pKLADRAddr = "KLADRAddr";

        public const string pCdaDeathCertificateV5 = "CdaDeathCertificateV5";

        public const string pCdaDeathSertificate = "CdaDeathSertificate";

        public const string ObjectDescription = "Получатель документа в свидетельстве о смерти";

        /// <summary>
        /// Hides the base _Entity the same way as in the birth variant, so this class's GetInstance
        /// creates the death-cert entity.
        /// </summary>
        public new const string _Entity = "AKUZ.CDA_PARTICIPANT_DEATH_CERT";

        public CDA_PARTICIPANT_DEATH_CERT()
            : base("AKUZ.CDA_PARTICIPANT_DEATH_CERT")
        {
        }

        protected CDA_PARTICIPANT_DEATH_CERT(string DataName)
            : base(DataName)
        {
        }

        protected CDA_PARTICIPANT_DEATH_CERT(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        protected CDA_PARTICIPANT_DEATH_CERT(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_PARTICIPANT_DEATH_CERT(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new CDA_PARTICIPANT_DEATH_CERT(this.DataName);
        }

        public StringField Flat
        {
            get
            {
                return ((StringField)(this.Fields[aFlat]));
            }
        }

        public FullADDR FullADDR
        {
            get
            {
                return ((FullADDR)(this.Fields[pFullADDR].Value));
            }
            set
            {
                this.Fields[pFullADDR].Value = value;
            }
        }

        /// <summary>
        /// The linked address, when present, is validated as part of this object, and its own
        /// required attributes are nested under this step.
        /// </summary>
        public PATIENT_ADDRESS KLADRAddr
        {
            get
            {
                return ((PATIENT_ADDRESS)(this.Fields[pKLADRAddr].Value));
            }
            set
            {
                this.Fields[pKLADRAddr].Value = value;
            }
        }

        public CDA_DEATH_CERTIFICATE_V5 CdaDeathCertificateV5
        {
            get
            {
                return ((CDA_DEATH_CERTIFICATE_V5)(this.Fields[pCdaDeathCertificateV5].Value));
            }
            set
            {
                this.Fields[pCdaDeathCertificateV5].Value = value;
            }
        }

        public CDA_DEATH_SERTIFICATE CdaDeathSertificate
        {
            get
            {
                return ((CDA_DEATH_SERTIFICATE)(this.Fields[pCdaDeathSertificate].Value));
            }
            set
            {
                this.Fields[pCdaDeathSertificate].Value = value;
            }
        }

        public static new CDA_PARTICIPANT_DEATH_CERT GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if ((apartment == null))
            {
                return ((CDA_PARTICIPANT_DEATH_CERT)(BaseObject.GetInstance(_Entity, isNew)));
            }
            return ((CDA_PARTICIPANT_DEATH_CERT)(apartment.GetInstance(_Entity, isNew)));
        }

        public static new CDA_PARTICIPANT_DEATH_CERT GetInstance(object primaryKey, Apartment apartment = null)
        {
            if ((apartment == null))
            {
                return ((CDA_PARTICIPANT_DEATH_CERT)(BaseObject.GetInstance(_Entity, primaryKey)));
            }
            return ((CDA_PARTICIPANT_DEATH_CERT)(apartment.GetInstance(_Entity, primaryKey)));
        }

        /// <summary>
        /// Unlike the birth variant, the EHR_RUS_7C1SKGLUAH link is requested as a single step, and
        /// both certificate links are requested because either one may be set.
        /// </summary>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PriteTra.Expression.PathsCollection res = base.GetRequiredAttributes(context);

            if (context is PriteTra.ValidationContext)
            {
                res.Add(CDA_PARTICIPANT.sipEhrRus7c1skgluah);
                res.Add(sipCdaDeathCertificateV5);
                res.Add(sipCdaDeathSertificate);

                res.Add(CDA_PARTICIPANT.siaFirstName);
                res.Add(CDA_PARTICIPANT.siaLastname);
                res.Add(CDA_PARTICIPANT.sipEhrRusNn5meatu5t);
                res.Add(CDA_PARTICIPANT.siaDocumentNumber);
                res.Add(CDA_PARTICIPANT.siaIssueDate);

                // Nests the required attributes of the PATIENT_ADDRESS entity under the KLADRAddr
                // step, matching the KLADRAddr.Validate call in InternalValidate.
                res.GetCollection(sipKLADRAddr).Add(BaseObject.GetRequiredAttributes("AKUZ.PATIENT_ADDRESS", context));
            }
            return res;
        }

        protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
        {
            PriteTra.Common.ValidateErrorsCollection res = base.InternalValidate(context);

            // Either certificate link is enough; the error is filed under the V5 path only when
            // both are null. For example, a participant linked only to CdaDeathSertificate passes
            // this check.
            if (CdaDeathCertificateV5 == null && CdaDeathSertificate == null)
            {
                res[this, sipCdaDeathCertificateV5] = "Отсутствует привязка к документу";
            }

            // Required here regardless of which certificate is linked.
            if (EhrRus7c1skgluah == null)
                res[this, sipEhrRus7c1skgluah] = "Обязательное поле";

            // A missing address adds no error; a present one adds its own errors through Join, so
            // address and participant problems come back in one collection.
            if (KLADRAddr != null)
                res.Join(KLADRAddr.Validate(context));

            // The same name, identity document and date checks as in the birth variant follow,
            // each adding a separate entry.
            if (this.FirstName.IsEmpty)
            {
                res[this, siaFirstName] = "Обязательное поле";
            }

            if (this.Lastname.IsEmpty)
            {
                res[this, siaLastname] = "Обязательное поле";
            }

            if (EhrRusNn5meatu5t == null)
            {
                res[this, sipEhrRusNn5meatu5t] = "Обязательное поле";
            }

            if (this.DocumentNumber.IsEmpty)
            {
                res[this, siaDocumentNumber] = "Обязательное поле";
            }

            if (this.IssueDate.IsNull)
            {
                res[this, siaIssueDate] = "Обязательное поле";
            }

            return res;
        }

        #region Expression Members

        /// <summary>
        /// siaFlat and sipFullADDR are declared for path building; the code shown here uses only
        /// the last three of these StepStrings.
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaFlat = new PriteTra.Expression.StepString("Flat");
        public static readonly PriteTra.Expression.StepString sipFullADDR = new PriteTra.Expression.StepString("FullADDR");
        public static readonly PriteTra.Expression.StepString sipKLADRAddr = new PriteTra.Expression.StepString("KLADRAddr");
        public static readonly PriteTra.Expression.StepString sipCdaDeathCertificateV5 = new PriteTra.Expression.StepString("CdaDeathCertificateV5");
        public static readonly PriteTra.Expression.StepString sipCdaDeathSertificate = new PriteTra.Expression.StepString("CdaDeathSertificate");
        #endregion
    }
}
