/*
 * Exposes the AKUZ.HSCHET_KSG_KPG entity as a typed data object. It has a Guid key, five string
 * fields, an integer VER_KSG, seven decimal fields, two choice fields, a reference to HSCHET_SLUCH
 * and a child list SchetSlKoefs. All of these are reached through the inherited Fields collection
 * by string constants. The nested _KSG_PG and _SL_K classes name the integer codes 0 and 1 for the
 * two choice fields. Static GetInstance methods produce instances through an Apartment or
 * BaseObject, and the KernelGetObject overrides let base code build this concrete type.
 * DefineCommands adds one open-form command.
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
// (HSCHET_KSG_KPG.HschetKsgKpgID)

namespace AKUZ.Entities {
    /// <summary>
    /// Формирование объекта Сведения о КСГ/КПГ
    /// (HSCHET_KSG_KPG)
    /// </summary>
    [Serializable]
    public class HSCHET_KSG_KPG : AKUZDataObject {
        /// <summary>
        /// Parameterless construction binds the object to AKUZ.HSCHET_KSG_KPG by literal, so this
        /// string must stay equal to _Entity.
        /// </summary>
        public HSCHET_KSG_KPG()
            : base("AKUZ.HSCHET_KSG_KPG") {
        }


        protected HSCHET_KSG_KPG(string DataName)
            : base(DataName) {
        }

        protected HSCHET_KSG_KPG(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue) {
        }

        /// <summary>
        /// Deserialization constructor: the runtime calls a constructor with this signature, and
        /// the stored data is passed to the base.
        /// </summary>
        protected HSCHET_KSG_KPG(SerializationInfo info, StreamingContext context)
            : base(info, context) {
        }

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
            return new HSCHET_KSG_KPG(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject() {
            return new HSCHET_KSG_KPG(DataName);
        }


        public const string aHschetKsgKpgID = "HschetKsgKpgID";
        public GuidField HschetKsgKpgID {
            get { return (GuidField)Fields[aHschetKsgKpgID]; }
        }

        public const string aN_KSG = "N_KSG";
        public StringField N_KSG {
            get { return (StringField)Fields[aN_KSG]; }
        }

        public const string aVER_KSG = "VER_KSG";
        /// <summary>
        /// VER_KSG is an IntField, even though the neighbouring N_KSG and N_KPG are strings.
        /// Casting a field of the wrong type here throws InvalidCastException.
        /// </summary>
        public IntField VER_KSG {
            get { return (IntField)Fields[aVER_KSG]; }
        }

        public const string aN_KPG = "N_KPG";
        public StringField N_KPG {
            get { return (StringField)Fields[aN_KPG]; }
        }

        public const string aKOEF_Z = "KOEF_Z";
        /// <summary>
        /// The six decimal properties from KOEF_Z to K_ZP, and IT_SL below, are all DecimalField.
        /// This class only exposes them and computes nothing from them.
        /// </summary>
        public DecimalField KOEF_Z {
            get { return (DecimalField)Fields[aKOEF_Z]; }
        }

        public const string aKOEF_UP = "KOEF_UP";
        public DecimalField KOEF_UP {
            get { return (DecimalField)Fields[aKOEF_UP]; }
        }

        public const string aBZTSZ = "BZTSZ";
        public DecimalField BZTSZ {
            get { return (DecimalField)Fields[aBZTSZ]; }
        }

        public const string aKOEF_D = "KOEF_D";
        public DecimalField KOEF_D {
            get { return (DecimalField)Fields[aKOEF_D]; }
        }

        public const string aKOEF_U = "KOEF_U";
        public DecimalField KOEF_U {
            get { return (DecimalField)Fields[aKOEF_U]; }
        }

        public const string aK_ZP = "K_ZP";
        public DecimalField K_ZP {
            get { return (DecimalField)Fields[aK_ZP]; }
        }

        public const string aDKK1 = "DKK1";
        public StringField DKK1 {
            // DKK1 and DKK2 are two separate string fields with their own keys, and nothing in
            // this class relates one to the other.
            get { return (StringField)Fields[aDKK1]; }
        }

        public const string aDKK2 = "DKK2";
        public StringField DKK2 {
            get { return (StringField)Fields[aDKK2]; }
        }

        public const string aIT_SL = "IT_SL";
        public DecimalField IT_SL {
            get { return (DecimalField)Fields[aIT_SL]; }
        }

        public const string aCRIT = "CRIT";
        public StringField CRIT {
            get { return (StringField)Fields[aCRIT]; }
        }

        public const string chKSG_PG = "KSG_PG";
        /// <summary>
        /// Returns the ChoiceField itself, not its value. _KSG_PG names this field's codes, 0 and
        /// 1.
        /// </summary>
        public ChoiceField KSG_PG {
            get { return (ChoiceField)Fields[chKSG_PG]; }
        }
        public static class _KSG_PG {
            /// <summary>
            /// КСГ; 0
            /// </summary>
            public const int _0 = 0;
            
            /// <summary>
            /// КПГ; 1
            /// </summary>
            public const int _1 = 1;
            
        }

        public const string chSL_K = "SL_K";
        public ChoiceField SL_K {
            get { return (ChoiceField)Fields[chSL_K]; }
        }
        /// <summary>
        /// Only names the codes 0 and 1 for SL_K; nothing in this class rejects other integers.
        /// </summary>
        public static class _SL_K {
            /// <summary>
            /// Не является коэффициентом; 0
            /// </summary>
            public const int _0 = 0;
            
            /// <summary>
            /// Является коэффициентом; 1
            /// </summary>
            public const int _1 = 1;
            
        }

        public const string pSchetSluch = "SchetSluch";
        /// <summary>
        /// Reads and writes the referenced HSCHET_SLUCH through the field's Value. A null Value
        /// reads back as null.
        /// </summary>
        public HSCHET_SLUCH SchetSluch {
            get { return (HSCHET_SLUCH)Fields[pSchetSluch].Value; }
            set { Fields[pSchetSluch].Value = value; }
        }

        public const string cSchetSlKoefs = "SchetSlKoefs";
        /// <summary>
        /// Unlike SchetSluch, the child list is returned as the field object itself, by casting
        /// Fields[cSchetSlKoefs]. It has no setter, so the list cannot be replaced through this
        /// property.
        /// </summary>
        public ChildList SchetSlKoefs {
            get { return (ChildList)Fields[cSchetSlKoefs]; }
        }

        public const string ObjectDescription = "Сведения о КСГ/КПГ";
        public const string _Entity = "AKUZ.HSCHET_KSG_KPG";

        /// <summary>
        /// Получить экземпляр (новый или из кэша по умолчанию)
        /// </summary>
        /// <param name="isNew"></param>
        /// <returns></returns>
        public static HSCHET_KSG_KPG GetInstance(bool isNew = true, Apartment apartment = null) {
            // With no arguments, overload resolution picks this method, since the key overload
            // needs primaryKey. The call then becomes
            // BaseObject.GetInstance("AKUZ.HSCHET_KSG_KPG", true).
            if (apartment == null) {
                return (HSCHET_KSG_KPG)BaseObject.GetInstance(_Entity, isNew);
            }
            return (HSCHET_KSG_KPG)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Получить экземпляр (из кэша по умолчанию или создать) по значению первичного ключа
        /// </summary>
        /// <param name="primaryKey"></param>
        /// <returns></returns>
        public static HSCHET_KSG_KPG GetInstance(object primaryKey, Apartment apartment = null) {
            if (apartment == null) {
                return (HSCHET_KSG_KPG)BaseObject.GetInstance(_Entity, primaryKey);
            }
            return (HSCHET_KSG_KPG)apartment.GetInstance(_Entity, primaryKey);
        }

        /// <summary>
        /// StepString names for all eighteen constants, including the choice, reference and
        /// child-list keys. Each text matches its constant exactly.
        /// </summary>
        public static readonly StepString siaHschetKsgKpgID = new StepString("HschetKsgKpgID");
        public static readonly StepString siaN_KSG = new StepString("N_KSG");
        public static readonly StepString siaVER_KSG = new StepString("VER_KSG");
        public static readonly StepString siaN_KPG = new StepString("N_KPG");
        public static readonly StepString siaKOEF_Z = new StepString("KOEF_Z");
        public static readonly StepString siaKOEF_UP = new StepString("KOEF_UP");
        public static readonly StepString siaBZTSZ = new StepString("BZTSZ");
        public static readonly StepString siaKOEF_D = new StepString("KOEF_D");
        public static readonly StepString siaKOEF_U = new StepString("KOEF_U");
        public static readonly StepString siaK_ZP = new StepString("K_ZP");
        public static readonly StepString siaDKK1 = new StepString("DKK1");
        public static readonly StepString siaDKK2 = new StepString("DKK2");
        public static readonly StepString siaIT_SL = new StepString("IT_SL");
        public static readonly StepString siaCRIT = new StepString("CRIT");
        public static readonly StepString sichKSG_PG = new StepString("KSG_PG");
        public static readonly StepString sichSL_K = new StepString("SL_K");
        public static readonly StepString sipSchetSluch = new StepString("SchetSluch");
        public static readonly StepString sicSchetSlKoefs = new StepString("SchetSlKoefs");

        /// <summary>
        /// Создать набор команд для меню объекта
        /// </summary>
        /// <param name="collection">Коллекция, в которую следует поместить команды</param>
        /// <param name="bo">Объект данных</param>
        /// <param name="context">Контекст команд</param>
        /// <param name="requestType">Тип запроса: generic - команды верхнего уровня, others - команды для элемента контекстного списка</param>
        public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType) {
            // Adds one command regardless of bo and requestType: the default open-form command for
            // this object, built with OpenFormProcess.Create(this, false, context). It is shown
            // with the Properties icon resource from VCLib.Client.
            collection.AddToAll(ProcessCommand.CreateForObjectDefault(BaseObject.OpenFormCommandName, OpenFormProcess.Create(this, false, context)), "VCLib.Client", @"VCLib.Client.DbControls.Icons.Properties.ico");
        }
    }
}
