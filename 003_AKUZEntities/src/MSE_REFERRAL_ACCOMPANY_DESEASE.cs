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
    /// Сопутствующее заболевания (направление МСЭ) (Устаревшая сущность)
    /// </summary>
    /// <remarks>
    /// <para>Идентификатор	<b>MseReferralAccompanyDeseaseID</b></para>
    /// <para>Псевдоним		<b>NONE</b></para>
    /// </remarks>
    [Serializable]
    public class MSE_REFERRAL_ACCOMPANY_DESEASE: AKUZDataObject
    {

        #region Поля

        /// <summary>
        /// Идентификатор сущности <b>MSE_REFERRAL_ACCOMPANY_DESEASE</b>.
        /// <para> <i>Псевдоним:</i> <b>NONE</b> </para>
        /// <para> <i>Псевдоним бизнес-ключа:</i> <b>NONE</b> </para>
        /// </summary>
        public const string aMseReferralAccompanyDeseaseID = "MseReferralAccompanyDeseaseID";

        /// <summary>
        /// Идентификатор сущности <b>MSE_REFERRAL_ACCOMPANY_DESEASE</b>.
        /// <para> <i>Псевдоним:</i> <b>NONE</b> </para>
        /// <para> <i>Псевдоним бизнес-ключа:</i> <b>NONE</b> </para>
        /// </summary>
        public const string aMKBCode = "MKBCode";

        /// <summary>
        /// Идентификатор сущности <b>MSE_REFERRAL_ACCOMPANY_DESEASE</b>.
        /// <para> <i>Псевдоним:</i> <b>NONE</b> </para>
        /// <para> <i>Псевдоним бизнес-ключа:</i> <b>NONE</b> </para>
        /// </summary>
        public const string aDiagnosis = "Diagnosis";

        /// <summary>
        /// Идентификатор сущности <b>MSE_REFERRAL_ACCOMPANY_DESEASE</b>.
        /// <para> <i>Псевдоним:</i> <b>NONE</b> </para>
        /// <para> <i>Псевдоним бизнес-ключа:</i> <b>NONE</b> </para>
        /// </summary>
        public const string pMseReferral = "MseReferral";

#endregion Поля


#region Семантические константы
#endregion Описание семантических констант
        /// <summary>
        /// Public constants are copied into calling assemblies when they compile, so a change to
        /// this text reaches other assemblies only after they are rebuilt.
        /// </summary>
        public const string ObjectDescription = "Сопутствующее заболевания (направление МСЭ) (Устаревшая сущность)";
        /// <summary>
        /// Data name passed to the base by the parameterless constructor and by both GetInstance
        /// overloads. It must match the name the entity is registered under.
        /// </summary>
        public const string _Entity = "AKUZ.MSE_REFERRAL_ACCOMPANY_DESEASE";

        /// <summary>
        /// Creates a fresh instance bound to _Entity. The framework factory paths use the protected
        /// constructors below instead.
        /// </summary>
        public MSE_REFERRAL_ACCOMPANY_DESEASE()
            : base(_Entity)
        {}

        /// <summary>
        /// Keeps whatever data name the caller supplies, so KernelGetObject() can reproduce the
        /// current instance's name instead of forcing _Entity.
        /// </summary>
        protected MSE_REFERRAL_ACCOMPANY_DESEASE(string DataName)
            : base(DataName)
        {}

        /// <summary>
        /// Used by the factory override to build an instance from an object description, its
        /// apartment and a primary-key value.
        /// </summary>
        protected MSE_REFERRAL_ACCOMPANY_DESEASE(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {}

        /// <summary>
        /// The runtime calls this constructor when deserializing. It adds no state of its own; the
        /// base restores the fields.
        /// </summary>
        protected MSE_REFERRAL_ACCOMPANY_DESEASE(SerializationInfo info, StreamingContext context)
            : base(info,context)
		{}

        /// <summary>
        /// Must return this concrete type, because every GetInstance below casts the framework's
        /// result to MSE_REFERRAL_ACCOMPANY_DESEASE.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new MSE_REFERRAL_ACCOMPANY_DESEASE(od, apartment, pkValue);
        }

        /// <summary>
        /// Описание функции KernelGetObject
        /// </summary>
        /// <returns>Описание возвращаемого значения</returns>
        protected override BaseObject KernelGetObject()
        {
            // Passes DataName rather than _Entity, so the new object keeps the data name of the
            // instance it was made from.
            return new MSE_REFERRAL_ACCOMPANY_DESEASE(DataName);
        }

        /// <summary>
        /// Поле сущности <b>MseReferralAccompanyDeseaseID</b>.
        /// <para> <i>Наименование:</i> Идентификатор сопч.заболевания </para>
        /// <para> <i>Псевдоним:</i> NONE </para>
        /// <para> <i>Псевдоним бизнес-ключа:</i> NONE </para>
        /// </summary>
        /// <value> <i>Описание:</i> NONE </value>
        public GuidField MseReferralAccompanyDeseaseID
        {
            // Fields is keyed by the constant. The key must stay equal to
            // aMseReferralAccompanyDeseaseID, and the cast throws if the stored field is not a
            // GuidField.
            get { return (GuidField) Fields[aMseReferralAccompanyDeseaseID]; }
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
            // Plain text field. No format check on the MKB code is made in this class.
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
            // The key must stay the same string that siaDiagnosis is built from.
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
            // Casting a null Value gives null, so a record with no linked referral returns null
            // here. A value of another type throws InvalidCastException.
            get { return (MSE_REFERRAL)(Fields[pMseReferral].Value); }
            // Whatever is assigned, including null, goes straight to the field's Value with no
            // check in this class.
            set { Fields[pMseReferral].Value = value; }
        }

        /// <summary>
        /// Описание функции GetInstance
        /// </summary>
        /// <param name="isNew"> Создавать новый объект если TRUE, иначе - создать объект с возможностью редактирования</param>
        /// <param name="apartment"> Квартира, в рамках которой существует сущность</param>
        /// <returns>Описание возвращаемого значения</returns>
        public new static MSE_REFERRAL_ACCOMPANY_DESEASE GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // With no apartment the instance comes from BaseObject's static GetInstance; otherwise
            // the given apartment supplies it. A call with no arguments resolves to this overload
            // and asks for a new object.
            if (apartment == null)
                return (MSE_REFERRAL_ACCOMPANY_DESEASE) BaseObject.GetInstance(_Entity, isNew);
            else
                return (MSE_REFERRAL_ACCOMPANY_DESEASE) apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Описание функции GetInstance
        /// </summary>
        /// <param name="primaryKey">Описание параметра primaryKey</param>
        /// <param name="apartment"> Квартира, в рамках которой существует сущность</param>
        /// <returns>Описание возвращаемого значения</returns>
        public new static MSE_REFERRAL_ACCOMPANY_DESEASE GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Same dispatch, but the lookup is by primary key. The result is cast, so an object of
            // another entity type coming back for this key throws InvalidCastException.
            if (apartment == null)
                return (MSE_REFERRAL_ACCOMPANY_DESEASE)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (MSE_REFERRAL_ACCOMPANY_DESEASE)apartment.GetInstance(_Entity, primaryKey);
        }

        #region реализация Step-ов
        /// <summary>
        /// Step для идентификация связи "MseReferralAccompanyDeseaseID":
        /// <para> <i>Имя:</i> Идентификатор сопч.заболевания </para>
        /// <para> <i>Описание:</i> NONE </para>
        /// </summary>
        public readonly static StepString siaMseReferralAccompanyDeseaseID = new StepString(aMseReferralAccompanyDeseaseID);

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
