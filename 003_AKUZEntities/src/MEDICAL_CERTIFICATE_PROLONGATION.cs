/*
 * Defines a persistent data object for one prolongation entry of a medical certificate, exposing
 * its attributes as typed field wrappers and its links to the parent MEDICAL_CERTIFICATE and three
 * POST objects. The name constants and their StepString twins feed the framework's path
 * expressions, which GetRequiredAttributes uses to tell the loader which values each context
 * needs. InternalValidate, GetStyle and FillStaticFields look up signatures in the parent's
 * ObjectSignature collection, indexed by this entry's SignatureObject value and a signer slot.
 * Slot 0 is the doctor and slot 1 is the commission chair. Intersects compares the date ranges of
 * two entries.
 */
using System;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    [Serializable]
    public partial class MEDICAL_CERTIFICATE_PROLONGATION : AKUZDataObject
    {
        /// <summary>
        /// Attribute names used as keys into Fields; the property getters below cast Fields[name]
        /// to the matching typed field, so each name must match the field type declared for it in
        /// the entity description.
        /// </summary>
        public const string aMedicalCertificateProlongationID = "MedicalCertificateProlongationID";
        public const string aProlongationDate = "ProlongationDate";
        public const string aIsVKProlongation = "IsVKProlongation";
        public const string aVKPostFIO = "VKPostFIO";
        public const string aProlongationStartDate = "ProlongationStartDate";
        public const string aZVKPostFIO = "ZVKPostFIO";
        public const string aPostFIO = "PostFIO";
        public const string aPostSpeciality = "PostSpeciality";
        public const string aVKSpeciality = "VKSpeciality";
        public const string aFssVKSpeciality = "FssVKSpeciality";
        public const string aTreatDoctorRole = "TreatDoctorRole";

        /// <summary>
        /// StepString forms of the attribute names, built once so that paths and required-attribute
        /// lists can reuse them instead of allocating a new step each time.
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaMedicalCertificateProlongationID = new PriteTra.Expression.StepString(aMedicalCertificateProlongationID);
        public static readonly PriteTra.Expression.StepString siaProlongationDate = new PriteTra.Expression.StepString(aProlongationDate);
        public static readonly PriteTra.Expression.StepString siaIsVKProlongation = new PriteTra.Expression.StepString(aIsVKProlongation);
        public static readonly PriteTra.Expression.StepString siaVKPostFIO = new PriteTra.Expression.StepString(aVKPostFIO);
        public static readonly PriteTra.Expression.StepString siaProlongationStartDate = new PriteTra.Expression.StepString(aProlongationStartDate);
        public static readonly PriteTra.Expression.StepString siaZVKPostFIO = new PriteTra.Expression.StepString(aZVKPostFIO);
        public static readonly PriteTra.Expression.StepString siaPostFIO = new PriteTra.Expression.StepString(aPostFIO);
        public static readonly PriteTra.Expression.StepString siaPostSpeciality = new PriteTra.Expression.StepString(aPostSpeciality);
        public static readonly PriteTra.Expression.StepString siaVKSpeciality = new PriteTra.Expression.StepString(aVKSpeciality);
        public static readonly PriteTra.Expression.StepString siaFssVKSpeciality = new PriteTra.Expression.StepString(aFssVKSpeciality);
        public static readonly PriteTra.Expression.StepString siaTreatDoctorRole = new PriteTra.Expression.StepString(aTreatDoctorRole);

        /// <summary>
        /// SignatureObject is read only through GetAttribute and has no typed property here. Its
        /// integer value picks both the bit tested in the parent's ObjectsFromFss mask and the
        /// first index into the parent's ObjectSignature collection.
        /// </summary>
        public const string chSignatureObject = "SignatureObject";

        public static readonly PriteTra.Expression.StepString sichSignatureObject = new PriteTra.Expression.StepString(chSignatureObject);

        /// <summary>
        /// The SignatureObject values that GetStyle recognises. Any other value falls through to
        /// the base style.
        /// </summary>
        public static class _SignatureObject
        {
            public const int _3 = 3;
            public const int _4 = 4;
            public const int _5 = 5;
        }
    }

    public partial class MEDICAL_CERTIFICATE_PROLONGATION : AKUZDataObject
    {
        /// <summary>
        /// Names of the reference attributes. Unlike the plain attributes, their properties read
        /// and write Fields[name].Value directly as entity objects.
        /// </summary>
        public const string pMedicalCertificate = "MedicalCertificate";
        public const string pPost = "Post";
        public const string pVKPost = "VKPost";
        public const string pZVKPost = "ZVKPost";

        public static readonly PriteTra.Expression.StepString sipMedicalCertificate = new PriteTra.Expression.StepString(pMedicalCertificate);
        public static readonly PriteTra.Expression.StepString sipPost = new PriteTra.Expression.StepString(pPost);
        public static readonly PriteTra.Expression.StepString sipVKPost = new PriteTra.Expression.StepString(pVKPost);
        public static readonly PriteTra.Expression.StepString sipZVKPost = new PriteTra.Expression.StepString(pZVKPost);

        /// <summary>
        /// _Entity is the entity name passed to the base constructor and to every GetInstance
        /// lookup, so it must match the registered description name.
        /// </summary>
        public const string ObjectDescription = "Продление листа нетрудоспособности";
        public const string _Entity = "AKUZ.MEDICAL_CERTIFICATE_PROLONGATION";
        #region Public constructors...

        /// <summary>
        /// Default constructor binds the object to the _Entity description. Callers normally go
        /// through GetInstance instead.
        /// </summary>
        public MEDICAL_CERTIFICATE_PROLONGATION()
            : base(_Entity)
        { }

        protected MEDICAL_CERTIFICATE_PROLONGATION(string DataName)
            : base(DataName)
        { }

        /// <summary>
        /// Used by KernelGetObject when the framework materialises an object for a known
        /// description, apartment and primary key.
        /// </summary>
        protected MEDICAL_CERTIFICATE_PROLONGATION(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        { }

        /// <summary>
        /// Serialization constructor, required for the [Serializable] round trip through the base
        /// class.
        /// </summary>
        protected MEDICAL_CERTIFICATE_PROLONGATION(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        { }

        #endregion
        /// <summary>
        /// Factory hook letting the base class create instances of this concrete type rather than
        /// the base type.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            return new MEDICAL_CERTIFICATE_PROLONGATION(od, apartment, pkValue);
        }

        /// <summary>
        /// Creates a blank instance that reuses this object's DataName, so a subclass-style
        /// description name carries over to the copy.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            return new MEDICAL_CERTIFICATE_PROLONGATION(this.DataName);
        }

        #region Свойства...
        /// <summary>
        /// Each field getter returns the live field wrapper, not its value. Reading or writing
        /// .Value, .IsNull or .IsEmpty therefore acts on this object's stored state.
        /// </summary>
        public PriteTra.Common.Fields.GuidField MedicalCertificateProlongationID
        {
            get { return (PriteTra.Common.Fields.GuidField)this.Fields[aMedicalCertificateProlongationID]; }
        }

        public PriteTra.Common.Fields.DateTimeField ProlongationDate
        {
            get { return (PriteTra.Common.Fields.DateTimeField)this.Fields[aProlongationDate]; }
        }

        public PriteTra.Common.Fields.BoolField IsVKProlongation
        {
            get { return (PriteTra.Common.Fields.BoolField)this.Fields[aIsVKProlongation]; }
        }

        public PriteTra.Common.Fields.StringField VKPostFIO
        {
            get { return (PriteTra.Common.Fields.StringField)this.Fields[aVKPostFIO]; }
        }

        public PriteTra.Common.Fields.DateTimeField ProlongationStartDate
        {
            get { return (PriteTra.Common.Fields.DateTimeField)this.Fields[aProlongationStartDate]; }
        }

        public PriteTra.Common.Fields.StringField ZVKPostFIO
        {
            get { return (PriteTra.Common.Fields.StringField)this.Fields[aZVKPostFIO]; }
        }

        public PriteTra.Common.Fields.StringField PostFIO
        {
            get { return (PriteTra.Common.Fields.StringField)this.Fields[aPostFIO]; }
        }

        public PriteTra.Common.Fields.StringField PostSpeciality
        {
            get { return (PriteTra.Common.Fields.StringField)this.Fields[aPostSpeciality]; }
        }

        public PriteTra.Common.Fields.StringField VKSpeciality
        {
            get { return (PriteTra.Common.Fields.StringField)this.Fields[aVKSpeciality]; }
        }

        public PriteTra.Common.Fields.StringField FssVKSpeciality
        {
            get { return (PriteTra.Common.Fields.StringField)this.Fields[aFssVKSpeciality]; }
        }

        public PriteTra.Common.Fields.StringField TreatDoctorRole
        {
            get { return (PriteTra.Common.Fields.StringField)this.Fields[aTreatDoctorRole]; }
        }

        /// <summary>
        /// Reference getters cast the stored value, so a null link yields null. Validation and
        /// FillStaticFields dereference MedicalCertificate without a check and so expect it to be
        /// set.
        /// </summary>
        public MEDICAL_CERTIFICATE MedicalCertificate
        {
            get { return (MEDICAL_CERTIFICATE)this.Fields[pMedicalCertificate].Value; }
            set { this.Fields[pMedicalCertificate].Value = value; }
        }

        public POST Post
        {
            get { return (POST)this.Fields[pPost].Value; }
            set { this.Fields[pPost].Value = value; }
        }

        public POST VKPost
        {
            get { return (POST)this.Fields[pVKPost].Value; }
            set { this.Fields[pVKPost].Value = value; }
        }

        public POST ZVKPost
        {
            get { return (POST)this.Fields[pZVKPost].Value; }
            set { this.Fields[pZVKPost].Value = value; }
        }
        #endregion

        #region Методы...
        /// <summary>
        /// Without an apartment, the global BaseObject.GetInstance is used; otherwise the instance
        /// is created in, or found in, that apartment. isNew is passed through unchanged.
        /// </summary>
        public static MEDICAL_CERTIFICATE_PROLONGATION GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            if(apartment == null)
                return (MEDICAL_CERTIFICATE_PROLONGATION)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);

            return (MEDICAL_CERTIFICATE_PROLONGATION)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Same apartment choice as above, but loads an existing object by primary key.
        /// </summary>
        public static MEDICAL_CERTIFICATE_PROLONGATION GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            if(apartment == null)
                return (MEDICAL_CERTIFICATE_PROLONGATION)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);

            return (MEDICAL_CERTIFICATE_PROLONGATION)apartment.GetInstance(_Entity, primaryKey);
        }

        /// <summary>
        /// IsVKProlongation starts as false rather than null, so the later .Value reads in
        /// validation and FillStaticFields get a defined bool.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            this.IsVKProlongation.Value = false;
        }

        /// <summary>
        /// Starts from the base list and appends paths according to the context's runtime type. The
        /// three checks are separate ifs, so a context matching more than one type collects every
        /// matching set.
        /// </summary>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PriteTra.Expression.PathsCollection requiredAttributes = base.GetRequiredAttributes(context);

            // For the save context the loader must bring the parent's FSS mask, signatures and
            // hash along with this entry's signature slot and commission fields.
            if(context is MedicalCertificateSaveContext)
            {
                requiredAttributes.Add(siaIsVKProlongation);
                requiredAttributes.Add(siaVKPostFIO);
                requiredAttributes.Add(sichSignatureObject);
                requiredAttributes.Add(new Path(sipMedicalCertificate, MEDICAL_CERTIFICATE.sichObjectsFromFss));
                requiredAttributes.Add(new Path(sipMedicalCertificate, MEDICAL_CERTIFICATE.sipObjectSignature));
                requiredAttributes.Add(new Path(sipMedicalCertificate, MEDICAL_CERTIFICATE.siaFssHash));
            }
            // Validation reads sibling prolongations' dates through the parent's collection and
            // the parent's certificate numbers, so these paths are loaded before InternalValidate
            // runs.
            if(context is PriteTra.ValidationContext)
            {
                requiredAttributes.Add(new Path(sipMedicalCertificate, MEDICAL_CERTIFICATE.sicMedicalCertificateProlongations, siaProlongationStartDate));
                requiredAttributes.Add(new Path(sipMedicalCertificate, MEDICAL_CERTIFICATE.sicMedicalCertificateProlongations, siaProlongationDate));
                requiredAttributes.Add(new Path(sipMedicalCertificate, MEDICAL_CERTIFICATE.siaMainMedcertNumber));
                requiredAttributes.Add(new Path(sipMedicalCertificate, MEDICAL_CERTIFICATE.siaCertificateNumber));
                requiredAttributes.Add(new Path(sipMedicalCertificate, MEDICAL_CERTIFICATE.sipObjectSignature));
                requiredAttributes.Add(new Path(sipMedicalCertificate, MEDICAL_CERTIFICATE.sichObjectsFromFss));
                requiredAttributes.Add(new Path(sichSignatureObject));
                requiredAttributes.Add(new Path(siaVKPostFIO));
                requiredAttributes.Add(new Path(siaZVKPostFIO));
                requiredAttributes.Add(new Path(siaIsVKProlongation));
                requiredAttributes.Add(new Path(siaProlongationDate));
            }
            // Styling needs only SignatureObject. The signature lookup in GetStyle goes through
            // the parent object.
            if(context is PriteTra.StyleContext)
            {
                requiredAttributes.Add(sichSignatureObject);
            }

            return requiredAttributes;
        }

        /// <summary>
        /// Adds errors to the base result. Two named process contexts get a signature-only check
        /// and return early. All other contexts get the field rules below.
        /// </summary>
        protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
        {
            PriteTra.Common.ValidateErrorsCollection ves = base.InternalValidate(context);

            // For the two process contexts only signatures are checked, and the field rules
            // further down are skipped entirely.
            if(context.Context == "MedCertCreateXmlProcessName" || context.Context == "MedCertFssSendProcessName")
            {
                // Tests bit 2^SignatureObject of the parent's ObjectsFromFss mask; for example,
                // SignatureObject 4 tests mask 16. When the bit is set the signature checks are
                // skipped. The unboxing cast requires SignatureObject to hold an int.
                if((this.MedicalCertificate.ObjectsFromFss.Value & (int)Math.Pow(2, (int)this.GetAttribute(sichSignatureObject))) != 0)
                {
                    return ves;
                }
                // Builds the index pair [SignatureObject, 0] for the parent's ObjectSignature
                // step. Slot 0 is the doctor's signature.
                PriteTra.Expression.LexemList lexemList = new PriteTra.Expression.LexemList();
                lexemList.Add(new PriteTra.Expression.ConstOperand(this.GetAttribute(sichSignatureObject)));
                lexemList.Add(new PriteTra.Expression.ConstOperand(0));
                // Any result that is not a MEDICAL_CERTIFICATE_SIGNATURE, including null, counts
                // as unsigned. The error is attached to the Post reference.
                if(!(this.GetAttribute(new PriteTra.Expression.Path(sipMedicalCertificate, new PriteTra.Expression.StepString("ObjectSignature", lexemList))) is MEDICAL_CERTIFICATE_SIGNATURE))
                    ves[this, sipPost] = string.Format("{0} не подписано врачом", this.GetAttributeAsString(sichSignatureObject));

                // A commission prolongation also needs slot 1, which the message identifies as the
                // commission chair's signature. That error is attached to VKPostFIO.
                if(this.IsVKProlongation.Value)
                {
                    lexemList = new PriteTra.Expression.LexemList();
                    lexemList.Add(new PriteTra.Expression.ConstOperand(this.GetAttribute(sichSignatureObject)));
                    lexemList.Add(new PriteTra.Expression.ConstOperand(1));
                    if(!(this.GetAttribute(new PriteTra.Expression.Path(sipMedicalCertificate, new PriteTra.Expression.StepString("ObjectSignature", lexemList))) is MEDICAL_CERTIFICATE_SIGNATURE))
                        ves[this, siaVKPostFIO] = string.Format("{0} не подписано председателем врачебной комиссии", this.GetAttributeAsString(sichSignatureObject));
                }

                // Returns here so the process contexts never reach the date and name rules.
                return ves;
            }

            // For a commission prolongation, at least one of the chair or deputy-chair names must
            // be filled. When both are empty, the same message goes on both fields.
            if(this.VKPostFIO.IsEmpty && this.ZVKPostFIO.IsEmpty)
            {
                if(this.IsVKProlongation.Value)
                {
                    ves[this, siaVKPostFIO] = "Укажите фамилию и инициалы председателя или заместителя председателя врачебной комиссии";
                    ves[this, siaZVKPostFIO] = "Укажите фамилию и инициалы председателя или заместителя председателя врачебной комиссии";
                }
            }

            // Compares only when both dates are set. For example, start 10 and end 5 raises the
            // error on the start field, while equal dates pass.
            if(!ProlongationStartDate.IsNull && !ProlongationDate.IsNull)
            {
                if(ProlongationStartDate.Value > ProlongationDate.Value)
                {
                    ves[this, siaProlongationStartDate] = "Дата окончания продления меньше даты начала продления";
                }
            }

            // The end date is mandatory only when the parent has no MainMedcertNumber. A set
            // MainMedcertNumber marks the entry as isVVK and waives the requirement.
            bool isVVK = false;
            string errMsg = "Обязательное поле";
            if(!this.MedicalCertificate.MainMedcertNumber.IsNull)
                isVVK = true;

            if(!isVVK && this.ProlongationDate.IsNull)
                ves[this, siaProlongationDate] = errMsg;
            // Both signing contexts require the parent's certificate number. That error is
            // registered against the parent object, not this entry.
            if (context.Context == VkSignContext.Context || context.Context == DocSignContext.Context)
            {
                if (this.MedicalCertificate.CertificateNumber.IsEmpty)
                {
                    ves[MedicalCertificate, MEDICAL_CERTIFICATE.siaCertificateNumber] = "Обязательное поле"; 
                }
            }
            // Only the commission-sign context also requires the doctor's slot 0 signature to
            // exist first. The lookup goes through MedicalCertificate.GetAttribute with the same
            // index pair as above.
            if (context.Context == VkSignContext.Context)
            {
                PriteTra.Expression.LexemList lexemList = new PriteTra.Expression.LexemList();
                lexemList.Add(new PriteTra.Expression.ConstOperand(this.GetAttribute(sichSignatureObject)));
                lexemList.Add(new PriteTra.Expression.ConstOperand(0));
                if (!(this.MedicalCertificate.GetAttribute(new PriteTra.Expression.StepString("ObjectSignature", lexemList)) is MEDICAL_CERTIFICATE_SIGNATURE))
                    ves[this, sipPost] = "Требуется подпись врача";
            }
            return ves;
        }

        /// <summary>
        /// For the FSS_COLOR_TYPE style, returns SIGNED when the doctor's slot 0 signature exists
        /// for SignatureObject 3, 4 or 5. Every other case defers to the base style.
        /// </summary>
        public override string GetStyle(string styleType, string context)
        {
            if(styleType == "FSS_COLOR_TYPE")
            {
                // The as-cast yields null when SignatureObject is unset or not an int, which skips
                // the lookup instead of throwing.
                int? signId = this.GetAttribute(sichSignatureObject) as int?;
                if(signId != null)
                {
                    // All three branches differ only in the constant used as the first index. Each
                    // queries [value, 0] in the parent's ObjectSignature collection.
                    if(signId == _SignatureObject._3)
                    {
                        PriteTra.Expression.LexemList lexemList = new PriteTra.Expression.LexemList();
                        lexemList.Add(new PriteTra.Expression.ConstOperand(_SignatureObject._3));
                        lexemList.Add(new PriteTra.Expression.ConstOperand(0));
                        if(this.MedicalCertificate.GetAttribute(new PriteTra.Expression.StepString("ObjectSignature", lexemList)) is MEDICAL_CERTIFICATE_SIGNATURE)
                            return "SIGNED";
                    }
                    else if(signId == _SignatureObject._4)
                    {
                        PriteTra.Expression.LexemList lexemList = new PriteTra.Expression.LexemList();
                        lexemList.Add(new PriteTra.Expression.ConstOperand(_SignatureObject._4));
                        lexemList.Add(new PriteTra.Expression.ConstOperand(0));
                        if(this.MedicalCertificate.GetAttribute(new PriteTra.Expression.StepString("ObjectSignature", lexemList)) is MEDICAL_CERTIFICATE_SIGNATURE)
                            return "SIGNED";
                    }
                    else if(signId == _SignatureObject._5)
                    {
                        PriteTra.Expression.LexemList lexemList = new PriteTra.Expression.LexemList();
                        lexemList.Add(new PriteTra.Expression.ConstOperand(_SignatureObject._5));
                        lexemList.Add(new PriteTra.Expression.ConstOperand(0));
                        if(this.MedicalCertificate.GetAttribute(new PriteTra.Expression.StepString("ObjectSignature", lexemList)) is MEDICAL_CERTIFICATE_SIGNATURE)
                            return "SIGNED";
                    }
                }
            }
            // Reached for other style types, for unrecognised SignatureObject values, or when no
            // signature is found.
            return base.GetStyle(styleType, context);
        }

        /// <summary>
        /// Returns true when the two date ranges overlap, treating a null end date as open-ended.
        /// The first two checks catch one range containing the other. The last two catch partial
        /// overlap. Touching ranges such as 1–5 and 5–10 fail every check and return false.
        /// </summary>
        internal bool Intersects(MEDICAL_CERTIFICATE_PROLONGATION prolongation)
        {
            // Containment: this starts no later than the other, and either this has no end or both
            // ends are set and this ends no earlier. Because && binds tighter than ||, the end
            // comparison applies only when the other's end is set.
            if(this.ProlongationStartDate.Date <= prolongation.ProlongationStartDate.Date)
            {
                if(this.ProlongationDate.IsNull || !prolongation.ProlongationDate.IsNull && this.ProlongationDate.Date >= prolongation.ProlongationDate.Date)
                    return true;
            }
            // The mirror case. With equal starts, 1–5 against 1–10 fails the first check (5 < 10)
            // and passes here (10 ≥ 5).
            if(prolongation.ProlongationStartDate.Date <= this.ProlongationStartDate.Date)
            {
                if(prolongation.ProlongationDate.IsNull || !this.ProlongationDate.IsNull && prolongation.ProlongationDate.Date >= this.ProlongationDate.Date)
                    return true;
            }

            // Partial overlap where this starts strictly first and ends strictly after the other
            // starts. For example, 1–10 against 5–15 gives 10 > 5 and 1 < 5, so the result is
            // true.
            if(this.ProlongationDate.Date > prolongation.ProlongationStartDate.Date && this.ProlongationStartDate.Date < prolongation.ProlongationStartDate.Date)
                return true;
            if(prolongation.ProlongationDate.Date > this.ProlongationStartDate.Date && prolongation.ProlongationStartDate.Date < this.ProlongationStartDate.Date)
                return true;

            // Reached only when neither range contains the other and their spans share no interior
            // day.
            return false;
        }
        #endregion

        #region Методы документа

        /// <summary>
        /// Static context instances that callers pass to validation. InternalValidate compares only
        /// their Context strings, so another ValidationContext with the same string triggers the
        /// same rules.
        /// </summary>
        public static PriteTra.ValidationContext VkSignContext = new PriteTra.ValidationContext() { Context = "ProlongationVkSignContext" };
        public static PriteTra.ValidationContext DocSignContext = new PriteTra.ValidationContext() { Context = "ProlongationDocSignContext" };

        /// <summary>
        /// Prepares name and speciality fields before saving. It does nothing once the doctor's
        /// signature exists or the entry's bit in the parent's ObjectsFromFss mask is set, which
        /// leaves signed or flagged data untouched.
        /// </summary>
        public void FillStaticFields()
        {
            // The same [SignatureObject, 0] doctor-signature lookup used in validation, queried
            // directly on the parent object.
            PriteTra.Expression.LexemList lexemList = new PriteTra.Expression.LexemList();
            lexemList.Add(new PriteTra.Expression.ConstOperand(this.GetAttribute(sichSignatureObject)));
            lexemList.Add(new PriteTra.Expression.ConstOperand(0));
            if(this.MedicalCertificate.GetAttribute(new PriteTra.Expression.StepString("ObjectSignature", lexemList)) is MEDICAL_CERTIFICATE_SIGNATURE)
                return;
            // Same bit test as in InternalValidate; for example, SignatureObject 3 tests mask 8.
            if((this.MedicalCertificate.ObjectsFromFss.Value & (int)Math.Pow(2, (int)this.GetAttribute(sichSignatureObject))) != 0)
                return;
            // Only edited, non-empty names are trimmed, and only at the end. Leading spaces are
            // kept.
            if(this.VKPostFIO.WasEdited && !this.VKPostFIO.IsEmpty)
                this.VKPostFIO.Value = this.VKPostFIO.Value.TrimEnd();
            if(this.ZVKPostFIO.WasEdited && !this.ZVKPostFIO.IsEmpty)
                this.ZVKPostFIO.Value = this.ZVKPostFIO.Value.TrimEnd();
            // Both specialities are cleared on every run that gets past the guards, so any earlier
            // value is discarded before they are recomputed.
            this.VKSpeciality.IsNull = true;
            this.FssVKSpeciality.IsNull = true;
            // VKSpeciality is null at this point, so this branch depends only on whether the field
            // reports WasEdited after being cleared.
            if(this.VKSpeciality.WasEdited && this.VKSpeciality.IsNull)
            {
                if(this.IsVKProlongation.Value)
                {
                    if(!this.VKPostFIO.IsEmpty)
                        this.VKSpeciality.Value = "ПРЕД ВК";
                    else
                        this.VKSpeciality.Value = "ЗАМ ПР ВК";
                    // FssVKSpeciality gets the chair label even when only the deputy's name is
                    // filled, while VKSpeciality distinguishes chair from deputy by whether
                    // VKPostFIO is empty.
                    this.FssVKSpeciality.Value = "ПРЕД ВК";
                }
            }
        }

        #endregion

    }
}
