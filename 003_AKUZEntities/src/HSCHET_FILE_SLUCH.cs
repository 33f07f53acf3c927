/*
 * Exposes the AKUZ.HSCHET_FILE_SLUCH entity as a typed data object. It holds a Guid key, a Name
 * string, Content as an ImageField, and references to an HSCHET and an HSCHET_Z_SL object. Values
 * sit in the inherited Fields collection and are reached by the string constants beside each
 * property. GetInstance overloads obtain new or key-matched objects through an Apartment when one
 * is given and through BaseObject otherwise. The KernelGetObject overrides keep base-created
 * objects of this type, and DefineCommands adds one open-form command.
 */
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Expression;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using VCLib.Processes;
using PriteTra.Processes.UI;

namespace AKUZ.Entities
{
    /// <summary>
    /// Формирование объекта Прикрепленный файл
    /// (HSCHET_FILE_SLUCH)
    /// </summary>
    [System.Serializable]
    public class HSCHET_FILE_SLUCH : AKUZDataObject
    {
        public HSCHET_FILE_SLUCH()
            : base("AKUZ.HSCHET_FILE_SLUCH")
        {
        }


        /// <summary>
        /// Used by KernelGetObject() to create an instance with this object's DataName instead of
        /// the fixed entity name.
        /// </summary>
        protected HSCHET_FILE_SLUCH(string DataName)
            : base(DataName)
        {
        }

        protected HSCHET_FILE_SLUCH(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        protected HSCHET_FILE_SLUCH(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new HSCHET_FILE_SLUCH(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new HSCHET_FILE_SLUCH(DataName);
        }

        public const string aHschetFileSluchID = "HschetFileSluchID";
        public GuidField HschetFileSluchID
        {
            get { return (GuidField)Fields[aHschetFileSluchID]; }
        }

        public const string aName = "Name";
        public StringField Name
        {
            get { return (StringField)Fields[aName]; }
        }

        public const string aContent = "Content";
        /// <summary>
        /// Content is read through an ImageField, not a StringField. The cast throws
        /// InvalidCastException if the entity declares the field with another type.
        /// </summary>
        public ImageField Content
        {
            get { return (ImageField)Fields[aContent]; }
        }

        public const string pSchet = "Schet";
        /// <summary>
        /// This setter writes only the Schet field's Value. SchetZSl has its own setter below and
        /// is not changed here.
        /// </summary>
        public HSCHET Schet
        {
            get { return (HSCHET)Fields[pSchet].Value; }
            set { Fields[pSchet].Value = value; }
        }

        public const string pSchetZSl = "SchetZSl";
        public HSCHET_Z_SL SchetZSl
        {
            get { return (HSCHET_Z_SL)Fields[pSchetZSl].Value; }
            set { Fields[pSchetZSl].Value = value; }
        }

        public const string ObjectDescription = "Прикрепленный файл";
        public const string _Entity = "AKUZ.HSCHET_FILE_SLUCH";

        /// <summary>
        /// Получить экземпляр (новый или из кэша по умолчанию)
        /// </summary>
        /// <param name="isNew"></param>
        /// <returns></returns>
        public static HSCHET_FILE_SLUCH GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // A null apartment falls back to the shared BaseObject.GetInstance; otherwise the
            // given apartment serves the request. The result is cast to HSCHET_FILE_SLUCH either
            // way.
            if (apartment == null)
            {
                return (HSCHET_FILE_SLUCH)BaseObject.GetInstance(_Entity, isNew);
            }
            return (HSCHET_FILE_SLUCH)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Получить экземпляр (из кэша по умолчанию или создать) по значению первичного ключа
        /// </summary>
        /// <param name="primaryKey"></param>
        /// <returns></returns>
        public static HSCHET_FILE_SLUCH GetInstance(object primaryKey, Apartment apartment = null)
        {
            // For example, GetInstance(id, apt) with a Guid id calls
            // apt.GetInstance("AKUZ.HSCHET_FILE_SLUCH", id) and casts the result.
            if (apartment == null)
            {
                return (HSCHET_FILE_SLUCH)BaseObject.GetInstance(_Entity, primaryKey);
            }
            return (HSCHET_FILE_SLUCH)apartment.GetInstance(_Entity, primaryKey);
        }

        /// <summary>
        /// Five StepString names, matching the five field constants one for one.
        /// </summary>
        public static readonly StepString siaHschetFileSluchID = new StepString("HschetFileSluchID");
        public static readonly StepString siaName = new StepString("Name");
        public static readonly StepString siaContent = new StepString("Content");
        public static readonly StepString sipSchet = new StepString("Schet");
        public static readonly StepString sipSchetZSl = new StepString("SchetZSl");

        /// <summary>
        /// Создать набор команд для меню объекта
        /// </summary>
        /// <param name="collection">Коллекция, в которую следует поместить команды</param>
        /// <param name="bo">Объект данных</param>
        /// <param name="context">Контекст команд</param>
        /// <param name="requestType">Тип запроса: generic - команды верхнего уровня, others - команды для элемента контекстного списка</param>
        public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
        {
            // Registers one command for every request: the default object command named
            // BaseObject.OpenFormCommandName. It opens the form for this object rather than for
            // bo.
            collection.AddToAll(ProcessCommand.CreateForObjectDefault(BaseObject.OpenFormCommandName, OpenFormProcess.Create(this, false, context)), "VCLib.Client", @"VCLib.Client.DbControls.Icons.Properties.ico");
        }
    }
}
