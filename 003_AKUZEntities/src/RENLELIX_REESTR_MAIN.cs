/*
 * Defines the RENLELIX_REESTR_MAIN entity as typed accessors over the framework's field store.
 * Every property reads the field registered under one of the string constants. Each StepString
 * wraps one of those same names for use in expression paths. Instances come from the static
 * GetInstance overloads, which create an object or look one up by primary key through the given
 * Apartment or, when none is passed, through BaseObject. The KernelGetObject overrides let the
 * framework rebuild objects of this exact class. A new object gets its defaults in Initialize, and
 * GetRequiredAttributes adds IsTaked to the attributes the base class already requests for the
 * client.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using VCLib.Entities;

namespace AKUZ.Entities
{
    /// <summary>
    /// Главный счет-реестр
    /// </summary>
    [Serializable]
    public partial class RENLELIX_REESTR_MAIN : AKUZDataObject
    {
        #region Константы
        /// <summary>
        /// Attribute names used as keys into Fields, and the prefix matches how the properties
        /// below expose each one: a for plain typed fields, ch for ChoiceField values, p for
        /// references whose Value is another entity, and c for ChildList collections. Each string
        /// must match the field name held in the Fields collection, or the lookup finds the wrong
        /// field or none.
        /// </summary>
        public const string aNumber = "Number";
        public const string aReestrID = "ReestrID";
        public const string aIsTaked = "IsTaked";
        public const string aMakeDate = "MakeDate";
        public const string aMakeTime = "MakeTime";
        public const string aCost = "Cost";
        public const string aItemCount = "ItemCount";
        public const string aDateBegin = "DateBegin";
        public const string aDateEnd = "DateEnd";
        public const string aDISP = "DISP";
        public const string aRatio = "Ratio";
        public const string aIsMod = "IsMod";
        public const string chTyper = "Typer";
        public const string chSocialCategory = "SocialCategory";
        public const string pLpuMain = "LpuMain";
        public const string pUsers = "Users";
        public const string pOmsContract = "OmsContract";
        public const string pWarrantyProgram = "WarrantyProgram";
        public const string cRenlelixReestrItems = "RenlelixReestrItems";
        /// <summary>
        /// Содержит описание объекта
        /// </summary>
        public const string ObjectDescription = "Главный счет-реестр";
        /// <summary>
        /// Содержит полный путь к объекту
        /// </summary>
        public const string _Entity = "AKUZ.RENLELIX_REESTR_MAIN";
        #endregion

        #region Steps constants

        /// <summary>
        /// Each StepString wraps the matching attribute name as a single path step, so expressions
        /// and GetRequiredAttributes can refer to a field without repeating the string.
        /// </summary>
        public static readonly StepString siaNumber =
            new StepString(aNumber);

        public static readonly StepString siaReestrID =
            new StepString(aReestrID);

        public static readonly StepString siaIsTaked =
            new StepString(aIsTaked);

        public static readonly StepString siaMakeDate =
            new StepString(aMakeDate);

        public static readonly StepString siaMakeTime =
            new StepString(aMakeTime);

        public static readonly StepString siaCost =
            new StepString(aCost);

        public static readonly StepString siaItemCount =
            new StepString(aItemCount);

        public static readonly StepString siaDateBegin =
            new StepString(aDateBegin);

        public static readonly StepString siaDateEnd =
            new StepString(aDateEnd);

        public static readonly StepString siaDISP =
            new StepString(aDISP);

        public static readonly StepString siaRatio =
            new StepString(aRatio);

        public static readonly StepString siaIsMod =
            new StepString(aIsMod);

        public static readonly StepString sichTyper =
            new StepString(chTyper);
        /// <summary>
        /// Integer codes for the Typer choice field; Initialize writes 1, the same value as _1.
        /// </summary>
        public static class _Typer
        {
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
        }

        public static readonly StepString sichSocialCategory =
            new StepString(chSocialCategory);
        /// <summary>
        /// Integer codes for SocialCategory; there is no code 2 among them, and Initialize sets no
        /// default for this field.
        /// </summary>
        public static class _SocialCategory
        {
            public const int _1 = 1;
            public const int _3 = 3;
            public const int _4 = 4;
        }

        public static readonly StepString sipLpuMain =
            new StepString(pLpuMain);

        public static readonly StepString sipUsers =
            new StepString(pUsers);

        public static readonly StepString sipOmsContract =
            new StepString(pOmsContract);

        public static readonly StepString sipWarrantyProgram =
            new StepString(pWarrantyProgram);

        public static readonly StepString sicRenlelixReestrItems =
            new StepString(cRenlelixReestrItems);

        #endregion

        #region Методы

        /// <summary>
        /// Создает экземпляр данного класса 
        /// </summary>
        /// <param name="isNew">Признак того, что сущность создается впервые</param>
        /// <param name="apartment"></param>
        /// <returns>Сущность</returns>
        public static RENLELIX_REESTR_MAIN GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // With no Apartment, the static BaseObject factory creates or fetches the object;
            // otherwise the given Apartment does. The result is cast to this class, so a factory
            // returning another type raises InvalidCastException.
            if (apartment == null)
                return (RENLELIX_REESTR_MAIN)BaseObject.GetInstance(_Entity, isNew);
            else
                return (RENLELIX_REESTR_MAIN)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Создает экземпляр данного класса 
        /// </summary>
        /// <param name="primaryKey">Первичный ключ</param>
        /// <param name="apartment"></param>
        /// <returns>Сущность</returns>
        public static RENLELIX_REESTR_MAIN GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Looks the object up by primary key through the same two routes; this method adds no
            // check of its own for an unknown key.
            if (apartment == null)
                return (RENLELIX_REESTR_MAIN)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (RENLELIX_REESTR_MAIN)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion

        #region Свойства
        /// <summary>
        /// Scalar properties return the field object itself, not its value, so callers read and
        /// write through Value and can test IsEmpty. The cast fails if the field registered under
        /// the name has another type.
        /// </summary>
        public IntField Number
        {
            get
            {
                return (IntField)Fields[aNumber];
            }
        }
        public GuidField ReestrID
        {
            get
            {
                return (GuidField)Fields[aReestrID];
            }
        }
        public BoolField IsTaked
        {
            get
            {
                return (BoolField)Fields[aIsTaked];
            }
        }
        public DateTimeField MakeDate
        {
            get
            {
                return (DateTimeField)Fields[aMakeDate];
            }
        }
        public DateTimeField MakeTime
        {
            get
            {
                return (DateTimeField)Fields[aMakeTime];
            }
        }
        public DecimalField Cost
        {
            get
            {
                return (DecimalField)Fields[aCost];
            }
        }
        public IntField ItemCount
        {
            get
            {
                return (IntField)Fields[aItemCount];
            }
        }
        public DateTimeField DateBegin
        {
            get
            {
                return (DateTimeField)Fields[aDateBegin];
            }
        }
        public DateTimeField DateEnd
        {
            get
            {
                return (DateTimeField)Fields[aDateEnd];
            }
        }
        public BoolField DISP
        {
            get
            {
                return (BoolField)Fields[aDISP];
            }
        }
        public DecimalField Ratio
        {
            get
            {
                return (DecimalField)Fields[aRatio];
            }
        }
        public BoolField IsMod
        {
            get
            {
                return (BoolField)Fields[aIsMod];
            }
        }
        public ChoiceField Typer
        {
            get
            {
                return (ChoiceField)Fields[chTyper];
            }
        }
        public ChoiceField SocialCategory
        {
            get
            {
                return (ChoiceField)Fields[chSocialCategory];
            }
        }
        /// <summary>
        /// Reference properties, unlike scalar ones, unwrap the field: the getter casts Value to
        /// the related entity, and the setter stores the entity object into the same field.
        /// </summary>
        public LPU_MAIN LpuMain
        {
            get
            {
                return (LPU_MAIN)Fields[pLpuMain].Value;
            }
            set
            {
                Fields[pLpuMain].Value = value;
            }
        }
        public USERS Users
        {
            get
            {
                return (USERS)Fields[pUsers].Value;
            }
            set
            {
                Fields[pUsers].Value = value;
            }
        }
        public OMS_CONTRACT OmsContract
        {
            get
            {
                return (OMS_CONTRACT)Fields[pOmsContract].Value;
            }
            set
            {
                Fields[pOmsContract].Value = value;
            }
        }
        public WARRANTY_PROGRAM WarrantyProgram
        {
            get
            {
                return (WARRANTY_PROGRAM)Fields[pWarrantyProgram].Value;
            }
            set
            {
                Fields[pWarrantyProgram].Value = value;
            }
        }
        /// <summary>
        /// Child rows come back as the ChildList stored under cRenlelixReestrItems; there is no
        /// setter, so the list object itself is the only handle to them.
        /// </summary>
        public ChildList RenlelixReestrItems
        {
            get
            {
                return (ChildList)Fields[cRenlelixReestrItems];
            }
        }
        #endregion

        #region Overridables methods

        /// <summary>
        /// The public constructor passes the same entity path as _Entity to the base class.
        /// </summary>
        public RENLELIX_REESTR_MAIN() : base("AKUZ.RENLELIX_REESTR_MAIN")
        {
        }

        protected RENLELIX_REESTR_MAIN(String DataName) : base(DataName)
        {
        }

        /// <summary>
        /// KernelGetObject below uses this constructor when the framework builds an object from an
        /// IObjectDescription, an Apartment and a primary-key value.
        /// </summary>
        protected RENLELIX_REESTR_MAIN(PriteTra.Description.IObjectDescription od, Apartment apartment, Object pkValue)
            : base(od, apartment, pkValue)
        {
        }
        /// <summary>
        /// Deserialization constructor; restoring the state is left entirely to the base class.
        /// </summary>
        protected RENLELIX_REESTR_MAIN(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        /// <summary>
        /// Both factory overrides return a new RENLELIX_REESTR_MAIN rather than a base object, so
        /// instances the framework creates keep this class and its typed properties.
        /// </summary>
        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, Object pkValue)
        {
            return new RENLELIX_REESTR_MAIN(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new RENLELIX_REESTR_MAIN(DataName);
        }

        /// <summary>
        /// Вызывается при первичной инициализации объекта
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            // Defaults are applied after base.Initialize, so they replace anything the base set
            // for these fields. MakeDate keeps only the date part of
            // LocalConfiguration.GetDateTime(), so a current time of 14:35 becomes 00:00 of that
            // same day.
            MakeDate.Value = LocalConfiguration.GetDateTime().Date;
            IsTaked.Value = false;
            // Typer starts at 1, the code named _1 in _Typer.
            Typer.Value = 1;
            DISP.Value = false;
            IsMod.Value = false;
            // Ratio starts at 1, written as a decimal literal to match the DecimalField type.
            Ratio.Value = 1m;
        }

        /// <summary>
        /// Метод получения атрибутов, необходимых на клиенте 
        /// </summary>
        /// <param name="context">Контекст</param>
        /// <returns>Массив шагов для получения атрибутов</returns>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            // Starts from the base class list, so the base's required attributes are kept, then
            // appends the IsTaked step. The client therefore always receives IsTaked along with
            // whatever the base requests.
            PriteTra.Expression.PathsCollection result = base.GetRequiredAttributes(context);
            result.Add(siaIsTaked);
            return result;
        }

        #endregion
    }
}
