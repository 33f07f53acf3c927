namespace AKUZ.Entities {
    using System;
    using System.Runtime.Serialization;
    using PriteTra;
    using PriteTra.Expression;
    using PriteTra.Common;
    using PriteTra.Common.Fields;
    using PriteTra.Description;

    /// <summary>
    /// Направление на оказание медицинских услуг
    /// </summary>
    [Serializable]
    public class CDA_RENMEZO_REFERRAL_PROVISION_MEDICAL_SERVICES : CDA_DOCUMENT {
        /// <summary>
        /// Наименование всех полей, использующихся при обращении к объекту.
        /// </summary>
        public const string aWorkPlace = "WorkPlace";
        /// <summary>
        /// Наименование всех полей, использующихся при обращении к объекту.
        /// </summary>
        public const string aReferralJustification = "ReferralJustification";
        /// <summary>
        /// Наименование всех полей, использующихся при обращении к объекту.
        /// </summary>
        public const string aCdaRenmezoReferralProvisionMedicalServicesID = "CdaRenmezoReferralProvisionMedicalServicesID";
        /// <summary>
        /// Наименование всех пар, использующихся при обращении к объекту.
        /// </summary>
        public const string pCardNote = "CardNote";
        /// <summary>
        /// Наименование всех связей, использующихся при обращении к объекту.
        /// </summary>
        public const string lCdaSectionScoporgRefMedicalServiceRenmezo = "CdaSectionScoporgRefMedicalServiceRenmezo";

        /// <summary>
        /// Наименование всех связей, использующихся при обращении к объекту.
        /// </summary>
        public const string lCdaSectionServicesRenmezo = "CdaSectionServicesRenmezo";

        /// <summary>
        /// Наименование всех связей, использующихся при обращении к объекту.
        /// </summary>
        public const string lCdaSectionBenefitsRenmezo = "CdaSectionBenefitsRenmezo";

        /// <summary>
        /// Наименование всех связей, использующихся при обращении к объекту.
        /// </summary>
        public const string lCdaSectionDgnRenmezo = "CdaSectionDgnRenmezo";

        /// <summary>
        /// Наименование всех связей, использующихся при обращении к объекту.
        /// </summary>
        public const string lCdaSectionReferenceDocsRenmezo = "CdaSectionReferenceDocsRenmezo";

        /// <summary>
        /// Наименование всех связей, использующихся при обращении к объекту.
        /// </summary>
        public const string lVimisSectionMedicalCard = "VimisSectionMedicalCard";

        /// <summary>
        /// Название объекта, использующееся при описании исключительной ситуации.
        /// </summary>
        public const string ObjectDescription = "Направление на оказание медицинских услуг";
        /// <summary>
        /// Cтрока - имя сущности.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_RENMEZO_REFERRAL_PROVISION_MEDICAL_SERVICES";
        /// <summary>
        /// Конструктор класса, позволяющий создавать нового типа <see cref="PELVETEC.Entities.CDA_RENMEZO_REFERRAL_PROVISION_MEDICAL_SERVICES"/>.
        /// </summary>
        public CDA_RENMEZO_REFERRAL_PROVISION_MEDICAL_SERVICES() : base(_Entity) { }
        /// <summary>
        /// Конструктор класса.
        /// </summary>
        /// <param name="DataName">
        /// Фактическое имя объекта.
        /// </param>
        protected CDA_RENMEZO_REFERRAL_PROVISION_MEDICAL_SERVICES(string DataName) : base(DataName) { }
        /// <summary>
        /// Конструктор класса.
        /// </summary>
        /// <param name="od">
        /// Описание типа объекта.
        /// </param>
        /// <param name="apartment">
        /// Изолированная область объекта.
        /// </param>
        /// <param name="pkValue">
        /// Значение первичного ключа.
        /// </param>
        protected CDA_RENMEZO_REFERRAL_PROVISION_MEDICAL_SERVICES(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

        /// <summary>
        /// Конструктор класса, используемый при сериализации.
        /// </summary>
        /// <param name="info">
        /// Объект, содержащий сериализованные данные объекта.
        /// </param>
        /// <param name="context">
        /// Контекст сериализации.
        /// </param>
        protected CDA_RENMEZO_REFERRAL_PROVISION_MEDICAL_SERVICES(SerializationInfo info, StreamingContext context) : base(info, context) { }


        /// <summary>
        /// Создать бизнес - объект типа <see cref="AKUZ.CDA_RENMEZO_REFERRAL_PROVISION_MEDICAL_SERVICES"/> представленного информационной базой <see cref="od"/>, значением первичного ключа  <see cref="pkValue"/>,  и контекста данных <see cref="apartment"/>.
        /// Создаваемый объект синхронизирован с бизнес - объектом исходного контекста данных.
        /// </summary>
        /// <param name="od">
        /// Описание информационной базы. Задается объектом 
        /// класса <see cref="XmlObjectDescription"/> или <see cref="Common.Entities.EntityDescription"/>
        /// </param>
        /// <param name="apartment">
        /// Контекст данных. Если параметр равен значению null, то контекст данных
        /// лежащий в основе информационной базы <see cref="od"/> выбирается в качестве контекста
        /// данных. 
        /// </param>
        /// <param name="pkValue">
        /// Значение первичного ключа. 
        /// </param>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) { return new CDA_RENMEZO_REFERRAL_PROVISION_MEDICAL_SERVICES(od, apartment, pkValue); } // KernelGetObject

        /// <summary>
        /// Solution name of type <see cref="AKUZ.CDA_RENMEZO_REFERRAL_PROVISION_MEDICAL_SERVICES"/>.
        /// </summary>
        /// <param name="dataName">
        /// data source
        /// </param>
        /// <returns>
        /// Новый экземпляр типа <see cref="AKUZ.CDA_RENMEZO_REFERRAL_PROVISION_MEDICAL_SERVICES"/>.
        /// </returns>
        protected override BaseObject KernelGetObject() { return new CDA_RENMEZO_REFERRAL_PROVISION_MEDICAL_SERVICES(this.DataName); }


        /// <summary>
        /// Поле объекта типа <see cref="VCLib.Entities.StringField"/> с именем "WorkPlace".
        /// </summary>
        public StringField WorkPlace {
            // The property returns the field object itself and has no setter, so the value is read
            // and written through that object. The attribute is looked up by the constant
            // aWorkPlace; renaming the property alone does not change which stored attribute it
            // reads.
            get { return (StringField)Fields[aWorkPlace]; }
        }


        /// <summary>
        /// Поле объекта типа <see cref="VCLib.Entities.StringField"/> с именем "ReferralJustification".
        /// </summary>
        public StringField ReferralJustification {
            // Same pattern as WorkPlace, keyed by aReferralJustification. InternalValidate reports
            // this field whenever its IsEmpty is true.
            get { return (StringField)Fields[aReferralJustification]; }
        }


        /// <summary>
        /// Поле объекта типа <see cref="VCLib.Entities.GuidField"/> с именем "CdaRenmezoReferralProvisionMedicalServicesID".
        /// </summary>
        public GuidField CdaRenmezoReferralProvisionMedicalServicesID {
            // Read-only access to the Guid field named by
            // aCdaRenmezoReferralProvisionMedicalServicesID. Unlike WorkPlace and
            // ReferralJustification, it takes no part in InternalValidate.
            get { return (GuidField)Fields[aCdaRenmezoReferralProvisionMedicalServicesID]; }
        }

        /// <summary>
        /// Пара объектов типа <see cref="PELVETEC.Entities.CDA_RENMEZO_REFERRAL_PROVISION_MEDICAL_SERVICES"/> с именем CardNote.
        /// Для установления значения параметра свойства его типом должен являться класс <see cref="PELVETEC.Entities.CN_CDA_RENMEZO_REFERRAL_PROVISION_MEDICAL_SERVICES"/> или его наследники.
        /// </summary>
        /// <value>
        /// Тип получаемого значения - <see cref="PELVETEC.Entities.CN_CDA_RENMEZO_REFERRAL_PROVISION_MEDICAL_SERVICES"/>.
        /// </value>
        public CN_CDA_RENMEZO_REFERRAL_PROVISION_MEDICAL_SERVICES CardNote {
            // The explicit cast throws InvalidCastException if the stored value has another type,
            // for example one set through the attribute name rather than through this property. A
            // null value passes the cast and reads back as null.
            get { return (CN_CDA_RENMEZO_REFERRAL_PROVISION_MEDICAL_SERVICES)Fields[pCardNote].Value; }
            set { Fields[pCardNote].Value = value; }
        }

        /// <summary>
        /// Связь объектов типа <see cref="PELVETEC.Entities.CDA_RENMEZO_REFERRAL_PROVISION_MEDICAL_SERVICES"/> с именем CdaSectionScoporgRefMedicalServiceRenmezo.
        /// Для установления значения параметра свойства его типом должен являться класс <see cref="PELVETEC.Entities.CDA_SECTION_SCOPORG_REF_MEDICAL_SERVICE_RENMEZO"/> или его наследники.
        /// </summary>
        /// <value>
        /// Тип получаемого значения - <see cref="PELVETEC.Entities.CDA_SECTION_SCOPORG_REF_MEDICAL_SERVICE_RENMEZO"/>.
        /// </value>
        public CDA_SECTION_SCOPORG_REF_MEDICAL_SERVICE_RENMEZO CdaSectionScoporgRefMedicalServiceRenmezo {
            // This section link and the five after it follow the same cast rule as CardNote. This
            // one is mandatory: GetRequiredAttributes lists it, and InternalValidate reports it
            // when it is null.
            get { return (CDA_SECTION_SCOPORG_REF_MEDICAL_SERVICE_RENMEZO)Fields[lCdaSectionScoporgRefMedicalServiceRenmezo].Value; }
            set { Fields[lCdaSectionScoporgRefMedicalServiceRenmezo].Value = value; }
        }
        
        /// <summary>
        /// Связь объектов типа <see cref="PELVETEC.Entities.CDA_RENMEZO_REFERRAL_PROVISION_MEDICAL_SERVICES"/> с именем CdaSectionServicesRenmezo.
        /// Для установления значения параметра свойства его типом должен являться класс <see cref="PELVETEC.Entities.CDA_SECTION_SERVICES_RENMEZO"/> или его наследники.
        /// </summary>
        /// <value>
        /// Тип получаемого значения - <see cref="PELVETEC.Entities.CDA_SECTION_SERVICES_RENMEZO"/>.
        /// </value>
        public CDA_SECTION_SERVICES_RENMEZO CdaSectionServicesRenmezo {
            // Mandatory section, listed in GetRequiredAttributes and checked for null in
            // InternalValidate.
            get { return (CDA_SECTION_SERVICES_RENMEZO)Fields[lCdaSectionServicesRenmezo].Value; }
            set { Fields[lCdaSectionServicesRenmezo].Value = value; }
        }
        
        /// <summary>
        /// Связь объектов типа <see cref="PELVETEC.Entities.CDA_RENMEZO_REFERRAL_PROVISION_MEDICAL_SERVICES"/> с именем CdaSectionBenefitsRenmezo.
        /// Для установления значения параметра свойства его типом должен являться класс <see cref="PELVETEC.Entities.CDA_SECTION_BENEFITS_RENMEZO"/> или его наследники.
        /// </summary>
        /// <value>
        /// Тип получаемого значения - <see cref="PELVETEC.Entities.CDA_SECTION_BENEFITS_RENMEZO"/>.
        /// </value>
        public CDA_SECTION_BENEFITS_RENMEZO CdaSectionBenefitsRenmezo {
            // Mandatory section, listed in GetRequiredAttributes and checked for null in
            // InternalValidate.
            get { return (CDA_SECTION_BENEFITS_RENMEZO)Fields[lCdaSectionBenefitsRenmezo].Value; }
            set { Fields[lCdaSectionBenefitsRenmezo].Value = value; }
        }
        
        /// <summary>
        /// Связь объектов типа <see cref="PELVETEC.Entities.CDA_RENMEZO_REFERRAL_PROVISION_MEDICAL_SERVICES"/> с именем CdaSectionDgnRenmezo.
        /// Для установления значения параметра свойства его типом должен являться класс <see cref="PELVETEC.Entities.CDA_SECTION_DGN_RENMEZO"/> или его наследники.
        /// </summary>
        /// <value>
        /// Тип получаемого значения - <see cref="PELVETEC.Entities.CDA_SECTION_DGN_RENMEZO"/>.
        /// </value>
        public CDA_SECTION_DGN_RENMEZO CdaSectionDgnRenmezo {
            // Optional section. It appears in CdaSectionsPaths but not in GetRequiredAttributes or
            // InternalValidate, so leaving it null raises no message here.
            get { return (CDA_SECTION_DGN_RENMEZO)Fields[lCdaSectionDgnRenmezo].Value; }
            set { Fields[lCdaSectionDgnRenmezo].Value = value; }
        }
        
        /// <summary>
        /// Связь объектов типа <see cref="PELVETEC.Entities.CDA_RENMEZO_REFERRAL_PROVISION_MEDICAL_SERVICES"/> с именем CdaSectionReferenceDocsRenmezo.
        /// Для установления значения параметра свойства его типом должен являться класс <see cref="PELVETEC.Entities.CDA_SECTION_REFERENCE_DOCS_RENMEZO"/> или его наследники.
        /// </summary>
        /// <value>
        /// Тип получаемого значения - <see cref="PELVETEC.Entities.CDA_SECTION_REFERENCE_DOCS_RENMEZO"/>.
        /// </value>
        public CDA_SECTION_REFERENCE_DOCS_RENMEZO CdaSectionReferenceDocsRenmezo {
            // Optional in the same way as CdaSectionDgnRenmezo; of the methods shown, only
            // CdaSectionsPaths refers to it.
            get { return (CDA_SECTION_REFERENCE_DOCS_RENMEZO)Fields[lCdaSectionReferenceDocsRenmezo].Value; }
            set { Fields[lCdaSectionReferenceDocsRenmezo].Value = value; }
        }
        
        /// <summary>
        /// Связь объектов типа <see cref="PELVETEC.Entities.CDA_RENMEZO_REFERRAL_PROVISION_MEDICAL_SERVICES"/> с именем VimisSectionMedicalCard.
        /// Для установления значения параметра свойства его типом должен являться класс <see cref="PELVETEC.Entities.VIMIS_SECTION_MEDICAL_CARD"/> или его наследники.
        /// </summary>
        /// <value>
        /// Тип получаемого значения - <see cref="PELVETEC.Entities.VIMIS_SECTION_MEDICAL_CARD"/>.
        /// </value>
        public VIMIS_SECTION_MEDICAL_CARD VimisSectionMedicalCard {
            // Mandatory section, listed in GetRequiredAttributes and checked for null in
            // InternalValidate.
            get { return (VIMIS_SECTION_MEDICAL_CARD)Fields[lVimisSectionMedicalCard].Value; }
            set { Fields[lVimisSectionMedicalCard].Value = value; }
        }


        #region BaseObject overriding
        /// <summary>
        /// Метод предназначен для создания нового экземпляра типа объекта <see cref="PELVETEC.Entities.CDA_RENMEZO_REFERRAL_PROVISION_MEDICAL_SERVICES"/>
        /// или получения объекта из контекста данных напрямую (<see cref="apartment"/>).
        /// </summary>
        /// <param name="isNew">
        /// Флаг создания нового объекта, или поиска в контексте данных объекта, соответствующего значениям <see cref="pkValues"/>.
        /// </param>
        /// <param name="apartment">
        /// Контекст данных.
        /// </param>
        /// <returns>
        /// Ссылка на экземпляр <see cref="PELVETEC.Entities.CDA_RENMEZO_REFERRAL_PROVISION_MEDICAL_SERVICES"/>.
        /// </returns>
        public static CDA_RENMEZO_REFERRAL_PROVISION_MEDICAL_SERVICES GetInstance(bool isNew = true, Apartment apartment = null) {
            // A null apartment falls back to the static BaseObject.GetInstance instead of a
            // specific data context. A call with no arguments, GetInstance(), resolves to this
            // overload because the primary-key overload has no default for its first parameter, so
            // it asks for a new object.
            if (apartment == null) {
                return (CDA_RENMEZO_REFERRAL_PROVISION_MEDICAL_SERVICES)BaseObject.GetInstance(_Entity, isNew);
            }
            // The cast throws InvalidCastException if the apartment returns an object of another
            // type for _Entity.
            return (CDA_RENMEZO_REFERRAL_PROVISION_MEDICAL_SERVICES)apartment.GetInstance(_Entity, isNew);
        } // GetInstance

        /// <summary>
        /// Метод предназначен для получения объекта типа объекта <see cref="PELVETEC.Entities.CDA_RENMEZO_REFERRAL_PROVISION_MEDICAL_SERVICES"/> из контекста данных (<see cref="apartment"/>).
        /// </summary>
        /// <param name="primaryKey">
        /// Значение первичного ключа.
        /// </param>
        /// <param name="apartment">
        /// Контекст данных
        /// </param>
        /// <returns>
        /// Ссылка на экземпляр <see cref="PELVETEC.Entities.CDA_RENMEZO_REFERRAL_PROVISION_MEDICAL_SERVICES"/>.
        /// </returns>
        public static CDA_RENMEZO_REFERRAL_PROVISION_MEDICAL_SERVICES GetInstance(object primaryKey, Apartment apartment = null) {
            // Lookup by primary key. The overload is chosen by the static type of the argument. A
            // bool literal goes to the isNew overload, while a value typed as object, even a boxed
            // bool, comes here as a key.
            if (apartment == null) {
                return (CDA_RENMEZO_REFERRAL_PROVISION_MEDICAL_SERVICES)BaseObject.GetInstance(_Entity, primaryKey);
            }
            return (CDA_RENMEZO_REFERRAL_PROVISION_MEDICAL_SERVICES)apartment.GetInstance(_Entity, primaryKey);
        } // GetInstance

        /// <summary>
        /// Adds the four mandatory section paths only when the context is a ValidationContext; any
        /// other context gets only what the base class returns. This list has to stay in step with
        /// the null checks in InternalValidate.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context) {
            // The base entries are kept, and the section paths are appended to that same
            // collection.
            var result = base.GetRequiredAttributes(context);

            // The test uses "is", so subclasses of ValidationContext also receive the section
            // paths.
            if(context is ValidationContext) {
                result.Add(silCdaSectionScoporgRefMedicalServiceRenmezo);
                result.Add(silCdaSectionServicesRenmezo);
                result.Add(silCdaSectionBenefitsRenmezo);
                result.Add(silVimisSectionMedicalCard);
            }

            return result;
        }

        /// <summary>
        /// Starts from the base errors and adds one entry for each missing item. Every check runs,
        /// so all missing sections and fields are reported together instead of stopping at the
        /// first one.
        /// </summary>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context) {
            var result = base.InternalValidate(context);

            // A section counts as filled when GetAttribute on its path returns a non-null object.
            // The contents of the linked section are not inspected here.
            if(GetAttribute(silCdaSectionScoporgRefMedicalServiceRenmezo) == null) {
                // The entry is keyed by this object and the section path, which ties the message
                // to the missing section.
                result[this, silCdaSectionScoporgRefMedicalServiceRenmezo] = "Секция \"Направление и медицинская организация, куда направлен\" обязательна к заполнению";

            }

            if(GetAttribute(silCdaSectionServicesRenmezo) == null) {
                result[this, silCdaSectionServicesRenmezo] = "Секция \"Медицинские услуги, на которые направлен\" обязательна к заполнению";

            }

            if(GetAttribute(silCdaSectionBenefitsRenmezo) == null) {
                result[this, silCdaSectionBenefitsRenmezo] = "Секция \"Коды льгот\" обязательна к заполнению";

            }

            if(GetAttribute(silVimisSectionMedicalCard) == null) {
                result[this, silVimisSectionMedicalCard] = "Секция \"Данные о медицинских картах пациента\" обязательна к заполнению";

            }

            // The two string fields are tested with IsEmpty rather than for null, and they are
            // keyed by their sia paths. Of the methods shown, only this one checks them;
            // GetRequiredAttributes does not list them.
            if(WorkPlace.IsEmpty) {
                result[this, siaWorkPlace] = "Секция \"Место работы и должность\" обязательна к заполнению";
            }
            if(ReferralJustification.IsEmpty) {
                result[this, siaReferralJustification] = "Секция \"Обоснование направления\" обязательна к заполнению";
            }

            return result;
        }

        /// <summary>
        /// Lists all six sections, including the optional diagnosis and reference-document links,
        /// whereas GetRequiredAttributes lists only the four mandatory ones.
        /// </summary>
        public override PathsList CdaSectionsPaths {
            get {
                // The list is built on first access and reused afterwards. Every call returns the
                // same instance, so changes made to the returned list stay in place for later
                // callers.
                if(cdaSectionsPaths == null) {
                    // A new section link needs its path added here. If it is mandatory, it also
                    // needs an entry in GetRequiredAttributes and a check in InternalValidate.
                    cdaSectionsPaths = new PathsList() {
                        silCdaSectionScoporgRefMedicalServiceRenmezo,
                        silCdaSectionServicesRenmezo,
                        silCdaSectionBenefitsRenmezo,
                        silCdaSectionDgnRenmezo,
                        silCdaSectionReferenceDocsRenmezo,
                        silVimisSectionMedicalCard,
                    };
                }
                return cdaSectionsPaths;
            }
        }



        /// <summary>
        /// <para>Предназначен для указания на атрибут <see cref="WorkPlace"/> при построении 
        /// выражений, используемых в свойствах <see cref="VCLib.Entities.DataObject.Filter"/> и 
        /// <see cref="VCLib.Entities.DataObject.Sort"/>.</para>
        /// <para>Также позволяет получить значение атрибута объекта (поля, пары или связи).
        /// Для этого констнта должна быть указана в методе <see cref="VCLib.Entities.DataObject.GetAttribute(Expression.Step)"/></para>.
        /// </summary>
        public static readonly StepString siaWorkPlace = new StepString(aWorkPlace);
        
        /// <summary>
        /// <para>Предназначен для указания на атрибут <see cref="ReferralJustification"/> при построении 
        /// выражений, используемых в свойствах <see cref="VCLib.Entities.DataObject.Filter"/> и 
        /// <see cref="VCLib.Entities.DataObject.Sort"/>.</para>
        /// <para>Также позволяет получить значение атрибута объекта (поля, пары или связи).
        /// Для этого констнта должна быть указана в методе <see cref="VCLib.Entities.DataObject.GetAttribute(Expression.Step)"/></para>.
        /// </summary>
        public static readonly StepString siaReferralJustification = new StepString(aReferralJustification);
        
        /// <summary>
        /// <para>Предназначен для указания на атрибут <see cref="CdaRenmezoReferralProvisionMedicalServicesID"/> при построении 
        /// выражений, используемых в свойствах <see cref="VCLib.Entities.DataObject.Filter"/> и 
        /// <see cref="VCLib.Entities.DataObject.Sort"/>.</para>
        /// <para>Также позволяет получить значение атрибута объекта (поля, пары или связи).
        /// Для этого констнта должна быть указана в методе <see cref="VCLib.Entities.DataObject.GetAttribute(Expression.Step)"/></para>.
        /// </summary>
        public static readonly StepString siaCdaRenmezoReferralProvisionMedicalServicesID = new StepString(aCdaRenmezoReferralProvisionMedicalServicesID);
        
        /// <summary>
        /// Предназначен для указания на пару объектов типа <see cref="PELVETEC.Entities.CDA_RENMEZO_REFERRAL_PROVISION_MEDICAL_SERVICES"/>
        /// при построении выражений, используемыми в свойствах
        /// <see cref="VCLib.Entities.BaseObject.Filter"/> и <see cref="VCLib.Entities.BaseObject.Sort"/>. 
        /// </summary>
        public static readonly StepString sipCardNote = new StepString(pCardNote);


        /// <summary>
        /// Предназначен для указания на связь объектов типа <see cref="PELVETEC.Entities.CDA_RENMEZO_REFERRAL_PROVISION_MEDICAL_SERVICES"/>
        /// при построении выражений, используемыми в свойствах
        /// <see cref="VCLib.Entities.BaseObject.Filter"/>, <see cref="VCLib.Entities.BaseObject.Sort"/> или в методах <see cref="VCLib.Entities.BaseObject.GetAttribute(Step)"/>
        /// и <see cref="VCLib.Entities.BaseObject.SetAttribute(Step, object)"/> для получения и установления значения связи соответственно. 
        /// </summary>
        public static readonly StepString silCdaSectionScoporgRefMedicalServiceRenmezo = new StepString(lCdaSectionScoporgRefMedicalServiceRenmezo);

        /// <summary>
        /// Предназначен для указания на связь объектов типа <see cref="PELVETEC.Entities.CDA_RENMEZO_REFERRAL_PROVISION_MEDICAL_SERVICES"/>
        /// при построении выражений, используемыми в свойствах
        /// <see cref="VCLib.Entities.BaseObject.Filter"/>, <see cref="VCLib.Entities.BaseObject.Sort"/> или в методах <see cref="VCLib.Entities.BaseObject.GetAttribute(Step)"/>
        /// и <see cref="VCLib.Entities.BaseObject.SetAttribute(Step, object)"/> для получения и установления значения связи соответственно. 
        /// </summary>
        public static readonly StepString silCdaSectionServicesRenmezo = new StepString(lCdaSectionServicesRenmezo);

        /// <summary>
        /// Предназначен для указания на связь объектов типа <see cref="PELVETEC.Entities.CDA_RENMEZO_REFERRAL_PROVISION_MEDICAL_SERVICES"/>
        /// при построении выражений, используемыми в свойствах
        /// <see cref="VCLib.Entities.BaseObject.Filter"/>, <see cref="VCLib.Entities.BaseObject.Sort"/> или в методах <see cref="VCLib.Entities.BaseObject.GetAttribute(Step)"/>
        /// и <see cref="VCLib.Entities.BaseObject.SetAttribute(Step, object)"/> для получения и установления значения связи соответственно. 
        /// </summary>
        public static readonly StepString silCdaSectionBenefitsRenmezo = new StepString(lCdaSectionBenefitsRenmezo);

        /// <summary>
        /// Предназначен для указания на связь объектов типа <see cref="PELVETEC.Entities.CDA_RENMEZO_REFERRAL_PROVISION_MEDICAL_SERVICES"/>
        /// при построении выражений, используемыми в свойствах
        /// <see cref="VCLib.Entities.BaseObject.Filter"/>, <see cref="VCLib.Entities.BaseObject.Sort"/> или в методах <see cref="VCLib.Entities.BaseObject.GetAttribute(Step)"/>
        /// и <see cref="VCLib.Entities.BaseObject.SetAttribute(Step, object)"/> для получения и установления значения связи соответственно. 
        /// </summary>
        public static readonly StepString silCdaSectionDgnRenmezo = new StepString(lCdaSectionDgnRenmezo);

        /// <summary>
        /// Предназначен для указания на связь объектов типа <see cref="PELVETEC.Entities.CDA_RENMEZO_REFERRAL_PROVISION_MEDICAL_SERVICES"/>
        /// при построении выражений, используемыми в свойствах
        /// <see cref="VCLib.Entities.BaseObject.Filter"/>, <see cref="VCLib.Entities.BaseObject.Sort"/> или в методах <see cref="VCLib.Entities.BaseObject.GetAttribute(Step)"/>
        /// и <see cref="VCLib.Entities.BaseObject.SetAttribute(Step, object)"/> для получения и установления значения связи соответственно. 
        /// </summary>
        public static readonly StepString silCdaSectionReferenceDocsRenmezo = new StepString(lCdaSectionReferenceDocsRenmezo);

        /// <summary>
        /// Предназначен для указания на связь объектов типа <see cref="PELVETEC.Entities.CDA_RENMEZO_REFERRAL_PROVISION_MEDICAL_SERVICES"/>
        /// при построении выражений, используемыми в свойствах
        /// <see cref="VCLib.Entities.BaseObject.Filter"/>, <see cref="VCLib.Entities.BaseObject.Sort"/> или в методах <see cref="VCLib.Entities.BaseObject.GetAttribute(Step)"/>
        /// и <see cref="VCLib.Entities.BaseObject.SetAttribute(Step, object)"/> для получения и установления значения связи соответственно. 
        /// </summary>
        public static readonly StepString silVimisSectionMedicalCard = new StepString(lVimisSectionMedicalCard);


        #endregion BaseObject overriding
    }
}
