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
    /// Справочник бюро/экспертного состава ФКУ ГБ МСЭ (Устаревшая сущность)
    /// </summary>
    /// <remarks>
    /// <para>Идентификатор	<b>MseReferralBureauID</b></para>
    /// <para>Псевдоним		<b>NONE</b></para>
    /// </remarks>
    [Serializable]
    public class MSE_REFERRAL_BUREAU: AKUZDataObject
    {

        #region Поля

        /// <summary>
        /// Идентификатор сущности <b>MSE_REFERRAL_BUREAU</b>.
        /// <para> <i>Псевдоним:</i> <b>NONE</b> </para>
        /// <para> <i>Псевдоним бизнес-ключа:</i> <b>NONE</b> </para>
        /// </summary>
        public const string aMseReferralBureauID = "MseReferralBureauID";

        /// <summary>
        /// Идентификатор сущности <b>MSE_REFERRAL_BUREAU</b>.
        /// <para> <i>Псевдоним:</i> <b>NONE</b> </para>
        /// <para> <i>Псевдоним бизнес-ключа:</i> <b>NONE</b> </para>
        /// </summary>
        public const string aCode = "Code";

        /// <summary>
        /// Идентификатор сущности <b>MSE_REFERRAL_BUREAU</b>.
        /// <para> <i>Псевдоним:</i> <b>NONE</b> </para>
        /// <para> <i>Псевдоним бизнес-ключа:</i> <b>NONE</b> </para>
        /// </summary>
        public const string aName = "Name";

        /// <summary>
        /// Идентификатор сущности <b>MSE_REFERRAL_BUREAU</b>.
        /// <para> <i>Псевдоним:</i> <b>NONE</b> </para>
        /// <para> <i>Псевдоним бизнес-ключа:</i> <b>NONE</b> </para>
        /// </summary>
        public const string aDateAdd = "DateAdd";

        /// <summary>
        /// Идентификатор сущности <b>MSE_REFERRAL_BUREAU</b>.
        /// <para> <i>Псевдоним:</i> <b>NONE</b> </para>
        /// <para> <i>Псевдоним бизнес-ключа:</i> <b>NONE</b> </para>
        /// </summary>
        public const string aDateRemove = "DateRemove";

        /// <summary>
        /// Идентификатор сущности <b>MSE_REFERRAL_BUREAU</b>.
        /// <para> <i>Псевдоним:</i> <b>NONE</b> </para>
        /// <para> <i>Псевдоним бизнес-ключа:</i> <b>NONE</b> </para>
        /// </summary>
        public const string aRegionCode = "RegionCode";

        /// <summary>
        /// Идентификатор сущности <b>MSE_REFERRAL_BUREAU</b>.
        /// <para> <i>Псевдоним:</i> <b>NONE</b> </para>
        /// <para> <i>Псевдоним бизнес-ключа:</i> <b>NONE</b> </para>
        /// </summary>
        public const string pEhrRusMdr308 = "EhrRusMdr308";

#endregion Поля


#region Семантические константы
#endregion Описание семантических констант
        /// <summary>
        /// A public const is baked into callers when they compile, so edits here reach other
        /// assemblies only after they are rebuilt.
        /// </summary>
        public const string ObjectDescription = "Справочник бюро/экспертного состава ФКУ ГБ МСЭ (Устаревшая сущность)";
        /// <summary>
        /// Data name used by the parameterless constructor and both GetInstance methods. It must
        /// match the registered entity name, or lookups by name will not reach this class.
        /// </summary>
        public const string _Entity = "AKUZ.MSE_REFERRAL_BUREAU";

        /// <summary>
        /// New instance bound to _Entity. Factory-created objects go through the protected
        /// constructors instead.
        /// </summary>
        public MSE_REFERRAL_BUREAU()
            : base(_Entity)
        {}

        /// <summary>
        /// Takes any data name, which lets KernelGetObject() copy the current instance's name
        /// rather than always using _Entity.
        /// </summary>
        protected MSE_REFERRAL_BUREAU(string DataName)
            : base(DataName)
        {}

        /// <summary>
        /// Called by the factory override below with the description, the owning apartment and the
        /// primary-key value.
        /// </summary>
        protected MSE_REFERRAL_BUREAU(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {}

        /// <summary>
        /// Deserialization entry point. It only forwards to the base, which restores the field
        /// values.
        /// </summary>
        protected MSE_REFERRAL_BUREAU(SerializationInfo info, StreamingContext context)
            : base(info,context)
		{}

        /// <summary>
        /// The returned object has to be an MSE_REFERRAL_BUREAU: both GetInstance overloads cast to
        /// it and would throw otherwise.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Every argument is handed on unchanged; this class adds no setup of its own.
            return new MSE_REFERRAL_BUREAU(od, apartment, pkValue);
        }

        /// <summary>
        /// Описание функции KernelGetObject
        /// </summary>
        /// <returns>Описание возвращаемого значения</returns>
        protected override BaseObject KernelGetObject()
        {
            // Uses DataName, not _Entity, so a clone made from an instance with another data name
            // keeps that name.
            return new MSE_REFERRAL_BUREAU(DataName);
        }

        /// <summary>
        /// Поле сущности <b>MseReferralBureauID</b>.
        /// <para> <i>Наименование:</i> Идентификатор бюро </para>
        /// <para> <i>Псевдоним:</i> NONE </para>
        /// <para> <i>Псевдоним бизнес-ключа:</i> NONE </para>
        /// </summary>
        /// <value> <i>Описание:</i> GUID записи о бюро </value>
        public GuidField MseReferralBureauID
        {
            // The string key must match aMseReferralBureauID. The cast throws InvalidCastException
            // if the registered field is not a GuidField.
            get { return (GuidField) Fields[aMseReferralBureauID]; }
        }

        /// <summary>
        /// Поле сущности <b>Code</b>.
        /// <para> <i>Наименование:</i> Код </para>
        /// <para> <i>Псевдоним:</i> NONE </para>
        /// <para> <i>Псевдоним бизнес-ключа:</i> NONE </para>
        /// </summary>
        public IntField Code
        {
            // Integer code, distinct from the GUID key above. Nothing in this class enforces its
            // uniqueness.
            get { return (IntField) Fields[aCode]; }
        }

        /// <summary>
        /// Поле сущности <b>Name</b>.
        /// <para> <i>Наименование:</i> Наименование </para>
        /// <para> <i>Псевдоним:</i> NONE </para>
        /// <para> <i>Псевдоним бизнес-ключа:</i> NONE </para>
        /// </summary>
        /// <value> <i>Описание:</i> Наименование </value>
        public StringField Name
        {
            // The key must stay equal to aName, which siaName is also built from.
            get { return (StringField) Fields[aName]; }
        }

        /// <summary>
        /// Поле сущности <b>DateAdd</b>.
        /// <para> <i>Наименование:</i> Дата открытия </para>
        /// <para> <i>Псевдоним:</i> NONE </para>
        /// <para> <i>Псевдоним бизнес-ключа:</i> NONE </para>
        /// </summary>
        /// <value> <i>Описание:</i> Дата открытия бюро </value>
        public DateTimeField DateAdd
        {
            // The opening date is stored as entered. This class runs no check of it against
            // DateRemove.
            get { return (DateTimeField) Fields[aDateAdd]; }
        }

        /// <summary>
        /// Поле сущности <b>DateRemove</b>.
        /// <para> <i>Наименование:</i> Дата закрытия </para>
        /// <para> <i>Псевдоним:</i> NONE </para>
        /// <para> <i>Псевдоним бизнес-ключа:</i> NONE </para>
        /// </summary>
        /// <value> <i>Описание:</i> Дата закрытия бюро </value>
        public DateTimeField DateRemove
        {
            // A bureau with both dates set can have them in any order, because this class defines
            // no validation override.
            get { return (DateTimeField) Fields[aDateRemove]; }
        }

        /// <summary>
        /// Поле сущности <b>RegionCode</b>.
        /// <para> <i>Наименование:</i> Код региона </para>
        /// <para> <i>Псевдоним:</i> NONE </para>
        /// <para> <i>Псевдоним бизнес-ключа:</i> NONE </para>
        /// </summary>
        /// <value> <i>Описание:</i> Код региона, на котором расположено бюро </value>
        public IntField RegionCode
        {
            // Stored as an integer, so any leading zeros in a region code are not kept.
            get { return (IntField) Fields[aRegionCode]; }
        }

        /// <summary>
        /// Поле сущности <b>EhrRusMdr308</b>.
        /// <para> <i>Наименование:</i> Казначейский код </para>
        /// <para> <i>Псевдоним:</i> NONE </para>
        /// <para> <i>Псевдоним бизнес-ключа:</i> NONE </para>
        /// </summary>
        /// <value> <i>Описание:</i> Связанная запись казначейского кода </value>
        public EHR.Entities.EHR_RUS_MDR308 EhrRusMdr308
        {
            // A null Value casts to null, so a bureau with no linked treasury-code record reads as
            // null instead of throwing. A value of another type throws InvalidCastException.
            get { return (EHR.Entities.EHR_RUS_MDR308)(Fields[pEhrRusMdr308].Value); }
            // The assigned object, or null, is written to Value without any check here. The target
            // type lives in the EHR.Entities namespace, not in this one.
            set { Fields[pEhrRusMdr308].Value = value; }
        }

        /// <summary>
        /// Описание функции GetInstance
        /// </summary>
        /// <param name="isNew"> Создавать новый объект если TRUE, иначе - создать объект с возможностью редактирования</param>
        /// <param name="apartment"> Квартира, в рамках которой существует сущность</param>
        /// <returns>Описание возвращаемого значения</returns>
        public new static MSE_REFERRAL_BUREAU GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // A null apartment means BaseObject's static GetInstance is used; otherwise the
            // apartment creates or supplies the object. A call with no arguments lands here with
            // isNew true.
            if (apartment == null)
                return (MSE_REFERRAL_BUREAU) BaseObject.GetInstance(_Entity, isNew);
            else
                return (MSE_REFERRAL_BUREAU) apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Описание функции GetInstance
        /// </summary>
        /// <param name="primaryKey">Описание параметра primaryKey</param>
        /// <param name="apartment"> Квартира, в рамках которой существует сущность</param>
        /// <returns>Описание возвращаемого значения</returns>
        public new static MSE_REFERRAL_BUREAU GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Lookup by primary key with the same apartment dispatch. The cast fails with
            // InvalidCastException if the key resolves to another entity type.
            if (apartment == null)
                return (MSE_REFERRAL_BUREAU)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (MSE_REFERRAL_BUREAU)apartment.GetInstance(_Entity, primaryKey);
        }

        #region реализация Step-ов
        /// <summary>
        /// Step для идентификация связи "MseReferralBureauID":
        /// <para> <i>Имя:</i> Идентификатор бюро </para>
        /// <para> <i>Описание:</i> GUID записи о бюро </para>
        /// </summary>
        public readonly static StepString siaMseReferralBureauID = new StepString(aMseReferralBureauID);

        /// <summary>
        /// Step для идентификация связи "Code":
        /// <para> <i>Имя:</i> Код </para>
        /// <para> <i>Описание:</i> NONE </para>
        /// </summary>
        public readonly static StepString siaCode = new StepString(aCode);

        /// <summary>
        /// Step для идентификация связи "Name":
        /// <para> <i>Имя:</i> Наименование </para>
        /// <para> <i>Описание:</i> Наименование </para>
        /// </summary>
        public readonly static StepString siaName = new StepString(aName);

        /// <summary>
        /// Step для идентификация связи "DateAdd":
        /// <para> <i>Имя:</i> Дата открытия </para>
        /// <para> <i>Описание:</i> Дата открытия бюро </para>
        /// </summary>
        public readonly static StepString siaDateAdd = new StepString(aDateAdd);

        /// <summary>
        /// Step для идентификация связи "DateRemove":
        /// <para> <i>Имя:</i> Дата закрытия </para>
        /// <para> <i>Описание:</i> Дата закрытия бюро </para>
        /// </summary>
        public readonly static StepString siaDateRemove = new StepString(aDateRemove);

        /// <summary>
        /// Step для идентификация связи "RegionCode":
        /// <para> <i>Имя:</i> Код региона </para>
        /// <para> <i>Описание:</i> Код региона, на котором расположено бюро </para>
        /// </summary>
        public readonly static StepString siaRegionCode = new StepString(aRegionCode);

        /// <summary>
        /// Step для идентификация связи "EhrRusMdr308":
        /// <para> <i>Имя:</i> Казначейский код </para>
        /// <para> <i>Описание:</i> Связанная запись казначейского кода </para>
        /// </summary>
        public readonly static StepString sipEhrRusMdr308 = new StepString(pEhrRusMdr308);
        #endregion

    }
}
