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
    /// Лист нетрудоспособности направления на МСЭ (Устаревшая сущность)
    /// </summary>
    /// <remarks>
    /// <para>Идентификатор	<b>MseReferralMedicalCertificatesID</b></para>
    /// <para>Псевдоним		<b>NONE</b></para>
    /// </remarks>
    [Serializable]
    public class MSE_REFERRAL_MEDICAL_CERTIFICATE: AKUZDataObject
    {

        #region Поля

        /// <summary>
        /// Идентификатор сущности <b>MSE_REFERRAL_MEDICAL_CERTIFICATE</b>.
        /// <para> <i>Псевдоним:</i> <b>NONE</b> </para>
        /// <para> <i>Псевдоним бизнес-ключа:</i> <b>NONE</b> </para>
        /// </summary>
        public const string aMseReferralMedicalCertificatesID = "MseReferralMedicalCertificatesID";

        /// <summary>
        /// Идентификатор сущности <b>MSE_REFERRAL_MEDICAL_CERTIFICATE</b>.
        /// <para> <i>Псевдоним:</i> <b>NONE</b> </para>
        /// <para> <i>Псевдоним бизнес-ключа:</i> <b>NONE</b> </para>
        /// </summary>
        public const string aDateBegin = "DateBegin";

        /// <summary>
        /// Идентификатор сущности <b>MSE_REFERRAL_MEDICAL_CERTIFICATE</b>.
        /// <para> <i>Псевдоним:</i> <b>NONE</b> </para>
        /// <para> <i>Псевдоним бизнес-ключа:</i> <b>NONE</b> </para>
        /// </summary>
        public const string aDateEnd = "DateEnd";

        /// <summary>
        /// Идентификатор сущности <b>MSE_REFERRAL_MEDICAL_CERTIFICATE</b>.
        /// <para> <i>Псевдоним:</i> <b>NONE</b> </para>
        /// <para> <i>Псевдоним бизнес-ключа:</i> <b>NONE</b> </para>
        /// </summary>
        public const string aDaysCount = "DaysCount";

        /// <summary>
        /// Идентификатор сущности <b>MSE_REFERRAL_MEDICAL_CERTIFICATE</b>.
        /// <para> <i>Псевдоним:</i> <b>NONE</b> </para>
        /// <para> <i>Псевдоним бизнес-ключа:</i> <b>NONE</b> </para>
        /// </summary>
        public const string aMKBCode = "MKBCode";

        /// <summary>
        /// Идентификатор сущности <b>MSE_REFERRAL_MEDICAL_CERTIFICATE</b>.
        /// <para> <i>Псевдоним:</i> <b>NONE</b> </para>
        /// <para> <i>Псевдоним бизнес-ключа:</i> <b>NONE</b> </para>
        /// </summary>
        public const string pMseReferral = "MseReferral";

#endregion Поля


#region Семантические константы
#endregion Описание семантических констант
        /// <summary>
        /// Public const text is baked into callers at compile time, so a change reaches them only
        /// when they are recompiled.
        /// </summary>
        public const string ObjectDescription = "Лист нетрудоспособности направления на МСЭ (Устаревшая сущность)";
        /// <summary>
        /// Data name given to the base by the default constructor and both GetInstance overloads.
        /// It must match the registered entity.
        /// </summary>
        public const string _Entity = "AKUZ.MSE_REFERRAL_MEDICAL_CERTIFICATE";

        /// <summary>
        /// New instance bound to _Entity. Framework-built instances use the protected constructors.
        /// </summary>
        public MSE_REFERRAL_MEDICAL_CERTIFICATE()
            : base(_Entity)
        {}

        /// <summary>
        /// Keeps a caller-supplied data name, which KernelGetObject() uses to clone under the same
        /// name.
        /// </summary>
        protected MSE_REFERRAL_MEDICAL_CERTIFICATE(string DataName)
            : base(DataName)
        {}

        /// <summary>
        /// Used by the factory override with description, apartment and primary-key value.
        /// </summary>
        protected MSE_REFERRAL_MEDICAL_CERTIFICATE(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {}

        /// <summary>
        /// Deserialization constructor. It only forwards to the base.
        /// </summary>
        protected MSE_REFERRAL_MEDICAL_CERTIFICATE(SerializationInfo info, StreamingContext context)
            : base(info,context)
		{}

        /// <summary>
        /// Must return this type, because GetInstance casts to MSE_REFERRAL_MEDICAL_CERTIFICATE.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new MSE_REFERRAL_MEDICAL_CERTIFICATE(od, apartment, pkValue);
        }

        /// <summary>
        /// Описание функции KernelGetObject
        /// </summary>
        /// <returns>Описание возвращаемого значения</returns>
        protected override BaseObject KernelGetObject()
        {
            // DataName, not _Entity, so the copy keeps its source's data name.
            return new MSE_REFERRAL_MEDICAL_CERTIFICATE(DataName);
        }

        /// <summary>
        /// Поле сущности <b>MseReferralMedicalCertificatesID</b>.
        /// <para> <i>Наименование:</i> Идентификатор ЛН </para>
        /// <para> <i>Псевдоним:</i> NONE </para>
        /// <para> <i>Псевдоним бизнес-ключа:</i> NONE </para>
        /// </summary>
        /// <value> <i>Описание:</i> NONE </value>
        public GuidField MseReferralMedicalCertificatesID
        {
            // The key must equal aMseReferralMedicalCertificatesID. A non-Guid field here makes
            // the cast throw.
            get { return (GuidField) Fields[aMseReferralMedicalCertificatesID]; }
        }

        /// <summary>
        /// Поле сущности <b>DateBegin</b>.
        /// <para> <i>Наименование:</i> Дата начала </para>
        /// <para> <i>Псевдоним:</i> NONE </para>
        /// <para> <i>Псевдоним бизнес-ключа:</i> NONE </para>
        /// </summary>
        /// <value> <i>Описание:</i> NONE </value>
        public DateTimeField DateBegin
        {
            get { return (DateTimeField) Fields[aDateBegin]; }
        }

        /// <summary>
        /// Поле сущности <b>DateEnd</b>.
        /// <para> <i>Наименование:</i> Дата окончания </para>
        /// <para> <i>Псевдоним:</i> NONE </para>
        /// <para> <i>Псевдоним бизнес-ключа:</i> NONE </para>
        /// </summary>
        /// <value> <i>Описание:</i> NONE </value>
        public DateTimeField DateEnd
        {
            get { return (DateTimeField) Fields[aDateEnd]; }
        }

        /// <summary>
        /// Поле сущности <b>DaysCount</b>.
        /// <para> <i>Наименование:</i> Количество дней </para>
        /// <para> <i>Псевдоним:</i> NONE </para>
        /// <para> <i>Псевдоним бизнес-ключа:</i> NONE </para>
        /// </summary>
        /// <value> <i>Описание:</i> NONE </value>
        public IntField DaysCount
        {
            // Stored on its own. Neither this getter nor InternalValidate derives it from
            // DateBegin and DateEnd.
            get { return (IntField) Fields[aDaysCount]; }
        }

        /// <summary>
        /// Поле сущности <b>MKBCode</b>.
        /// <para> <i>Наименование:</i> Код мкб </para>
        /// <para> <i>Псевдоним:</i> NONE </para>
        /// <para> <i>Псевдоним бизнес-ключа:</i> NONE </para>
        /// </summary>
        /// <value> <i>Описание:</i> NONE </value>
        public StringField MKBCode
        {
            get { return (StringField) Fields[aMKBCode]; }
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
            // An unlinked certificate returns null here. A value of another type throws
            // InvalidCastException.
            get { return (MSE_REFERRAL)(Fields[pMseReferral].Value); }
            // The value, including null, is written straight through with no check.
            set { Fields[pMseReferral].Value = value; }
        }

        /// <summary>
        /// Описание функции GetInstance
        /// </summary>
        /// <param name="isNew"> Создавать новый объект если TRUE, иначе - создать объект с возможностью редактирования</param>
        /// <param name="apartment"> Квартира, в рамках которой существует сущность</param>
        /// <returns>Описание возвращаемого значения</returns>
        public new static MSE_REFERRAL_MEDICAL_CERTIFICATE GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // A null apartment sends the call to BaseObject's static GetInstance; otherwise the
            // apartment creates the object. The argument-free call resolves here.
            if (apartment == null)
                return (MSE_REFERRAL_MEDICAL_CERTIFICATE) BaseObject.GetInstance(_Entity, isNew);
            else
                return (MSE_REFERRAL_MEDICAL_CERTIFICATE) apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Описание функции GetInstance
        /// </summary>
        /// <param name="primaryKey">Описание параметра primaryKey</param>
        /// <param name="apartment"> Квартира, в рамках которой существует сущность</param>
        /// <returns>Описание возвращаемого значения</returns>
        public new static MSE_REFERRAL_MEDICAL_CERTIFICATE GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Lookup by primary key. The cast throws if the key resolves to another entity type.
            if (apartment == null)
                return (MSE_REFERRAL_MEDICAL_CERTIFICATE)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (MSE_REFERRAL_MEDICAL_CERTIFICATE)apartment.GetInstance(_Entity, primaryKey);
        }


        /// <summary>
        /// Adds two start-date rules on top of the base validation. All errors accumulate in one
        /// collection returned to the caller.
        /// </summary>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            // Base checks run first, so their errors stay in the collection and the rules below
            // only add entries.
            ValidateErrorsCollection state = base.InternalValidate(context);

            // An empty end date is treated as an open period and skips the order check. The
            // comparison is strict, so equal dates pass: start on day 10 with end on day 10 is
            // valid, but end on day 9 is rejected.
            if (!DateEnd.IsNull && DateEnd.Value < DateBegin.Value)
            {
                // The ordering error is keyed to the start-date field, not to DateEnd, even when
                // the end date is the value to change.
                state[this, siaDateBegin] = "Дата начала не может быть больше даты окончания!";
            }
            // This check runs whether or not DateEnd is set. The current moment comes from
            // LocalConfiguration.GetDateTime(), and full DateTime values are compared, so any time
            // part counts: a start later today than now is rejected.
            if (DateBegin.Value > LocalConfiguration.GetDateTime())
            {
                // Uses the same key as the ordering error. When both rules fail, this message is
                // written last to that key.
                state[this, siaDateBegin] = "Дата начала не может быть больше текущей даты!";
            }

            // The collection returned is the one obtained from the base, with any date errors
            // added to it.
            return state;
        }
        #region реализация Step-ов
        /// <summary>
        /// Step для идентификация связи "MseReferralMedicalCertificatesID":
        /// <para> <i>Имя:</i> Идентификатор ЛН </para>
        /// <para> <i>Описание:</i> NONE </para>
        /// </summary>
        public readonly static StepString siaMseReferralMedicalCertificatesID = new StepString(aMseReferralMedicalCertificatesID);

        /// <summary>
        /// Step для идентификация связи "DateBegin":
        /// <para> <i>Имя:</i> Дата начала </para>
        /// <para> <i>Описание:</i> NONE </para>
        /// </summary>
        public readonly static StepString siaDateBegin = new StepString(aDateBegin);

        /// <summary>
        /// Step для идентификация связи "DateEnd":
        /// <para> <i>Имя:</i> Дата окончания </para>
        /// <para> <i>Описание:</i> NONE </para>
        /// </summary>
        public readonly static StepString siaDateEnd = new StepString(aDateEnd);

        /// <summary>
        /// Step для идентификация связи "DaysCount":
        /// <para> <i>Имя:</i> Количество дней </para>
        /// <para> <i>Описание:</i> NONE </para>
        /// </summary>
        public readonly static StepString siaDaysCount = new StepString(aDaysCount);

        /// <summary>
        /// Step для идентификация связи "MKBCode":
        /// <para> <i>Имя:</i> Код мкб </para>
        /// <para> <i>Описание:</i> NONE </para>
        /// </summary>
        public readonly static StepString siaMKBCode = new StepString(aMKBCode);

        /// <summary>
        /// Step для идентификация связи "MseReferral":
        /// <para> <i>Имя:</i> Направление МСЭ </para>
        /// <para> <i>Описание:</i> NONE </para>
        /// </summary>
        public readonly static StepString sipMseReferral = new StepString(pMseReferral);
        #endregion



    }
}
