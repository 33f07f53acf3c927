/*
 * Exposes the AKUZ.HSCHET_DOKT entity as a typed data object with six attributes, a Guid key and
 * five strings, plus two object references, to HSCHET and HSCHET_PACK. All of them live in the
 * inherited Fields collection. Attribute properties return the field objects themselves, so a
 * caller gets the field and not its value. The reference properties instead read and assign the
 * field's Value. GetInstance overloads obtain new or key-matched instances from a given Apartment
 * or from BaseObject, and DefineCommands contributes the default open-form command.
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


// Ключевые поля:
// (HSCHET_DOKT.HschetDoktId)

namespace AKUZ.Entities {
    /// <summary>
    /// Формирование объекта Данные о враче
    /// (HSCHET_DOKT)
    /// </summary>
    [Serializable]
    public class HSCHET_DOKT : AKUZDataObject {
        public HSCHET_DOKT()
            : base("AKUZ.HSCHET_DOKT") {
        }


        /// <summary>
        /// KernelGetObject() below reuses the DataName kept here, so a copy carries the same data
        /// name as its source.
        /// </summary>
        protected HSCHET_DOKT(string DataName)
            : base(DataName) {
        }

        protected HSCHET_DOKT(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue) {
        }

        protected HSCHET_DOKT(SerializationInfo info, StreamingContext context)
            : base(info, context) {
        }

        /// <summary>
        /// Builds an instance bound to a description, an apartment and a primary key. The static
        /// GetInstance methods cast whatever the base returns to HSCHET_DOKT, so an object of any
        /// other type would throw InvalidCastException there.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
            return new HSCHET_DOKT(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject() {
            return new HSCHET_DOKT(DataName);
        }


        public const string aHschetDoktId = "HschetDoktId";
        public GuidField HschetDoktId {
            get { return (GuidField)Fields[aHschetDoktId]; }
        }

        public const string aIDDOKT = "IDDOKT";
        /// <summary>
        /// Each getter indexes Fields by its constant and casts the result. If the entity defines
        /// IDDOKT with a field type other than StringField, the cast throws InvalidCastException on
        /// first access.
        /// </summary>
        public StringField IDDOKT {
            get { return (StringField)Fields[aIDDOKT]; }
        }

        public const string aFAM_DOKT = "FAM_DOKT";
        public StringField FAM_DOKT {
            get { return (StringField)Fields[aFAM_DOKT]; }
        }

        public const string aIM_DOKT = "IM_DOKT";
        public StringField IM_DOKT {
            get { return (StringField)Fields[aIM_DOKT]; }
        }

        public const string aOT_DOKT = "OT_DOKT";
        public StringField OT_DOKT {
            get { return (StringField)Fields[aOT_DOKT]; }
        }

        public const string aCOMMENTD = "COMMENTD";
        public StringField COMMENTD {
            get { return (StringField)Fields[aCOMMENTD]; }
        }

        public const string pSchet = "Schet";
        public HSCHET Schet {
            get { return (HSCHET)Fields[pSchet].Value; }
            set { Fields[pSchet].Value = value; }
        }

        public const string pSchetPack = "SchetPack";
        /// <summary>
        /// The setter stores the object in the field's Value. The getter casts it back and returns
        /// null when Value is null.
        /// </summary>
        public HSCHET_PACK SchetPack {
            get { return (HSCHET_PACK)Fields[pSchetPack].Value; }
            set { Fields[pSchetPack].Value = value; }
        }

        public const string ObjectDescription = "Данные о враче";
        public const string _Entity = "AKUZ.HSCHET_DOKT";

        /// <summary>
        /// Получить экземпляр (новый или из кэша по умолчанию)
        /// </summary>
        /// <param name="isNew"></param>
        /// <returns></returns>
        public static HSCHET_DOKT GetInstance(bool isNew = true, Apartment apartment = null) {
            if (apartment == null) {
                return (HSCHET_DOKT)BaseObject.GetInstance(_Entity, isNew);
            }
            return (HSCHET_DOKT)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Получить экземпляр (из кэша по умолчанию или создать) по значению первичного ключа
        /// </summary>
        /// <param name="primaryKey"></param>
        /// <returns></returns>
        public static HSCHET_DOKT GetInstance(object primaryKey, Apartment apartment = null) {
            // Primary-key lookup. A Guid argument cannot convert to bool, so GetInstance(someGuid)
            // binds to this overload after boxing. With apartment null, the lookup goes to
            // BaseObject.GetInstance with _Entity.
            if (apartment == null) {
                return (HSCHET_DOKT)BaseObject.GetInstance(_Entity, primaryKey);
            }
            return (HSCHET_DOKT)apartment.GetInstance(_Entity, primaryKey);
        }

        /// <summary>
        /// These repeat the constant names in StepString form. The texts must match the constants
        /// exactly, since nothing derives one from the other.
        /// </summary>
        public static readonly StepString siaHschetDoktId = new StepString("HschetDoktId");
        public static readonly StepString siaIDDOKT = new StepString("IDDOKT");
        public static readonly StepString siaFAM_DOKT = new StepString("FAM_DOKT");
        public static readonly StepString siaIM_DOKT = new StepString("IM_DOKT");
        public static readonly StepString siaOT_DOKT = new StepString("OT_DOKT");
        public static readonly StepString siaCOMMENTD = new StepString("COMMENTD");
        public static readonly StepString sipSchet = new StepString("Schet");
        public static readonly StepString sipSchetPack = new StepString("SchetPack");

        /// <summary>
        /// Создать набор команд для меню объекта
        /// </summary>
        /// <param name="collection">Коллекция, в которую следует поместить команды</param>
        /// <param name="bo">Объект данных</param>
        /// <param name="context">Контекст команд</param>
        /// <param name="requestType">Тип запроса: generic - команды верхнего уровня, others - команды для элемента контекстного списка</param>
        public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType) {
            // Adds the same single command whatever bo and requestType are. It is the default
            // object command under BaseObject.OpenFormCommandName, opening this object's form
            // through OpenFormProcess with false and the given context. It is shown with the
            // Properties icon taken from the VCLib.Client assembly.
            collection.AddToAll(ProcessCommand.CreateForObjectDefault(BaseObject.OpenFormCommandName, OpenFormProcess.Create(this, false, context)), "VCLib.Client", @"VCLib.Client.DbControls.Icons.Properties.ico");
        }
    }
}
