/*
 * Exposes the AKUZ.HSCHET_KSLP entity as a typed data object with a Guid key, a string N, a
 * decimal K and a reference to HSCHET_SLUCH, all kept in the inherited Fields collection.
 * Properties look their fields up by name and cast them. Instances come from GetInstance through
 * an Apartment or BaseObject, and DefineCommands adds one open-form command.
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
// (HSCHET_KSLP.HschetKslpId)

namespace AKUZ.Entities {
    /// <summary>
    /// Формирование объекта Сведения о применяемых КСЛП
    /// (HSCHET_KSLP)
    /// </summary>
    [Serializable]
    public class HSCHET_KSLP : AKUZDataObject {
        public HSCHET_KSLP()
            : base("AKUZ.HSCHET_KSLP") {
        }


        /// <summary>
        /// Used by KernelGetObject() so that a copy keeps the DataName of the object it was made
        /// from.
        /// </summary>
        protected HSCHET_KSLP(string DataName)
            : base(DataName) {
        }

        protected HSCHET_KSLP(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue) {
        }

        /// <summary>
        /// Deserialization constructor; the stored data goes to the base unchanged.
        /// </summary>
        protected HSCHET_KSLP(SerializationInfo info, StreamingContext context)
            : base(info, context) {
        }

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
            return new HSCHET_KSLP(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject() {
            return new HSCHET_KSLP(DataName);
        }


        public const string aHschetKslpId = "HschetKslpId";
        public GuidField HschetKslpId {
            get { return (GuidField)Fields[aHschetKslpId]; }
        }

        public const string aN = "N";
        public StringField N {
            // This getter indexes by the literal "N" instead of aN. Renaming the constant alone
            // would not change which field is read, so the two must be edited together.
            get { return (StringField)Fields["N"]; }
        }

        public const string aK = "K";
        public DecimalField K {
            // The same applies to K: the literal "K" and aK have to stay equal.
            get { return (DecimalField)Fields["K"]; }
        }

        public const string pSchetSluch = "SchetSluch";
        public HSCHET_SLUCH SchetSluch {
            // Returns the referenced HSCHET_SLUCH from the field's Value, or null when none is
            // set; the setter replaces it.
            get { return (HSCHET_SLUCH)Fields[pSchetSluch].Value; }
            set { Fields[pSchetSluch].Value = value; }
        }

        public const string ObjectDescription = "Сведения о применяемых КСЛП";
        public const string _Entity = "AKUZ.HSCHET_KSLP";

        /// <summary>
        /// Получить экземпляр (новый или из кэша по умолчанию)
        /// </summary>
        /// <param name="isNew"></param>
        /// <returns></returns>
        public static HSCHET_KSLP GetInstance(bool isNew = true, Apartment apartment = null) {
            // A null apartment sends the request to BaseObject.GetInstance; otherwise the
            // apartment creates or supplies the instance. The cast to HSCHET_KSLP throws if the
            // returned object has another type.
            if (apartment == null) {
                return (HSCHET_KSLP)BaseObject.GetInstance(_Entity, isNew);
            }
            return (HSCHET_KSLP)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Получить экземпляр (из кэша по умолчанию или создать) по значению первичного ключа
        /// </summary>
        /// <param name="primaryKey"></param>
        /// <returns></returns>
        public static HSCHET_KSLP GetInstance(object primaryKey, Apartment apartment = null) {
            if (apartment == null) {
                return (HSCHET_KSLP)BaseObject.GetInstance(_Entity, primaryKey);
            }
            return (HSCHET_KSLP)apartment.GetInstance(_Entity, primaryKey);
        }

        /// <summary>
        /// StepString copies of the four field names, matching aHschetKslpId, aN, aK and
        /// pSchetSluch.
        /// </summary>
        public static readonly StepString siaHschetKslpId = new StepString("HschetKslpId");
        public static readonly StepString siaN = new StepString("N");
        public static readonly StepString siaK = new StepString("K");
        public static readonly StepString sipSchetSluch = new StepString("SchetSluch");

        /// <summary>
        /// Создать набор команд для меню объекта
        /// </summary>
        /// <param name="collection">Коллекция, в которую следует поместить команды</param>
        /// <param name="bo">Объект данных</param>
        /// <param name="context">Контекст команд</param>
        /// <param name="requestType">Тип запроса: generic - команды верхнего уровня, others - команды для элемента контекстного списка</param>
        public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType) {
            // One command, independent of bo and requestType: the default open-form command, shown
            // with the Properties icon from the VCLib.Client assembly.
            collection.AddToAll(ProcessCommand.CreateForObjectDefault(BaseObject.OpenFormCommandName, OpenFormProcess.Create(this, false, context)), "VCLib.Client", @"VCLib.Client.DbControls.Icons.Properties.ico");
        }
    }
}
