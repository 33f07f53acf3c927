/*
 * Defines the registration entry of a patient in the COVID-19 register on top of the
 * AKUZDataObject field model. Every scalar value, parent link and child list is read from the
 * inherited Fields collection by a string key declared as a constant near the top. The static
 * GetInstance overloads create or load instances by entity name, through either the BaseObject
 * factory or a given Apartment, and the KernelGetObject overrides let the framework build this
 * concrete type. Initialize sets starting values, while GetRequiredAttributes and InternalValidate
 * supply required paths and cross-field rules keyed by the static StepString fields.
 */
using System;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using EHR.Entities;

namespace AKUZ.Entities
{
    [Serializable]
    public class COVID_REGISTRY_REG : AKUZDataObject
    {
        #region Attribute Const
        /// <summary>
        /// Keys of the scalar and choice fields; the typed properties and the StepString statics
        /// below index Fields with these exact strings, so each value must match the key the field
        /// collection holds.
        /// </summary>
        public const string aCovidRegistryRegID     = "CovidRegistryRegID";
        public const string aid                     = "id";
        public const string aperson_id              = "person_id";
        public const string asymptom_date           = "symptom_date";
        public const string avaccination_information_flu   = "vaccination_information_flu";
        public const string ainformation_flu_text     = "information_flu_text";
        public const string avaccination_information_air   = "vaccination_information_air";
        public const string chpregnancy              = "pregnancy";
        public const string chpregnancy_trimester              = "pregnancy_trimester";
        public const string chState                 = "State";
        #endregion
        #region Parent Const
        /// <summary>
        /// Keys of the related single objects; their properties read and write the referenced
        /// entity through the field's Value instead of returning the field itself.
        /// </summary>
        public const string pinformation_flu_id     = "information_flu_id";
        public const string pPerson                 = "Person";
        public const string lEmergencyNotice        = "EmergencyNotice";
        #endregion
        #region Child Const
        /// <summary>
        /// Keys of the child collections, each exposed as a ChildList; Stages is the one checked
        /// during validation.
        /// </summary>
        public const string cPathologies            = "Pathologies";
        public const string cStages                 = "Stages";
        public const string cEpidcontacts           = "Epidcontacts";
        public const string cRegRequests            = "RegRequests";
        public const string cMovements              = "Movements";
        public const string cRegAndPersRequests     = "RegAndPersRequests";
        #endregion
        #region Object Const
        public const string ObjectDescription       = "Регистрационная информация пациента в регистре COVID-19";
        /// <summary>
        /// Entity name passed to the base constructor and to both GetInstance overloads, so it must
        /// name this same entity in every place.
        /// </summary>
        public const string _Entity                 = "AKUZ.COVID_REGISTRY_REG";
        #endregion

        #region Constructors
        /// <summary>
        /// The public constructor always binds to _Entity; the protected ones let a caller pass
        /// another data name, a description with apartment and key, or serialization data straight
        /// to the base.
        /// </summary>
        public COVID_REGISTRY_REG() : base( _Entity ) {}

        protected COVID_REGISTRY_REG(string DataName) : base( DataName )
        {
        }

        protected COVID_REGISTRY_REG( IObjectDescription od, PriteTra.Common.Apartment apartment, System.Object pkValue ) : base( od, apartment, pkValue )
        {
        }

        protected COVID_REGISTRY_REG( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context ) : base( info, context ) {}
        #endregion

        #region Object Methods
        /// <summary>
        /// Factory override that builds a new object from the same description, apartment and key,
        /// so objects the framework makes through this hook are COVID_REGISTRY_REG.
        /// </summary>
        protected override BaseObject KernelGetObject( IObjectDescription od, PriteTra.Common.Apartment apartment, System.Object pkValue )
        {
            return new COVID_REGISTRY_REG( od, apartment, pkValue );
        }

        protected override BaseObject KernelGetObject()
        {
            // Reuses the current DataName rather than _Entity, so an instance created under
            // another data name keeps that name.
            return new COVID_REGISTRY_REG( base.DataName );
        }
        #endregion

