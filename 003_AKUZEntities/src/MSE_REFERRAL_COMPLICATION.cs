using System;

using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;

namespace AKUZ.Entities
{
    /// <summary>
    /// Осложнения (направление МСЭ) (Устаревшая сущность)
    /// </summary>
    /// <remarks>
    /// <para>Идентификатор	<b>MseReferralComplicationID</b></para>
    /// <para>Псевдоним		<b>NONE</b></para>
    /// </remarks>
    [Serializable]
    public class MSE_REFERRAL_COMPLICATION: AKUZDataObject
    {

        #region Поля

        /// <summary>
        /// Идентификатор сущности <b>MSE_REFERRAL_COMPLICATION</b>.
        /// <para> <i>Псевдоним:</i> <b>NONE</b> </para>
        /// <para> <i>Псевдоним бизнес-ключа:</i> <b>NONE</b> </para>
        /// </summary>
        public const string aMseReferralComplicationID = "MseReferralComplicationID";

        /// <summary>
        /// Идентификатор сущности <b>MSE_REFERRAL_COMPLICATION</b>.
        /// <para> <i>Псевдоним:</i> <b>NONE</b> </para>
        /// <para> <i>Псевдоним бизнес-ключа:</i> <b>NONE</b> </para>
        /// </summary>
        public const string aMKBCode = "MKBCode";

        /// <summary>
        /// Идентификатор сущности <b>MSE_REFERRAL_COMPLICATION</b>.
        /// <para> <i>Псевдоним:</i> <b>NONE</b> </para>
        /// <para> <i>Псевдоним бизнес-ключа:</i> <b>NONE</b> </para>
        /// </summary>
        public const string aDiagnosis = "Diagnosis";

        /// <summary>
        /// Идентификатор сущности <b>MSE_REFERRAL_COMPLICATION</b>.
        /// <para> <i>Псевдоним:</i> <b>NONE</b> </para>
        /// <para> <i>Псевдоним бизнес-ключа:</i> <b>NONE</b> </para>
        /// </summary>
        public const string pMseReferral = "MseReferral";

#endregion Поля


#region Семантические константы
#endregion Описание семантических констант
        /// <summary>
        /// Public const text is compiled into every caller, so a change here takes effect elsewhere
        /// only after those assemblies are rebuilt.
        /// </summary>
        public const string ObjectDescription = "Осложнения (направление МСЭ) (Устаревшая сущность)";
        /// <summary>
        /// Registered data name used by the default constructor and both GetInstance overloads.
        /// Keep it in step with the entity registration.
        /// </summary>
        public const string _Entity = "AKUZ.MSE_REFERRAL_COMPLICATION";

        /// <summary>
        /// Fresh object bound to _Entity. Factory paths use the protected constructors.
        /// </summary>
        public MSE_REFERRAL_COMPLICATION()
            : base(_Entity)
        {}

        /// <summary>
        /// Accepts any data name. KernelGetObject() relies on this to reuse the current instance's
        /// name.
        /// </summary>
        protected MSE_REFERRAL_COMPLICATION(string DataName)
            : base(DataName)
        {}

        /// <summary>
        /// Entry point for the factory override: object description, owning apartment and
        /// primary-key value.
        /// </summary>
        protected MSE_REFERRAL_COMPLICATION(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {}

        /// <summary>
        /// Deserialization constructor. It adds nothing beyond what the base restores.
        /// </summary>
        protected MSE_REFERRAL_COMPLICATION(SerializationInfo info, StreamingContext context)
            : base(info,context)
		{}

        /// <summary>
        /// Must produce this exact type, since the static GetInstance methods cast to
        /// MSE_REFERRAL_COMPLICATION.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new MSE_REFERRAL_COMPLICATION(od, apartment, pkValue);
        }

        /// <summary>
        /// Описание функции KernelGetObject
        /// </summary>
        /// <returns>Описание возвращаемого значения</returns>
        protected override BaseObject KernelGetObject()
        {
            // DataName, not _Entity, so the copy keeps the data name of its source instance.
            return new MSE_REFERRAL_COMPLICATION(DataName);
        }

        /// <summary>
        /// Поле сущности <b>MseReferralComplicationID</b>.
        /// <para> <i>Наименование:</i> Идентификатор осложнения </para>
        /// <para> <i>Псевдоним:</i> NONE </para>
        /// <para> <i>Псевдоним бизнес-ключа:</i> NONE </para>
        /// </summary>
        /// <value> <i>Описание:</i> NONE </value>
        public GuidField MseReferralComplicationID
        {
            // The field key must equal aMseReferralComplicationID. A field of another class makes
            // the cast throw.
            get { return (GuidField) Fields[aMseReferralComplicationID]; }
        }

