/*
 * Defines the vaccination event record. Its stored fields, lookup references and child lists are
 * each reached by name through the inherited Fields collection, and two GetInstance overloads
 * create or load instances either globally or inside a given Apartment. GetRequiredAttributes
 * lists the paths that validation reads, and InternalValidate then uses them. Validation starts
 * from the base errors, merges in the errors of every chronic disease and reaction child,
 * validates Documents, and adds conditional required-field errors for allergies, the "other" flu
 * vaccine text, citizenship status and visit purpose. The StepString statics act both as error
 * keys and as path elements.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using System.Runtime.Serialization;

using VCLib.Entities;
using EHR.Entities;
using STOR.Entities;

namespace AKUZ.Entities
{
    /// <summary>
    /// Случай вакцинации
    /// </summary>
    [Serializable] //Этот метод атрибута включает класс VACCINATION_EVENT для сериализации.
    public class VACCINATION_EVENT : MAINTENANCE_EVENT
    {
        #region STEP

        /// <summary>
        /// Each name constant must equal both the key its property passes to Fields and the text of
        /// its StepString. These are separate literals, so renaming one without the others breaks
        /// the lookup.
        /// </summary>
        public const string areg_id = "reg_id";

        /// <summary>
        /// Аллергические реакции
        /// </summary>
        public const string aallergies = "allergies";

        /// <summary>
        /// СНИЛС
        /// </summary>
        public const string asnils = "snils";

        /// <summary>
        /// Фамилия
        /// </summary>
        public const string alastname = "lastname";

        /// <summary>
        /// Имя
        /// </summary>
        public const string afirstname = "firstname";

        /// <summary>
        /// Отчество
        /// </summary>
        public const string apatronymic = "patronymic";

        /// <summary>
        /// Дата рождения
        /// </summary>
        public const string abirth_date = "birth_date";

        /// <summary>
        /// Фактическая дата прибытия
        /// </summary>
        public const string aarrivaldate = "arrivaldate";

        /// <summary>
        /// Другие
        /// </summary>
        public const string ainformation_flu_text = "information_flu_text";

        /// <summary>
        /// Аллергии
        /// </summary>
        public const string chhas_allergies = "has_allergies";

        /// <summary>
        /// Пол
        /// </summary>
        public const string chgender = "gender";

        /// <summary>
        /// Choice field name; its allowed values are listed in _vaccination_information_flu (0
        /// unknown, 1 received, 2 not received).
        /// </summary>
        public const string chvaccination_information_flu = "vaccination_information_flu";

        /// <summary>
        /// Choice field name; its allowed values are listed in _vaccination_information_air, which
        /// uses the same 0/1/2 scheme as the flu field.
        /// </summary>
        public const string chvaccination_information_air = "vaccination_information_air";

        /// <summary>
        /// Код способа введения препарата
        /// </summary>
        public const string pVaccinationRouteType = "VaccinationRouteType";

        /// <summary>
        /// Pointer field name. No validation rule reads this reference.
        /// </summary>
        public const string pcitizenship_country = "citizenship_country";

        /// <summary>
        /// Pointer field name; an IdEHR other than 1 on this reference makes citizenship_status
        /// required.
        /// </summary>
        public const string pcitizenship = "citizenship";

        /// <summary>
        /// Код страны прибытия
        /// </summary>
        public const string plastarrivalcountry = "lastarrivalcountry";

        /// <summary>
        /// Pointer field name; an IdEHR of 13 on this reference makes information_flu_text
        /// required.
        /// </summary>
        public const string pinformation_flu_id = "information_flu_id";

        /// <summary>
        /// Pointer field name; an IdEHR of 5, 6 or 7 on this reference makes lastVisitPurpose
        /// required.
        /// </summary>
        public const string pcitizenship_status = "citizenship_status";

        /// <summary>
        /// Pointer field name checked only for presence during validation.
        /// </summary>
        public const string plastVisitPurpose = "lastVisitPurpose";

        /// <summary>
        /// Страховка
        /// </summary>
        public const string lInsurance = "Insurance";

        /// <summary>
        /// Child list name. Every item in this list is validated individually as part of the
        /// parent.
        /// </summary>
        public const string cVaccineRegistryReactions = "VaccineRegistryReactions";

        /// <summary>
        /// Child list name. Each item is validated individually, just as the reactions are.
        /// </summary>
        public const string cVaccineRegistryChronicDiseases = "VaccineRegistryChronicDiseases";

        public const string cVaccinationEventLinks = "VaccinationEventLinks";

        public const string cVaccinationSendInfos = "VaccinationSendInfos";

        public const string cVaccinatedRegistryPatientObservations = "VaccinatedRegistryPatientObservations";

        public const string cVaccinatedRegistryDoctorObservations = "VaccinatedRegistryDoctorObservations";

        public const string cVaccinatedRegistryLabTests = "VaccinatedRegistryLabTests";

        public const string cVaccinatedPregnancyInfos = "VaccinatedPregnancyInfos";

        public const string cContacts = "Contacts";

        /// <summary>
        /// Child list name. This list is validated through the base Validate overload rather than
        /// item by item here.
        /// </summary>
        public const string cDocuments = "Documents";

        /// <summary>
        /// Описание объекта данных VACCINATION_EVENT
        /// </summary>
        public const string ObjectDescription = "Случай вакцинации";

        /// <summary>
        /// Path Entity VACCINATION_EVENT
        /// </summary>
        public const string _Entity = "AKUZ." + "VACCINATION_EVENT";
        #endregion


        #region CONSTRUCTORS

        /// <summary>
        /// Passes the same fully qualified data name that _Entity holds, so both must change
        /// together.
        /// </summary>
        public VACCINATION_EVENT() : base("AKUZ.VACCINATION_EVENT") { }
        //PriteTra: Базовый конструктор объекта данных VACCINATION_EVENT

        protected VACCINATION_EVENT(string DataName) : base(DataName) { } //конструктор

        /// <summary>
        /// Used by KernelGetObject when the framework materialises an object for a given
        /// description, apartment and primary key.
        /// </summary>
        protected VACCINATION_EVENT(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { } //конструктор

        /// <summary>
        /// Deserialization constructor required for the [Serializable] type; it forwards all state
        /// restoration to the base.
        /// </summary>
        protected VACCINATION_EVENT(SerializationInfo info, StreamingContext context) : base(info, context) { } //Реконструктор, используется для встраивания метода GetObjectData(SerializationInfo info, StreamingContext context) в класс VACCINATION_EVENT

        /// <summary>
        /// Returning this subclass ensures the framework builds a VACCINATION_EVENT rather than the
        /// base event type when it loads by key.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new VACCINATION_EVENT(od, apartment, pkValue);
        }

        /// <summary>
        /// Creates a blank instance with the current DataName, so a subclass name passed through
        /// the protected constructor is kept.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new VACCINATION_EVENT(DataName);
        }
        #endregion


        #region FIELDS PROPERTY

        /// <summary>
        /// Plain string field; no validation rule in this class reads it.
        /// </summary>
        public StringField reg_id
        {
            // The stored field must be a StringField; if it is another type, the explicit cast
            // throws InvalidCastException.
            get { return ((StringField)this.Fields["reg_id"]); }
        }

        /// <summary>
        /// Аллергические реакции
        /// </summary>
        public StringField allergies
        {
            // Becomes required only when has_allergies holds _has_allergies._1.
            get { return ((StringField)this.Fields["allergies"]); }
        }

        /// <summary>
        /// СНИЛС
        /// </summary>
        public StringField snils
        {
            get { return ((StringField)this.Fields["snils"]); }
        }

        /// <summary>
        /// Фамилия
        /// </summary>
        public StringField lastname
        {
            get { return ((StringField)this.Fields["lastname"]); }
        }

        /// <summary>
        /// Имя
        /// </summary>
        public StringField firstname
        {
            get { return ((StringField)this.Fields["firstname"]); }
        }

        /// <summary>
        /// Отчество
        /// </summary>
        public StringField patronymic
        {
            get { return ((StringField)this.Fields["patronymic"]); }
        }

        /// <summary>
        /// Дата рождения
        /// </summary>
        public DateTimeField birth_date
        {
            get { return ((DateTimeField)this.Fields["birth_date"]); }
        }

        /// <summary>
        /// Фактическая дата прибытия
        /// </summary>
        public DateTimeField arrivaldate
        {
            get { return ((DateTimeField)this.Fields["arrivaldate"]); }
        }

        /// <summary>
        /// Другие
        /// </summary>
        public StringField information_flu_text
        {
            // Becomes required only when information_flu_id has IdEHR 13.
            get { return ((StringField)this.Fields["information_flu_text"]); }
        }

        /// <summary>
        /// Аллергии
        /// </summary>
        public ChoiceField has_allergies
        {
            // Allowed values are those in _has_allergies. Validation checks IsNull before reading
            // Value, so an unset choice never triggers the allergies rule.
            get { return ((ChoiceField)this.Fields["has_allergies"]); }
        }

        /// <summary>
        /// Пол
        /// </summary>
        public ChoiceField gender
        {
            // Allowed values are those in _gender: 1 and 2.
            get { return ((ChoiceField)this.Fields["gender"]); }
        }

        public ChoiceField vaccination_information_flu
        {
            get { return ((ChoiceField)this.Fields["vaccination_information_flu"]); }
        }

        public ChoiceField vaccination_information_air
        {
            get { return ((ChoiceField)this.Fields["vaccination_information_air"]); }
        }
        #endregion


        #region POINTER PROPERTY

        /// <summary>
        /// Code 'Код способа введения препарата'
        /// <para>Required: False</para>
        /// </summary>    
        public VACCINATION_ROUTE_TYPE VaccinationRouteType
        {
            // Reads the referenced object from the field's Value. Validation treats a null result
            // here as "not filled in".
            get { return ((VACCINATION_ROUTE_TYPE)this.Fields["VaccinationRouteType"].Value); }
            // Stores the reference object in the field, replacing any earlier reference.
            set { this.Fields["VaccinationRouteType"].Value = value; }
        }

        /// <summary>
        /// <para>Required: False</para>
        /// </summary>    
        public EHR.Entities.EHR_RUS_O00015 citizenship_country
        {
            get { return ((EHR.Entities.EHR_RUS_O00015)this.Fields["citizenship_country"].Value); }
            set { this.Fields["citizenship_country"].Value = value; }
        }

        /// <summary>
        /// <para>Required: False</para>
        /// </summary>    
        public EHR.Entities.EHR_RUS_CTZ557 citizenship
        {
            // An IdEHR other than 1 (for example 2) makes citizenship_status required. IdEHR 1 or
            // an unset IdEHR leaves it optional.
            get { return ((EHR.Entities.EHR_RUS_CTZ557)this.Fields["citizenship"].Value); }
            set { this.Fields["citizenship"].Value = value; }
        }

        /// <summary>
        /// Code 'Код страны прибытия'
        /// <para>Required: False</para>
        /// </summary>    
        public EHR.Entities.EHR_RUS_D7NUFL5QDB lastarrivalcountry
        {
            get { return ((EHR.Entities.EHR_RUS_D7NUFL5QDB)this.Fields["lastarrivalcountry"].Value); }
            set { this.Fields["lastarrivalcountry"].Value = value; }
        }

        /// <summary>
        /// <para>Required: False</para>
        /// </summary>    
        public EHR.Entities.EHR_RUS_JU7B0P2S8B information_flu_id
        {
            // Validation reads IdEHR.Value here whenever this reference is non-null.
            get { return ((EHR.Entities.EHR_RUS_JU7B0P2S8B)this.Fields["information_flu_id"].Value); }
            set { this.Fields["information_flu_id"].Value = value; }
        }

        /// <summary>
        /// <para>Required: False</para>
        /// </summary>    
        public EHR.Entities.EHR_RUS_IN5PIUE8S5 citizenship_status
        {
            // An IdEHR of 5, 6 or 7 makes lastVisitPurpose mandatory; any other value, such as 4,
            // does not.
            get { return ((EHR.Entities.EHR_RUS_IN5PIUE8S5)this.Fields["citizenship_status"].Value); }
            set { this.Fields["citizenship_status"].Value = value; }
        }

        /// <summary>
        /// <para>Required: False</para>
        /// </summary>    
        public EHR.Entities.EHR_RUS_1B89NFUGR3 lastVisitPurpose
        {
            // Checked only for null during validation; its own code is never inspected.
            get { return ((EHR.Entities.EHR_RUS_1B89NFUGR3)this.Fields["lastVisitPurpose"].Value); }
            set { this.Fields["lastVisitPurpose"].Value = value; }
        }

        /// <summary>
        /// Code 'Страховка'
        /// <para>Required: False</para>
        /// </summary>    
        public RVC19_INSURANCE Insurance
        {
            get { return ((RVC19_INSURANCE)this.Fields["Insurance"].Value); }
            set { this.Fields["Insurance"].Value = value; }
        }
        #endregion


        #region CHILDS PROPERTY

        /// <summary>
        /// InternalValidate enumerates this list as VACCINATED_REGISTRY_REACTION items and merges
        /// each item's Validate result.
        /// </summary>
        public ChildList VaccineRegistryReactions
        {
            get { return ((ChildList)this.Fields["VaccineRegistryReactions"]); }
        }

        /// <summary>
        /// InternalValidate enumerates this list as VACCINATED_REGISTRY_CHRONIC_DISEASE items and
        /// merges each item's Validate result.
        /// </summary>
        public ChildList VaccineRegistryChronicDiseases
        {
            get { return ((ChildList)this.Fields["VaccineRegistryChronicDiseases"]); }
        }

        /// <summary>
        /// Exposed for navigation only; this class applies no validation to it.
        /// </summary>
        public ChildList VaccinationEventLinks
        {
            get { return ((ChildList)this.Fields["VaccinationEventLinks"]); }
        }

        public ChildList VaccinationSendInfos
        {
            get { return ((ChildList)this.Fields["VaccinationSendInfos"]); }
        }

        public ChildList VaccinatedRegistryPatientObservations
        {
            get { return ((ChildList)this.Fields["VaccinatedRegistryPatientObservations"]); }
        }

        public ChildList VaccinatedRegistryDoctorObservations
        {
            get { return ((ChildList)this.Fields["VaccinatedRegistryDoctorObservations"]); }
        }

        public ChildList VaccinatedRegistryLabTests
        {
            get { return ((ChildList)this.Fields["VaccinatedRegistryLabTests"]); }
        }

        public ChildList VaccinatedPregnancyInfos
        {
            get { return ((ChildList)this.Fields["VaccinatedPregnancyInfos"]); }
        }

        public ChildList Contacts
        {
            get { return ((ChildList)this.Fields["Contacts"]); }
        }

        /// <summary>
        /// Validated in InternalValidate through base.Validate with sicDocuments.
        /// </summary>
        public ChildList Documents
        {
            get { return ((ChildList)this.Fields["Documents"]); }
        }
        #endregion


        #region METHODS

        /// <summary>
        /// Получение экземпляра объекта данных VACCINATION_EVENT
        /// </summary>
        public static VACCINATION_EVENT GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // A null apartment sends the request to the global BaseObject.GetInstance; otherwise
            // the apartment creates the instance. isNew defaults to true.
            if (apartment == null)
                return (VACCINATION_EVENT)BaseObject.GetInstance(_Entity, isNew);
            return (VACCINATION_EVENT)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Получение экземпляра объекта данных VACCINATION_EVENT по первичному ключу
        /// </summary>
        public static VACCINATION_EVENT GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Loads by primary key, choosing the global or apartment-scoped lookup the same way as
            // the overload above.
            if (apartment == null)
                return (VACCINATION_EVENT)BaseObject.GetInstance(_Entity, primaryKey);
            return (VACCINATION_EVENT)apartment.GetInstance(_Entity, primaryKey);
        }

        /// <summary>
        /// No defaults are set here, so has_allergies and the other choice fields keep whatever
        /// base initialization leaves; validation guards has_allergies with IsNull for that reason.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
        }

        /// <summary>
        /// Проверка заполнения полей
        /// </summary>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            // Rules below add to the collection returned by the base. Each indexer assignment keys
            // its message by this object and one step.
            ValidateErrorsCollection errors = base.InternalValidate(context);
            // Merging each child's own errors makes child problems fail the parent's validation as
            // well.
            foreach (VACCINATED_REGISTRY_CHRONIC_DISEASE disease in VaccineRegistryChronicDiseases)
                errors.Join(disease.Validate());

            foreach (VACCINATED_REGISTRY_REACTION reaction in VaccineRegistryReactions)
                errors.Join(reaction.Validate());

            // Example: has_allergies = 1 with empty allergies gives "Обязательное поле" on
            // allergies. Values 0 or 2 skip the check.
            if (!has_allergies.IsNull && has_allergies.Value == _has_allergies._1 && allergies.IsEmpty)
                errors[this, siaallergies] = "Обязательное поле";

            // Example: information_flu_id with IdEHR 13 and empty information_flu_text adds an
            // error on the text field. Any other code adds nothing.
            if (information_flu_id != null && information_flu_id.IdEHR.Value == 13 && information_flu_text.IsEmpty)
                errors[this, siainformation_flu_text] = "При выборе вакцины против гриппа = другое, данное поле должно быть заполнено";

            // Runs the base validation of the Documents child list and adds its results to this
            // same errors collection.
            base.Validate(context, sicDocuments, errors);

            // This rule runs only when a status code is present. A missing status skips it, and
            // the citizenship rule below reports the missing status instead.
            if (citizenship_status != null && !citizenship_status.IdEHR.IsNull)
            {
                int status = citizenship_status.IdEHR.Value;
                // Example: status 6 with lastVisitPurpose null gives "Обязательное поле" on
                // lastVisitPurpose. Status 6 with a purpose set passes.
                if ((status == 5 || status == 6 || status == 7) && lastVisitPurpose == null)
                    errors[this, siplastVisitPurpose] = "Обязательное поле";
            }

            // Example: citizenship IdEHR 2 and citizenship_status null gives an error on
            // citizenship_status. Citizenship IdEHR 1 or unset passes.
            if (citizenship != null && !citizenship.IdEHR.IsNull && citizenship.IdEHR.Value != 1 && citizenship_status == null)
                errors[this, sipcitizenship_status] = "Обязательное поле";

            // Returns the combined base, child, document and field-rule errors; an empty
            // collection means the event passed.
            return errors;
        }

        /// <summary>
        /// Атрибуты, необходимые для проверки
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // Extra paths are added only for a ValidationContext; other contexts get the base list
            // unchanged.
            PathsCollection paths = base.GetRequiredAttributes(context);
            if (context is ValidationContext)
            {
                // Lists the two child lists that InternalValidate walks, so their items are part
                // of the attributes named for validation.
                paths.Add(sicVaccineRegistryChronicDiseases);
                paths.Add(sicVaccineRegistryReactions);
                paths.Add(sichhas_allergies);
                paths.Add(siaallergies);
                paths.Add(siainformation_flu_text);
                // Two-step path (pointer, then its IdEHR), matching the
                // information_flu_id.IdEHR.Value read in InternalValidate.
                paths.Add(new Path(new ILexem[] { sipinformation_flu_id, EHR.Entities.EHR_RUS_JU7B0P2S8B.siaIdEHR }));
                paths.Add(new Path(new ILexem[] { sipcitizenship_status, EHR.Entities.EHR_RUS_IN5PIUE8S5.siaIdEHR }));
                // Single step, because validation only checks whether the reference is null.
                paths.Add(siplastVisitPurpose);
                // Includes citizenship's IdEHR because the citizenship_status rule compares it
                // with 1.
                paths.Add(new Path(new ILexem[] { sipcitizenship, EHR.Entities.EHR_RUS_CTZ557.siaIdEHR }));
            }
            return paths;
        }
        #endregion


        #region STATIC MEMBERS

        /// <summary>
        /// Step objects: the sia, sich, sip, sil and sic prefixes group attribute, choice, pointer,
        /// link and child steps. Each text must match the corresponding name constant.
        /// </summary>
        public static readonly StepString siareg_id = new StepString("reg_id");

        /// <summary>
        /// Аллергические реакции
        /// </summary>
        public static readonly StepString siaallergies = new StepString("allergies");

        /// <summary>
        /// СНИЛС
        /// </summary>
        public static readonly StepString siasnils = new StepString("snils");

        /// <summary>
        /// Фамилия
        /// </summary>
        public static readonly StepString sialastname = new StepString("lastname");

        /// <summary>
        /// Имя
        /// </summary>
        public static readonly StepString siafirstname = new StepString("firstname");

        /// <summary>
        /// Отчество
        /// </summary>
        public static readonly StepString siapatronymic = new StepString("patronymic");

        /// <summary>
        /// Дата рождения
        /// </summary>
        public static readonly StepString siabirth_date = new StepString("birth_date");

        /// <summary>
        /// Фактическая дата прибытия
        /// </summary>
        public static readonly StepString siaarrivaldate = new StepString("arrivaldate");

        /// <summary>
        /// Другие
        /// </summary>
        public static readonly StepString siainformation_flu_text = new StepString("information_flu_text");

        /// <summary>
        /// Аллергии
        /// </summary>
        public static readonly StepString sichhas_allergies = new StepString("has_allergies");

        /// <summary>
        /// Пол
        /// </summary>
        public static readonly StepString sichgender = new StepString("gender");

        /// <summary>
        /// Step for the flu choice field; no rule in this class uses it.
        /// </summary>
        public static readonly StepString sichvaccination_information_flu = new StepString("vaccination_information_flu");

        public static readonly StepString sichvaccination_information_air = new StepString("vaccination_information_air");

        /// <summary>
        /// Код способа введения препарата
        /// </summary>
        public static readonly StepString sipVaccinationRouteType = new StepString("VaccinationRouteType");

        /// <summary>
        /// Step for citizenship_country; it does not appear in required paths or error keys.
        /// </summary>
        public static readonly StepString sipcitizenship_country = new StepString("citizenship_country");

        /// <summary>
        /// Used as the first element of the citizenship IdEHR path in GetRequiredAttributes.
        /// </summary>
        public static readonly StepString sipcitizenship = new StepString("citizenship");

        /// <summary>
        /// Код страны прибытия
        /// </summary>
        public static readonly StepString siplastarrivalcountry = new StepString("lastarrivalcountry");

        public static readonly StepString sipinformation_flu_id = new StepString("information_flu_id");

        /// <summary>
        /// Used both as an error key and as the first element of a required path.
        /// </summary>
        public static readonly StepString sipcitizenship_status = new StepString("citizenship_status");

        /// <summary>
        /// Error key for the rule that applies to status 5, 6 and 7.
        /// </summary>
        public static readonly StepString siplastVisitPurpose = new StepString("lastVisitPurpose");

        /// <summary>
        /// Страховка
        /// </summary>
        public static readonly StepString silInsurance = new StepString("Insurance");

        /// <summary>
        /// Listed in required paths so the reaction children are covered for validation.
        /// </summary>
        public static readonly StepString sicVaccineRegistryReactions = new StepString("VaccineRegistryReactions");

        public static readonly StepString sicVaccineRegistryChronicDiseases = new StepString("VaccineRegistryChronicDiseases");

        public static readonly StepString sicVaccinationEventLinks = new StepString("VaccinationEventLinks");

        public static readonly StepString sicVaccinationSendInfos = new StepString("VaccinationSendInfos");

        public static readonly StepString sicVaccinatedRegistryPatientObservations = new StepString("VaccinatedRegistryPatientObservations");

        public static readonly StepString sicVaccinatedRegistryDoctorObservations = new StepString("VaccinatedRegistryDoctorObservations");

        public static readonly StepString sicVaccinatedRegistryLabTests = new StepString("VaccinatedRegistryLabTests");

        public static readonly StepString sicVaccinatedPregnancyInfos = new StepString("VaccinatedPregnancyInfos");

        public static readonly StepString sicContacts = new StepString("Contacts");

        /// <summary>
        /// Passed to base.Validate to select the Documents list for validation.
        /// </summary>
        public static readonly StepString sicDocuments = new StepString("Documents");

        #endregion


        #region ENUM CLASSES FIELDS

        /// <summary>
        /// ChoiceField VACCINATION_EVENT gender
        /// Possible values of field
        /// </summary>
        public static class _gender
        {
            /// <summary>
            /// М
            /// </summary>      
            public const int _1 = 1;

            /// <summary>
            /// Ж
            /// </summary>      
            public const int _2 = 2;
        }

        /// <summary>
        /// ChoiceField VACCINATION_EVENT has_allergies
        /// Possible values of field
        /// </summary>
        public static class _has_allergies
        {
            /// <summary>
            /// Неизвестно
            /// </summary>      
            public const int _0 = 0;

            /// <summary>
            /// Да
            /// </summary>      
            public const int _1 = 1;

            /// <summary>
            /// Нет
            /// </summary>      
            public const int _2 = 2;
        }

        /// <summary>
        /// ChoiceField VACCINATION_EVENT vaccination_information_air
        /// Possible values of field
        /// </summary>
        public static class _vaccination_information_air
        {
            /// <summary>
            /// Неизвестно
            /// </summary>      
            public const int _0 = 0;

            /// <summary>
            /// Получена
            /// </summary>      
            public const int _1 = 1;

            /// <summary>
            /// Не получена
            /// </summary>      
            public const int _2 = 2;
        }

        /// <summary>
        /// ChoiceField VACCINATION_EVENT vaccination_information_flu
        /// Possible values of field
        /// </summary>
        public static class _vaccination_information_flu
        {
            /// <summary>
            /// Неизвестно
            /// </summary>      
            public const int _0 = 0;

            /// <summary>
            /// Получена
            /// </summary>      
            public const int _1 = 1;

            /// <summary>
            /// Не получена
            /// </summary>      
            public const int _2 = 2;
        }
        #endregion
    }
}
