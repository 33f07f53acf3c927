using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Text.RegularExpressions;
 
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

using EHR.Entities;

namespace AKUZ.Entities 
{
    /// <summary>
    /// Адрес МО
    /// </summary>
    [Serializable]
    public class FRMO_moAddress : AKUZDataObject 
    {
        #region Имя полей
        ///<summary>
        /// Поле: Адрес МО 
        ///</summary>
        public const String aFrmoMoAddressID = "FrmoMoAddressID";
        ///<summary>
        /// Поле: Почтовый индекс МО 
        ///</summary>
        public const String apostIndex = "postIndex";
        ///<summary>
        /// Поле: Кадастровый номер участка 
        ///</summary>
        public const String acadastralNumber = "cadastralNumber";
        ///<summary>
        /// Поле: Широта 
        ///</summary>
        public const String alatitude = "latitude";
        ///<summary>
        /// Поле: Долгота 
        ///</summary>
        public const String alongtitude = "longtitude";
        ///<summary>
        /// Поле: МО, к которой относится адрес 
        ///</summary>
        public const String pFrmoMo = "FrmoMo";
        ///<summary>
        /// Поле: Код субъекта Российской Федерации 
        ///</summary>
        public const String paddrRegion = "addrRegion";
        ///<summary>
        /// Поле: Элемент адресного справочника 
        ///</summary>
        public const String lFrmoAddress = "FrmoAddress";
        #endregion

        #region Общие поля
        /// <summary>описание класса</summary>
        public const String ObjectDescription = "Адрес МО";
        /// <summary>Имя сущности лежащей в основе класса</summary>
        public const String _Entity = "AKUZ.FRMO_moAddress";
        #endregion

        /// <summary>
        /// Конструктор пустого объекта
        /// </summary>
        public FRMO_moAddress() : base(_Entity) {}

        /// <summary>
        /// Конструктор объекта с указанным типом данных
        /// </summary>
        protected FRMO_moAddress(string DataName) : base(DataName) {}

        /// <summary>
        /// Конструктор сохранённого ранее объекта
        /// </summary>
        protected FRMO_moAddress(IObjectDescription od, Apartment apartment, Object pkValue) : base(od, apartment, pkValue) { }

        /// <summary>
        /// Конструктор сохранённого ранее объекта с графом, для случаев, когда подобная информация доступна заранее (в = качестве атрибута при запросе)
        /// </summary>
        protected FRMO_moAddress(SerializationInfo info, StreamingContext context) : base(info, context) { }

        #region Методы

        ///<summary>
        /// Реализация порождения объекта сохраненной сущности
        ///</summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
        {
            // Each factory override has to construct this class, so records the framework builds
            // for this entity keep the validation and command overrides below.
            return new FRMO_moAddress(od, apartment, pkValue);
        }
        /// <summary>
        /// Used for a new object. The current DataName is passed on, so the entity name set through
        /// the protected constructor is kept.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new FRMO_moAddress(DataName);
        }

        #region Доступ к полям

        /// <summary>
        /// Поле: Адрес МО 
        /// <summary>
        public GuidField FrmoMoAddressID { get { return (GuidField)Fields[aFrmoMoAddressID]; } }
        /// <summary>
        /// Поле: Почтовый индекс МО 
        /// <summary>
        public StringField postIndex { get { return (StringField)Fields[apostIndex]; } }
        /// <summary>
        /// Поле: Кадастровый номер участка 
        /// <summary>
        public StringField cadastralNumber { get { return (StringField)Fields[acadastralNumber]; } }
        /// <summary>
        /// Поле: Широта 
        /// <summary>
        public DecimalField latitude { get { return (DecimalField)Fields[alatitude]; } }
        /// <summary>
        /// Поле: Долгота 
        /// <summary>
        public DecimalField longtitude { get { return (DecimalField)Fields[alongtitude]; } }
        /// <summary>
        /// Поле: МО, к которой относится адрес - Связь с сущностью [FRMO_mo, MO]
        /// <summary>
        public FRMO_mo FrmoMo
        {
            get { return (FRMO_mo)Fields[pFrmoMo].Value; }
            set { Fields[pFrmoMo].Value = value; }
        }
        /// <summary>
        /// Поле: Код субъекта Российской Федерации - Связь с сущностью [EHR_RUS_J5PHS5F9RA, Коды субъектов Российской Федерации]
        /// <summary>
        public EHR_RUS_J5PHS5F9RA addrRegion
        {
            get { return (EHR_RUS_J5PHS5F9RA)Fields[paddrRegion].Value; }
            set { Fields[paddrRegion].Value = value; }
        }
        /// <summary>
        /// Поле: Элемент адресного справочника - Агрегация с сущностью [FRMO_address, Адрес]
        /// <summary>
        public FRMO_address FrmoAddress
        {
            get { return (FRMO_address)Fields[lFrmoAddress].Value; }
            set { Fields[lFrmoAddress].Value = value; }
        }

        #endregion

