/*
 * Exposes the AKUZ.HSCHET_DS2_N entity as a typed data object. It has a Guid key, a DS2 string, an
 * integer DS2_PR, a choice field PR_DS2_N and a reference to HSCHET_SLUCH. All of these are held
 * in the inherited Fields collection under the string constants declared next to each property.
 * The nested _PR_DS2_N class names the four integer codes, 0 to 3, listed for PR_DS2_N. Instances
 * come through GetInstance, from a supplied Apartment or else BaseObject, and DefineCommands adds
 * one open-form command.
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
// (HSCHET_DS2_N.HschetDs2NID)

namespace AKUZ.Entities {
    /// <summary>
    /// Формирование объекта Сопутствующие заболевания
    /// (HSCHET_DS2_N)
    /// </summary>
    [Serializable]
    public class HSCHET_DS2_N : AKUZDataObject {
        /// <summary>
        /// This literal and _Entity must stay equal, because nothing in the code ties them
        /// together.
        /// </summary>
        public HSCHET_DS2_N()
            : base("AKUZ.HSCHET_DS2_N") {
        }


        protected HSCHET_DS2_N(string DataName)
            : base(DataName) {
        }

        protected HSCHET_DS2_N(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue) {
        }

        /// <summary>
        /// Deserialization constructor for this [Serializable] type; it passes the stored data to
        /// the base unchanged.
        /// </summary>
        protected HSCHET_DS2_N(SerializationInfo info, StreamingContext context)
            : base(info, context) {
        }

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
            return new HSCHET_DS2_N(od, apartment, pkValue);
        }

        /// <summary>
        /// Creates a fresh instance carrying this object's DataName. That name may differ from
        /// AKUZ.HSCHET_DS2_N when the protected DataName constructor was used.
        /// </summary>
        protected override BaseObject KernelGetObject() {
            return new HSCHET_DS2_N(DataName);
        }


        public const string aHschetDs2NID = "HschetDs2NID";
        public GuidField HschetDs2NID {
            get { return (GuidField)Fields[aHschetDs2NID]; }
        }

        public const string aDS2 = "DS2";
        public StringField DS2 {
            get { return (StringField)Fields[aDS2]; }
        }

        public const string aDS2_PR = "DS2_PR";
        /// <summary>
        /// DS2_PR is a plain IntField, while PR_DS2_N below is a ChoiceField. They are separate
        /// fields with separate keys despite the similar names.
        /// </summary>
        public IntField DS2_PR {
            get { return (IntField)Fields[aDS2_PR]; }
        }

        public const string chPR_DS2_N = "PR_DS2_N";
        /// <summary>
        /// Returns the ChoiceField object itself. _PR_DS2_N names its integer codes; for example,
        /// _PR_DS2_N._2 equals 2.
        /// </summary>
        public ChoiceField PR_DS2_N {
            get { return (ChoiceField)Fields[chPR_DS2_N]; }
        }
        /// <summary>
        /// Holds constants only. Nothing in this class checks that the field contains one of them,
        /// so the range 0 to 3 is not enforced here.
        /// </summary>
        public static class _PR_DS2_N {
            /// <summary>
            /// Основное; 0
            /// </summary>
            public const int _0 = 0;
            
            /// <summary>
            /// Фоновое; 1
            /// </summary>
            public const int _1 = 1;
            
            /// <summary>
            /// Осложнение основного; 2
            /// </summary>
            public const int _2 = 2;
            
            /// <summary>
            /// Сопутствующее; 3
            /// </summary>
            public const int _3 = 3;
            
        }

        public const string pSchetSluch = "SchetSluch";
        public HSCHET_SLUCH SchetSluch {
            get { return (HSCHET_SLUCH)Fields[pSchetSluch].Value; }
            set { Fields[pSchetSluch].Value = value; }
        }

        public const string ObjectDescription = "Сопутствующие заболевания";
        public const string _Entity = "AKUZ.HSCHET_DS2_N";

        /// <summary>
        /// Получить экземпляр (новый или из кэша по умолчанию)
        /// </summary>
        /// <param name="isNew"></param>
        /// <returns></returns>
        public static HSCHET_DS2_N GetInstance(bool isNew = true, Apartment apartment = null) {
            // Without an apartment, the shared BaseObject.GetInstance serves the request. Because
            // isNew defaults to true, a bare call asks for a new object.
            if (apartment == null) {
                return (HSCHET_DS2_N)BaseObject.GetInstance(_Entity, isNew);
            }
            return (HSCHET_DS2_N)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Получить экземпляр (из кэша по умолчанию или создать) по значению первичного ключа
        /// </summary>
        /// <param name="primaryKey"></param>
        /// <returns></returns>
        public static HSCHET_DS2_N GetInstance(object primaryKey, Apartment apartment = null) {
            if (apartment == null) {
                return (HSCHET_DS2_N)BaseObject.GetInstance(_Entity, primaryKey);
            }
            return (HSCHET_DS2_N)apartment.GetInstance(_Entity, primaryKey);
        }

        /// <summary>
        /// StepString copies of the five field names; each must stay spelled exactly as its
        /// constant.
        /// </summary>
        public static readonly StepString siaHschetDs2NID = new StepString("HschetDs2NID");
        public static readonly StepString siaDS2 = new StepString("DS2");
        public static readonly StepString siaDS2_PR = new StepString("DS2_PR");
        public static readonly StepString sichPR_DS2_N = new StepString("PR_DS2_N");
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