        #region Fields

        /// <summary>
        /// Each accessor casts the stored field to its typed class; a field of another type under
        /// the key throws InvalidCastException.
        /// </summary>
        public GuidField CovidRegistryRegID
        {
            get { return (GuidField) Fields[aCovidRegistryRegID]; }
        }

        public StringField id
        {
            get { return (StringField) Fields[aid]; }
        }

        public StringField person_id
        {
            get { return (StringField) Fields[aperson_id]; }
        }

        public DateTimeField symptom_date
        {
            get { return (DateTimeField) Fields[asymptom_date]; }
        }

        public BoolField vaccination_information_flu 
        {
            get { return (BoolField)Fields[avaccination_information_flu]; }
        }

        public StringField information_flu_text
        {
            get { return (StringField) Fields[ainformation_flu_text]; }
        }

        public BoolField vaccination_information_air 
        {
            get { return (BoolField)Fields[avaccination_information_air]; }
        }

        /// <summary>
        /// Raw integer values of these choice fields are listed in the nested classes _pregnancy,
        /// _pregnancy_trimester and _State at the end of the class.
        /// </summary>
        public ChoiceField pregnancy
        {
            get { return (ChoiceField) Fields[chpregnancy]; }
        }

        public ChoiceField pregnancy_trimester
        {
            get { return (ChoiceField) Fields[chpregnancy_trimester]; }
        }

        public ChoiceField State
        {
            get { return (ChoiceField) Fields[chState]; }
        }
        #endregion

        #region Parents
        public EHR_RUS_JU7B0P2S8B information_flu_id
        {
            // Casting a null Value yields null, which is what the null test on information_flu_id
            // in InternalValidate depends on.
            get { return (EHR_RUS_JU7B0P2S8B)Fields[pinformation_flu_id].Value; }
            set { Fields[pinformation_flu_id].Value = value; }
        }

        public COVID_REGISTRY_PERSON Person
        {
            get { return (COVID_REGISTRY_PERSON)Fields[pPerson].Value; }
            set { Fields[pPerson].Value = value; }
        }

        public COVID_REGISTRY_EMERGENCY_NOTICE EmergencyNotice
        {
            get { return (COVID_REGISTRY_EMERGENCY_NOTICE)Fields[lEmergencyNotice].Value; }
            set { Fields[lEmergencyNotice].Value = value; }
        }
        #endregion

        #region Childs
        /// <summary>
        /// Child lists are returned as the field objects themselves, so callers add to and count
        /// the live collection.
        /// </summary>
        public ChildList Pathologies
        {
            get { return (ChildList)Fields[cPathologies]; }
        }

        public ChildList Stages
        {
            get { return (ChildList)Fields[cStages]; }
        }

        public ChildList Epidcontacts
        {
            get { return (ChildList)Fields[cEpidcontacts]; }
        }

        public ChildList RegRequests
        {
            get { return (ChildList)Fields[cRegRequests]; }
        }

        public ChildList Movements
        {
            get { return (ChildList)Fields[cMovements]; }
        }

        public ChildList RegAndPersRequests
        {
            get { return (ChildList)Fields[cRegAndPersRequests]; }
        }
        #endregion

        #region Static Methods
        /// <summary>
        /// With no apartment the instance comes from the static BaseObject factory, otherwise from
        /// the apartment; either way the result is cast to this type.
        /// </summary>
        public static COVID_REGISTRY_REG GetInstance( bool isNew = true, PriteTra.Common.Apartment apartment = null )
        {
            if ( apartment == null )
                return (COVID_REGISTRY_REG)PriteTra.Common.BaseObject.GetInstance( _Entity, isNew );
            return (COVID_REGISTRY_REG)apartment.GetInstance( _Entity, isNew );
        }