        #region Статические методы

        ///<summary>
        ///создает новый экземпляр объекта соответствующей сущности
        ///</summary>
        public static FRMO_moAddress GetInstance(
            bool isNew = true,
            Apartment apartment = null)
        {
            // With no apartment, the object comes from the shared BaseObject factory; otherwise it
            // is created inside the given apartment. The cast throws if the entity name yields
            // another class.
            if(apartment == null)
                return (FRMO_moAddress)BaseObject.GetInstance(_Entity, isNew);
            else
                return (FRMO_moAddress)apartment.GetInstance(_Entity, isNew);
        }

        ///<summary>
        ///создает экземпляр объекта соответствующей сущности по идентификатору в БД
        ///</summary>
        public static FRMO_moAddress GetInstance(
            Object primaryKey,
            Apartment apartment = null)
        {
            if(apartment == null)
                return (FRMO_moAddress)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (FRMO_moAddress)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion

        /// <summary>
        /// Extra required paths are added only when the context is a ValidationContext. Any other
        /// context gets the base list unchanged.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            //шаблон
            PathsCollection result = base.GetRequiredAttributes(context);

            if (context is ValidationContext) 
            {
                // This list only marks fields as required; the actual checks are in
                // InternalValidate, so the two must be changed together.
                result.Add(sipaddrRegion); //Код субъекта Российской Федерации 
                result.Add(sialongtitude); //Долгота 
                result.Add(sialatitude); //Широта 
                result.Add(siacadastralNumber); //Кадастровый номер участка 

                // Элемент адресного справочника
                result.GetCollection(silFrmoAddress).Add(GetRequiredAttributes("AKUZ.FRMO_address", context));
            }
            return result;
        }

        /// <summary>
        /// Latitude and longitude give at most one error each. A null value gets the required-field
        /// message and skips the range check. Bounds are inclusive: 90 and -180 pass, 90.5 and
        /// -180.01 fail.
        /// </summary>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection result = base.InternalValidate(context);

            // широта
            if (latitude.IsNull)
                result[this, sialatitude] = "Обязательное поле";
            else if (latitude.Value < -90 || latitude.Value > 90)
                result[this, sialatitude] = "Значения от -90 до 90 включительно";

            // долгота
            if (longtitude.IsNull)
                result[this, sialongtitude] = "Обязательное поле";
            else if (longtitude.Value < -180 || longtitude.Value > 180)
                result[this, sialongtitude] = "Значения от -180 до 180 включительно";

            // кадастровый номер
            if (!cadastralNumber.IsEmpty)
            {
                // The cadastral number is optional, so only a non-empty value is checked. The
                // shape is two, two, six and one or more non-whitespace characters separated by
                // colons, with nothing before or after, e.g. 47:14:120300:8.
                if (!Regex.IsMatch(cadastralNumber.Value, @"\A[^\s:]{2}:[^\s:]{2}:[^\s:]{6}:[^\s:]+\z"))
                    result[this, siacadastralNumber] = "Неверный формат";
            }

            // FIAS
            if (FrmoAddress == null)
                result[this, silFrmoAddress] = "Обязательное поле";

            // код субъекта
            if (addrRegion == null)
                result[this, sipaddrRegion] = "Обязательное поле";

            // Nested address validation runs only when a linked address exists, because a missing
            // one was already reported above. Its errors are joined into this object's result.
            if (FrmoAddress != null)
                result.Join(FrmoAddress.Validate(context));

            return result;
        }


        public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
        {
            // New and delete commands are removed, so an address is not created or deleted from
            // the command list. It is only opened through the form command added below.
            collection.RemoveByName(NewObjectCommandName);
            collection.RemoveByName(DeleteObjectCommandName);

            // The client's default action is suppressed for this command. The icon is a resource
            // in the VCLib.Client assembly.
            collection.AddToAll(ProcessCommand.CreateForObjectDefault(OpenFormCommandName, "COMMAND_OPEN_FORM", PriteTra.Common.ProcessCommandPurpose.Open), "VCLib.Client", "VCLib.Client.DbControls.Icons.Properties.ico");
        }
        #endregion

    #region Пути

    /// <summary>
    /// Path keys used by the required-attribute lists and error entries. Each wraps the matching
    /// field-name constant, so renaming a field only touches the constant.
    /// </summary>
    public static readonly StepString siaFrmoMoAddressID = new StepString(aFrmoMoAddressID);
    public static readonly StepString siapostIndex = new StepString(apostIndex);
    public static readonly StepString siacadastralNumber = new StepString(acadastralNumber);
    public static readonly StepString sialatitude = new StepString(alatitude);
    public static readonly StepString sialongtitude = new StepString(alongtitude);
    public static readonly StepString sipFrmoMo = new StepString(pFrmoMo);
    public static readonly StepString sipaddrRegion = new StepString(paddrRegion);
    public static readonly StepString silFrmoAddress = new StepString(lFrmoAddress);
    #endregion
}
}
