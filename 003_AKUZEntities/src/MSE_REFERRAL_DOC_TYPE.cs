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
    /// Справочник типов документа удостоверяющего личность (Устаревшая сущность)
    /// </summary>
    /// <remarks>
    /// <para>Идентификатор	<b>MseReferralDocTypeID</b></para>
    /// <para>Псевдоним		<b>NONE</b></para>
    /// </remarks>
    [Serializable]
    public class MSE_REFERRAL_DOC_TYPE: AKUZDataObject
    {

        #region Поля

        /// <summary>
        /// Идентификатор сущности <b>MSE_REFERRAL_DOC_TYPE</b>.
        /// <para> <i>Псевдоним:</i> <b>NONE</b> </para>
        /// <para> <i>Псевдоним бизнес-ключа:</i> <b>NONE</b> </para>
        /// </summary>
        public const string aMseReferralDocTypeID = "MseReferralDocTypeID";

        /// <summary>
        /// Идентификатор сущности <b>MSE_REFERRAL_DOC_TYPE</b>.
        /// <para> <i>Псевдоним:</i> <b>NONE</b> </para>
        /// <para> <i>Псевдоним бизнес-ключа:</i> <b>NONE</b> </para>
        /// </summary>
        public const string aCode = "Code";

        /// <summary>
        /// Идентификатор сущности <b>MSE_REFERRAL_DOC_TYPE</b>.
        /// <para> <i>Псевдоним:</i> <b>NONE</b> </para>
        /// <para> <i>Псевдоним бизнес-ключа:</i> <b>NONE</b> </para>
        /// </summary>
        public const string aName = "Name";

        /// <summary>
        /// Идентификатор сущности <b>MSE_REFERRAL_DOC_TYPE</b>.
        /// <para> <i>Псевдоним:</i> <b>NONE</b> </para>
        /// <para> <i>Псевдоним бизнес-ключа:</i> <b>NONE</b> </para>
        /// </summary>
        public const string aDateAdd = "DateAdd";

        /// <summary>
        /// Идентификатор сущности <b>MSE_REFERRAL_DOC_TYPE</b>.
        /// <para> <i>Псевдоним:</i> <b>NONE</b> </para>
        /// <para> <i>Псевдоним бизнес-ключа:</i> <b>NONE</b> </para>
        /// </summary>
        public const string aDateRemove = "DateRemove";

        /// <summary>
        /// Идентификатор сущности <b>MSE_REFERRAL_DOC_TYPE</b>.
        /// <para> <i>Псевдоним:</i> <b>NONE</b> </para>
        /// <para> <i>Псевдоним бизнес-ключа:</i> <b>NONE</b> </para>
        /// </summary>
        public const string pDocType = "DocType";

#endregion Поля


#region Семантические константы
#endregion Описание семантических констант
        /// <summary>
        /// This const is inlined into callers at compile time, so changed text reaches other
        /// assemblies only after a rebuild.
        /// </summary>
        public const string ObjectDescription = "Справочник типов документа удостоверяющего личность (Устаревшая сущность)";
        /// <summary>
        /// The data name that the default constructor and GetInstance hand to the framework. It has
        /// to equal the entity's registered name.
        /// </summary>
        public const string _Entity = "AKUZ.MSE_REFERRAL_DOC_TYPE";

        /// <summary>
        /// Creates an instance bound to _Entity. Objects built by the framework come through the
        /// protected constructors.
        /// </summary>
        public MSE_REFERRAL_DOC_TYPE()
            : base(_Entity)
        {}

        /// <summary>
        /// Lets a derived or cloned object carry a data name other than _Entity. KernelGetObject()
        /// depends on this.
        /// </summary>
        protected MSE_REFERRAL_DOC_TYPE(string DataName)
            : base(DataName)
        {}

        /// <summary>
        /// Used by the factory override with the description, apartment and primary-key value it
        /// receives.
        /// </summary>
        protected MSE_REFERRAL_DOC_TYPE(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {}

        /// <summary>
        /// Called by the runtime on deserialization. All state is restored by the base.
        /// </summary>
        protected MSE_REFERRAL_DOC_TYPE(SerializationInfo info, StreamingContext context)
            : base(info,context)
		{}

        /// <summary>
        /// The object returned must be an MSE_REFERRAL_DOC_TYPE, because GetInstance casts to that
        /// type.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Arguments are passed through unchanged. No extra initialisation happens here.
            return new MSE_REFERRAL_DOC_TYPE(od, apartment, pkValue);
        }

        /// <summary>
        /// Описание функции KernelGetObject
        /// </summary>
        /// <returns>Описание возвращаемого значения</returns>
        protected override BaseObject KernelGetObject()
        {
            // Reuses DataName so the copy keeps its source's data name, which is not necessarily
            // _Entity.
            return new MSE_REFERRAL_DOC_TYPE(DataName);
        }

        /// <summary>
        /// Поле сущности <b>MseReferralDocTypeID</b>.
        /// <para> <i>Наименование:</i> Идентификатор документа </para>
        /// <para> <i>Псевдоним:</i> NONE </para>
        /// <para> <i>Псевдоним бизнес-ключа:</i> NONE </para>
        /// </summary>
        /// <value> <i>Описание:</i> GUID записи о доументе </value>
        public GuidField MseReferralDocTypeID
        {
            // The key must match aMseReferralDocTypeID. The cast throws if the field registered
            // under it is not a GuidField.
            get { return (GuidField) Fields[aMseReferralDocTypeID]; }
        }

        /// <summary>
        /// Поле сущности <b>Code</b>.
        /// <para> <i>Наименование:</i> Код </para>
        /// <para> <i>Псевдоним:</i> NONE </para>
        /// <para> <i>Псевдоним бизнес-ключа:</i> NONE </para>
        /// </summary>
        public IntField Code
        {
            // Integer code held alongside the GUID key. Nothing here checks that codes are unique.
            get { return (IntField) Fields[aCode]; }
        }

        /// <summary>
        /// Поле сущности <b>Name</b>.
        /// <para> <i>Наименование:</i> Наименование </para>
        /// <para> <i>Псевдоним:</i> NONE </para>
        /// <para> <i>Псевдоним бизнес-ключа:</i> NONE </para>
        /// </summary>
        /// <value> <i>Описание:</i> NONE </value>
        public StringField Name
        {
            // The key must equal aName, the same string siaName uses.
            get { return (StringField) Fields[aName]; }
        }

        /// <summary>
        /// Поле сущности <b>DateAdd</b>.
        /// <para> <i>Наименование:</i> Дата открытия </para>
        /// <para> <i>Псевдоним:</i> NONE </para>
        /// <para> <i>Псевдоним бизнес-ключа:</i> NONE </para>
        /// </summary>
        /// <value> <i>Описание:</i> NONE </value>
        public DateTimeField DateAdd
        {
            // Stored as given. No comparison with DateRemove is made in this class.
            get { return (DateTimeField) Fields[aDateAdd]; }
        }

        /// <summary>
        /// Поле сущности <b>DateRemove</b>.
        /// <para> <i>Наименование:</i> Дата закрытия </para>
        /// <para> <i>Псевдоним:</i> NONE </para>
        /// <para> <i>Псевдоним бизнес-ключа:</i> NONE </para>
        /// </summary>
        /// <value> <i>Описание:</i> NONE </value>
        public DateTimeField DateRemove
        {
            // There is no validation override in this class, so the two dates may be saved in
            // either order or left empty.
            get { return (DateTimeField) Fields[aDateRemove]; }
        }

        /// <summary>
        /// Поле сущности <b>DocType</b>.
        /// <para> <i>Наименование:</i> Тип документа </para>
        /// <para> <i>Псевдоним:</i> NONE </para>
        /// <para> <i>Псевдоним бизнес-ключа:</i> NONE </para>
        /// </summary>
        /// <value> <i>Описание:</i> NONE </value>
        public VCLib.Entities.ENUMS DocType
        {
            // If nothing is linked, the cast of a null Value returns null. A value that is not an
            // ENUMS instance throws InvalidCastException.
            get { return (VCLib.Entities.ENUMS)(Fields[pDocType].Value); }
            // The assigned object, including null, is written to Value without checks here.
            set { Fields[pDocType].Value = value; }
        }

        /// <summary>
        /// Описание функции GetInstance
        /// </summary>
        /// <param name="isNew"> Создавать новый объект если TRUE, иначе - создать объект с возможностью редактирования</param>
        /// <param name="apartment"> Квартира, в рамках которой существует сущность</param>
        /// <returns>Описание возвращаемого значения</returns>
        public new static MSE_REFERRAL_DOC_TYPE GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // Without an apartment the call goes to BaseObject's static GetInstance; with one, the
            // apartment supplies the instance. Calling with no arguments picks this overload and
            // requests a new object.
            if (apartment == null)
                return (MSE_REFERRAL_DOC_TYPE) BaseObject.GetInstance(_Entity, isNew);
            else
                return (MSE_REFERRAL_DOC_TYPE) apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Описание функции GetInstance
        /// </summary>
        /// <param name="primaryKey">Описание параметра primaryKey</param>
        /// <param name="apartment"> Квартира, в рамках которой существует сущность</param>
        /// <returns>Описание возвращаемого значения</returns>
        public new static MSE_REFERRAL_DOC_TYPE GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Loads by primary key through the same dispatch. The cast fails if the key maps to an
            // object of another entity type.
            if (apartment == null)
                return (MSE_REFERRAL_DOC_TYPE)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (MSE_REFERRAL_DOC_TYPE)apartment.GetInstance(_Entity, primaryKey);
        }

        #region реализация Step-ов
        /// <summary>
        /// Step для идентификация связи "MseReferralDocTypeID":
        /// <para> <i>Имя:</i> Идентификатор документа </para>
        /// <para> <i>Описание:</i> GUID записи о доументе </para>
        /// </summary>
        public readonly static StepString siaMseReferralDocTypeID = new StepString(aMseReferralDocTypeID);

        /// <summary>
        /// Step для идентификация связи "Code":
        /// <para> <i>Имя:</i> Код </para>
        /// <para> <i>Описание:</i> NONE </para>
        /// </summary>
        public readonly static StepString siaCode = new StepString(aCode);

        /// <summary>
        /// Step для идентификация связи "Name":
        /// <para> <i>Имя:</i> Наименование </para>
        /// <para> <i>Описание:</i> NONE </para>
        /// </summary>
        public readonly static StepString siaName = new StepString(aName);

        /// <summary>
        /// Step для идентификация связи "DateAdd":
        /// <para> <i>Имя:</i> Дата открытия </para>
        /// <para> <i>Описание:</i> NONE </para>
        /// </summary>
        public readonly static StepString siaDateAdd = new StepString(aDateAdd);

        /// <summary>
        /// Step для идентификация связи "DateRemove":
        /// <para> <i>Имя:</i> Дата закрытия </para>
        /// <para> <i>Описание:</i> NONE </para>
        /// </summary>
        public readonly static StepString siaDateRemove = new StepString(aDateRemove);

        /// <summary>
        /// Step для идентификация связи "DocType":
        /// <para> <i>Имя:</i> Тип документа </para>
        /// <para> <i>Описание:</i> NONE </para>
        /// </summary>
        public readonly static StepString sipDocType = new StepString(pDocType);
        #endregion

    }
}