        /// <summary>
        /// A bool argument binds to the isNew overload above as the closer match, while any other
        /// key, including a bool typed as object, lands here.
        /// </summary>
        public static COVID_REGISTRY_REG GetInstance( object primaryKey, PriteTra.Common.Apartment apartment = null )
        {
            if ( apartment == null )
                return (COVID_REGISTRY_REG)PriteTra.Common.BaseObject.GetInstance( _Entity, primaryKey );
            return (COVID_REGISTRY_REG)apartment.GetInstance( _Entity, primaryKey );
        }
        #endregion

        #region Extended Methods
        protected override void Initialize()
        {
            // The base runs first so the defaults set below overwrite anything it assigns to these
            // fields.
            base.Initialize();

            vaccination_information_flu.Value = false;
            vaccination_information_air.Value = false;

            // New entries start in state 0 (_State._0); no other state value is set in this class.
            State.Value = (int)_State._0;
        }

        #region Required & Validate
        #region GetRequiredAttributes
        /// <summary>
        /// Adds extra required paths only for a ValidationContext; any other context gets the base
        /// collection unchanged.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            var res = base.GetRequiredAttributes(context);
            if (context is PriteTra.ValidationContext)
            {
                res.Add(sichpregnancy);
                res.Add(sichpregnancy_trimester);
                res.Add(siainformation_flu_text);
                res.Add(sicStages);
                // Two-step paths reach into related objects: the gender field of Person and the
                // IdEHR field of information_flu_id.
                res.Add(new Path(sipPerson, COVID_REGISTRY_PERSON.sichgender));
                res.Add(new Path(sipinformation_flu_id, EHR_RUS_JU7B0P2S8B.siaIdEHR));
            }
            return res;
        }
        #endregion

        #region InternalValidate
        #region Attribute Const
        /// <summary>
        /// StepString wrappers of the key constants, used as path steps in GetRequiredAttributes
        /// and as error keys in result[this, ...].
        /// </summary>
        public static readonly StepString siaCovidRegistryRegID = new StepString(aCovidRegistryRegID);
        public static readonly StepString siaid = new StepString(aid);
        public static readonly StepString siaperson_id = new StepString(aperson_id);
        public static readonly StepString siasymptom_date = new StepString(asymptom_date);
        public static readonly StepString siavaccination_information_flu = new StepString(avaccination_information_flu);
        public static readonly StepString siainformation_flu_text = new StepString(ainformation_flu_text);
        public static readonly StepString siavaccination_information_air = new StepString(avaccination_information_air);
        public static readonly StepString sichpregnancy = new StepString(chpregnancy);
        public static readonly StepString sichpregnancy_trimester = new StepString(chpregnancy_trimester);
        public static readonly StepString sichState = new StepString(chState);
        #endregion
        #region Relation Const
        public static readonly StepString sipinformation_flu_id = new StepString(pinformation_flu_id);
        public static readonly StepString sipPerson = new StepString(pPerson);
        public static readonly StepString silEmergencyNotice = new StepString(lEmergencyNotice);
        public static readonly StepString sicPathologies = new StepString(cPathologies);
        public static readonly StepString sicStages = new StepString(cStages);
        public static readonly StepString sicEpidcontacts = new StepString(cEpidcontacts);
        public static readonly StepString sicRegRequests = new StepString(cRegRequests);
        public static readonly StepString sicMovements = new StepString(cMovements);
        public static readonly StepString sicRegAndPersRequests = new StepString(cRegAndPersRequests);
        #endregion
        protected override ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
        {
            // Errors from the base are kept and the rules below add to the same collection.
            var result = base.InternalValidate(context);

            // The pregnancy rules run only when Person has a gender; with an empty gender neither
            // pregnancy field is checked.
            if (!Person.gender.IsNull)
            {
                // For gender 1 the messages say the fields are only for female patients, so any
                // value in pregnancy or pregnancy_trimester is flagged.
                if (Person.gender.Value == (int)COVID_REGISTRY_PERSON._gender._1)
                {
                    if (!pregnancy.IsNull)
                    {
                        result[this, sichpregnancy] = "Данное поле заполняется только для пациентов женского пола";
                    }
                    if (!pregnancy_trimester.IsNull)
                    {
                        result[this, sichpregnancy_trimester] = "Данное поле заполняется только для пациентов женского пола";
                    }
                } else if (Person.gender.Value == (int)COVID_REGISTRY_PERSON._gender._2)
                {
                    // For gender 2 pregnancy is mandatory; if it is empty but a trimester is set,
                    // both fields get errors, e.g. pregnancy null, trimester 2 gives two messages.
                    if (pregnancy.IsNull)
                    {
                        result[this, sichpregnancy] = "Обязательное поле";
                        if (!pregnancy_trimester.IsNull)
                        {
                            result[this, sichpregnancy_trimester] = "Данное поле заполняется только, если беременность = да";
                        }
                    } else if (pregnancy.Value == (int)_pregnancy._0)
                    {
                        // Pregnancy 0 (_pregnancy._0) forbids a trimester.
                        if (!pregnancy_trimester.IsNull)
                        {
                            result[this, sichpregnancy_trimester] = "Данное поле заполняется только, если беременность = да.";
                        }
                    } else if ((pregnancy.Value == (int)_pregnancy._1) && (pregnancy_trimester.IsNull)) 
                    {
                        // Pregnancy 1 (_pregnancy._1) requires a trimester; e.g. pregnancy 1,
                        // trimester null flags the trimester, while trimester 3 passes; any other
                        // pregnancy value goes unchecked.
                        result[this, sichpregnancy_trimester] = "Обязательное поле";
                    }
                }
            }

            // The null test short-circuits before IdEHR is read; when the linked record's IdEHR
            // equals 13, an empty information_flu_text (IsEmpty, not IsNull) is an error.
            if ((information_flu_id != null) && (information_flu_id.IdEHR.Value == 13) && (information_flu_text.IsEmpty ))
            {
                result[this, siainformation_flu_text] = "При выборе вакцины против гриппа = другое, данное поле должно быть заполнено";
            }
            // At least one stage is needed whatever the other fields hold.
            if (Stages.Count == 0)
            {
                result[this, sicStages] = "Должно быть добавлено не менее одного этапа лечения";
            }
            
            return result;
        }
        #endregion
        #endregion
        #endregion