        /// <summary>
        /// Поле сущности <b>MKBCode</b>.
        /// <para> <i>Наименование:</i> Код МКБ </para>
        /// <para> <i>Псевдоним:</i> NONE </para>
        /// <para> <i>Псевдоним бизнес-ключа:</i> NONE </para>
        /// </summary>
        /// <value> <i>Описание:</i> NONE </value>
        public StringField MKBCode
        {
            // The MKB code is plain text. No format rule is applied to it in this class.
            get { return (StringField) Fields[aMKBCode]; }
        }

        /// <summary>
        /// Поле сущности <b>Diagnosis</b>.
        /// <para> <i>Наименование:</i> Наименование </para>
        /// <para> <i>Псевдоним:</i> NONE </para>
        /// <para> <i>Псевдоним бизнес-ключа:</i> NONE </para>
        /// </summary>
        /// <value> <i>Описание:</i> NONE </value>
        public StringField Diagnosis
        {
            // Uses the same key string as the siaDiagnosis step.
            get { return (StringField) Fields[aDiagnosis]; }
        }

        /// <summary>
        /// Поле сущности <b>MseReferral</b>.
        /// <para> <i>Наименование:</i> Направление МСЭ </para>
        /// <para> <i>Псевдоним:</i> NONE </para>
        /// <para> <i>Псевдоним бизнес-ключа:</i> NONE </para>
        /// </summary>
        /// <value> <i>Описание:</i> NONE </value>
        public MSE_REFERRAL MseReferral
        {
            // An unset link casts to null rather than throwing. A value of the wrong type throws
            // InvalidCastException.
            get { return (MSE_REFERRAL)(Fields[pMseReferral].Value); }
            // Null or any other value is stored directly, with no check in this class.
            set { Fields[pMseReferral].Value = value; }
        }

        /// <summary>
        /// Описание функции GetInstance
        /// </summary>
        /// <param name="isNew"> Создавать новый объект если TRUE, иначе - создать объект с возможностью редактирования</param>
        /// <param name="apartment"> Квартира, в рамках которой существует сущность</param>
        /// <returns>Описание возвращаемого значения</returns>
        public new static MSE_REFERRAL_COMPLICATION GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // No apartment means BaseObject's static GetInstance; otherwise the given apartment is
            // asked. An argument-free call selects this overload.
            if (apartment == null)
                return (MSE_REFERRAL_COMPLICATION) BaseObject.GetInstance(_Entity, isNew);
            else
                return (MSE_REFERRAL_COMPLICATION) apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Описание функции GetInstance
        /// </summary>
        /// <param name="primaryKey">Описание параметра primaryKey</param>
        /// <param name="apartment"> Квартира, в рамках которой существует сущность</param>
        /// <returns>Описание возвращаемого значения</returns>
        public new static MSE_REFERRAL_COMPLICATION GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Primary-key lookup with the same dispatch. The cast throws if the key belongs to an
            // object of another type.
            if (apartment == null)
                return (MSE_REFERRAL_COMPLICATION)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (MSE_REFERRAL_COMPLICATION)apartment.GetInstance(_Entity, primaryKey);
        }

        #region реализация Step-ов
        /// <summary>
        /// Step для идентификация связи "MseReferralComplicationID":
        /// <para> <i>Имя:</i> Идентификатор осложнения </para>
        /// <para> <i>Описание:</i> NONE </para>
        /// </summary>
        public readonly static StepString siaMseReferralComplicationID = new StepString(aMseReferralComplicationID);

        /// <summary>
        /// Step для идентификация связи "MKBCode":
        /// <para> <i>Имя:</i> Код МКБ </para>
        /// <para> <i>Описание:</i> NONE </para>
        /// </summary>
        public readonly static StepString siaMKBCode = new StepString(aMKBCode);

        /// <summary>
        /// Step для идентификация связи "Diagnosis":
        /// <para> <i>Имя:</i> Наименование </para>
        /// <para> <i>Описание:</i> NONE </para>
        /// </summary>
        public readonly static StepString siaDiagnosis = new StepString(aDiagnosis);

        /// <summary>
        /// Step для идентификация связи "MseReferral":
        /// <para> <i>Имя:</i> Направление МСЭ </para>
        /// <para> <i>Описание:</i> NONE </para>
        /// </summary>
        public readonly static StepString sipMseReferral = new StepString(pMseReferral);
        #endregion

    }
}
