/*
 * Exposes the AKUZ.HSCHET_CONS entity as a typed data object on top of AKUZDataObject. Its values
 * live in the inherited Fields collection, keyed by the string constants declared beside each
 * property. Each property looks its field up by that key and casts it, so the constants, the
 * StepString names and the entity's field names must stay identical. Instances come from the two
 * static GetInstance overloads, which use an Apartment when one is given and BaseObject otherwise.
 * The KernelGetObject overrides let the base create objects of this exact type, and DefineCommands
 * supplies a single open-form menu command.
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
// (HSCHET_CONS.HschetConsID)

namespace AKUZ.Entities {
    /// <summary>
    /// Формирование объекта Сведения о проведении консилиума
    /// (HSCHET_CONS)
    /// </summary>
    [Serializable]
    public class HSCHET_CONS : AKUZDataObject {
        /// <summary>
        /// The entity name is passed here as a literal and must equal _Entity below; the compiler
        /// does not tie the two together.
        /// </summary>
        public HSCHET_CONS()
            : base("AKUZ.HSCHET_CONS") {
        }


        protected HSCHET_CONS(string DataName)
            : base(DataName) {
        }

        protected HSCHET_CONS(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue) {
        }

        /// <summary>
        /// Deserialization constructor with the standard SerializationInfo and StreamingContext
        /// signature; it hands the stored data straight to the base.
        /// </summary>
        protected HSCHET_CONS(SerializationInfo info, StreamingContext context)
            : base(info, context) {
        }

        /// <summary>
        /// Both factory overrides return HSCHET_CONS rather than a plain BaseObject. Objects built
        /// from a description, or copied by DataName, therefore keep this type and its typed
        /// properties.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
            return new HSCHET_CONS(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject() {
            return new HSCHET_CONS(DataName);
        }


        public const string aHschetConsID = "HschetConsID";
        public GuidField HschetConsID {
            get { return (GuidField)Fields[aHschetConsID]; }
        }

        public const string aPR_CONS = "PR_CONS";
        public IntField PR_CONS {
            get { return (IntField)Fields[aPR_CONS]; }
        }

        public const string aDT_CONS = "DT_CONS";
        public DateTimeField DT_CONS {
            get { return (DateTimeField)Fields[aDT_CONS]; }
        }

        public const string pSchetSluch = "SchetSluch";
        public HSCHET_SLUCH SchetSluch {
            // Unlike the field properties above, this returns the referenced object held in Value,
            // not the field. A null Value gives null, and a Value of any other type throws
            // InvalidCastException.
            get { return (HSCHET_SLUCH)Fields[pSchetSluch].Value; }
            set { Fields[pSchetSluch].Value = value; }
        }

        public const string ObjectDescription = "Сведения о проведении консилиума";
        public const string _Entity = "AKUZ.HSCHET_CONS";

        /// <summary>
        /// Получить экземпляр (новый или из кэша по умолчанию)
        /// </summary>
        /// <param name="isNew"></param>
        /// <returns></returns>
        public static HSCHET_CONS GetInstance(bool isNew = true, Apartment apartment = null) {
            // With apartment null, the shared BaseObject.GetInstance is used. A call to
            // GetInstance() with no arguments resolves to this overload and asks for a new
            // AKUZ.HSCHET_CONS.
            if (apartment == null) {
                return (HSCHET_CONS)BaseObject.GetInstance(_Entity, isNew);
            }
            return (HSCHET_CONS)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Получить экземпляр (из кэша по умолчанию или создать) по значению первичного ключа
        /// </summary>
        /// <param name="primaryKey"></param>
        /// <returns></returns>
        public static HSCHET_CONS GetInstance(object primaryKey, Apartment apartment = null) {
            if (apartment == null) {
                return (HSCHET_CONS)BaseObject.GetInstance(_Entity, primaryKey);
            }
            return (HSCHET_CONS)apartment.GetInstance(_Entity, primaryKey);
        }

        public static readonly StepString siaHschetConsID = new StepString("HschetConsID");
        public static readonly StepString siaPR_CONS = new StepString("PR_CONS");
        public static readonly StepString siaDT_CONS = new StepString("DT_CONS");
        public static readonly StepString sipSchetSluch = new StepString("SchetSluch");

        /// <summary>
        /// Создать набор команд для меню объекта
        /// </summary>
        /// <param name="collection">Коллекция, в которую следует поместить команды</param>
        /// <param name="bo">Объект данных</param>
        /// <param name="context">Контекст команд</param>
        /// <param name="requestType">Тип запроса: generic - команды верхнего уровня, others - команды для элемента контекстного списка</param>
        public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType) {
            collection.AddToAll(ProcessCommand.CreateForObjectDefault(BaseObject.OpenFormCommandName, OpenFormProcess.Create(this, false, context)), "VCLib.Client", @"VCLib.Client.DbControls.Icons.Properties.ico");
        }
    }
}