        #region State
        /// <summary>
        /// Integer codes stored in the State choice field.
        /// </summary>
        public static class _State // Состояние записи в регистре COVID-19
        {
            public const int _0 = 0; // Регистрационная информация заполняется
            public const int _1 = 1; // На подтверждение постановки на учет врачу-рентгенологу
            public const int _2 = 2; // На подтверждение постановки на учет врачу инфекционную болезнь
            public const int _3 = 3; // На подтверждение снятия с учета пациента с COVID-19 и ОРВИ
            public const int _4 = 4; // Регистр информации в Регионально регистре пациентов с COVID-19
            public const int _5 = 5; // Подтверждено симптомов не выявлено
            public const int _6 = 6; // Анализ иммуноглобулинов нере проводился
            public const int _7 = 7; // Устойчивый Анализ иммуноглобулинов А+М не был обнаружен
            public const int _8 = 8; // Устойчивый Анализ иммуноглобулинов А+М не был обнаружен(повторный)
            public const int _9 = 9; // Анализ иммуноглобулинов не проводился из-за симптомов < 3 дней назад
        }
        #endregion

        #region pregnancy
        /// <summary>
        /// Codes compared against pregnancy.Value in InternalValidate.
        /// </summary>
        public static class _pregnancy // Беременность
        {
            public const int _0 = 0; // нет
            public const int _1 = 1; // да
        }
        #endregion

        #region pregnancy_trimester
        /// <summary>
        /// Trimester codes; validation checks only whether a trimester is present, not which of
        /// these values it holds.
        /// </summary>
        public static class _pregnancy_trimester // Срок беременности
        {
            public const int _1 = 1; // 1 триместр
            public const int _2 = 2; // 2 триместр
            public const int _3 = 3; // 3 триместр
        }
        #endregion
    }
}
