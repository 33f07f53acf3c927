/*
 * Defines the serializable data-object entity bound to the name "AKUZ.SCHET_ONK_USL". Each stored
 * field is named by a string constant, mirrored by a static StepString built from that constant,
 * and read through a typed property that looks the name up in the inherited Fields collection.
 * Three properties link to SCHET_USL, SCHET_SLUCH and SCHET_ONK_SL objects through field values,
 * and one exposes a child list. Callers get instances through the static GetInstance overloads,
 * which use either the global BaseObject factory or a given Apartment. The KernelGetObject
 * overrides let the base produce further objects of this exact type.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Controls;
using STOR.Entities;
using VCLib.Common;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using FIAS.Entities;

namespace AKUZ.Entities {
    [Serializable()]
    public class SCHET_ONK_USL : AKUZDataObject {

        /// <summary>
        /// Binds a new instance to the entity name _Entity, whereas the protected constructors take
        /// the data name or description from their caller.
        /// </summary>
        public SCHET_ONK_USL() : base(_Entity) {}

        #region Внутренняя логика
        protected SCHET_ONK_USL(string DataName) : base(DataName){}
        protected SCHET_ONK_USL(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        /// <summary>
        /// Has the signature .NET serialization looks for when rebuilding an ISerializable object,
        /// and forwards everything to the base.
        /// </summary>
        protected SCHET_ONK_USL(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
        /// <summary>
        /// Hook through which the base builds an object for a description, apartment and key;
        /// returning this subclass keeps such objects castable to SCHET_ONK_USL.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {    return new SCHET_ONK_USL(od, apartment, pkValue);  }
        /// <summary>
        /// Reuses this instance's DataName, so the new object is bound to the same data name as its
        /// creator rather than always to _Entity.
        /// </summary>
        protected override BaseObject KernelGetObject() {return new SCHET_ONK_USL(this.DataName);}
        #endregion Внутренняя логика

        #region Поля-свойства
        /// <summary>
        /// Field names as keyed in Fields; the typed properties below show the prefix scheme: a for
        /// plain values, ch for choice fields, p for referenced objects and c for child lists.
        /// </summary>
        public const string aSchetOnkUslID = "SchetOnkUslID";
        public const string aUSL_TIP = "USL_TIP";
        public const string aHIR_TIP = "HIR_TIP";
        public const string aLEK_TIP_L = "LEK_TIP_L";
        public const string aLEK_TIP_V = "LEK_TIP_V";
        public const string aLUCH_TIP = "LUCH_TIP";
        public const string aSOD = "SOD";
        public const string aLUCH_SNS = "LUCH_SNS";
        public const string aLEK_SHEM = "LEK_SHEM";
        public const string aPPTR = "PPTR";
        public const string aIDSERV = "IDSERV";
        public const string chPR_CONS = "PR_CONS";
        public const string pSchetUsl = "SchetUsl";

        public const string pSchetSluch = "SchetSluch";
        public const string pSchetOnkSl = "SchetOnkSl";
        public const string cSchetLekPrs = "SchetLekPrs";

        /// <summary>
        /// Built once from the name constants above, so each StepString carries the same text as
        /// its constant, and renaming a field means changing only the constant.
        /// </summary>
        public readonly static StepString siaSchetOnkUslID = new StepString(SCHET_ONK_USL.aSchetOnkUslID);
        public readonly static StepString siaUSL_TIP = new StepString(SCHET_ONK_USL.aUSL_TIP);
        public readonly static StepString siaHIR_TIP = new StepString(SCHET_ONK_USL.aHIR_TIP);
        public readonly static StepString siaLEK_TIP_L = new StepString(SCHET_ONK_USL.aLEK_TIP_L);
        public readonly static StepString siaLEK_TIP_V = new StepString(SCHET_ONK_USL.aLEK_TIP_V);
        public readonly static StepString siaLUCH_TIP = new StepString(SCHET_ONK_USL.aLUCH_TIP);
        public readonly static StepString siaSOD = new StepString(SCHET_ONK_USL.aSOD);
        public readonly static StepString siaLUCH_SNS = new StepString(SCHET_ONK_USL.aLUCH_SNS);
        public readonly static StepString siaLEK_SHEM = new StepString(SCHET_ONK_USL.aLEK_SHEM);
        public readonly static StepString siaPPTR = new StepString(SCHET_ONK_USL.aPPTR);
        public readonly static StepString siaIDSERV = new StepString(SCHET_ONK_USL.aIDSERV);
        public readonly static StepString sichPR_CONS = new StepString(SCHET_ONK_USL.chPR_CONS);
        public readonly static StepString sipSchetUsl = new StepString(SCHET_ONK_USL.pSchetUsl);
        public readonly static StepString sipSchetSluch = new StepString(SCHET_ONK_USL.pSchetSluch);
        public readonly static StepString sipSchetOnkSl = new StepString(SCHET_ONK_USL.pSchetOnkSl);
        public readonly static StepString sicSchetLekPrs = new StepString(SCHET_ONK_USL.cSchetLekPrs);

        /// <summary>
        /// Each accessor casts with as, so a field stored under this name with another field type
        /// yields null instead of throwing; the value itself is read through the returned field
        /// object.
        /// </summary>
        public GuidField SchetOnkUslID { get { return this.Fields[aSchetOnkUslID] as GuidField; } }
        public IntField USL_TIP { get { return this.Fields[aUSL_TIP] as IntField; } }
        public IntField HIR_TIP { get { return this.Fields[aHIR_TIP] as IntField; } }
        public IntField LEK_TIP_L { get { return this.Fields[aLEK_TIP_L] as IntField; } }
        public IntField LEK_TIP_V { get { return this.Fields[aLEK_TIP_V] as IntField; } }
        public IntField LUCH_TIP { get { return this.Fields[aLUCH_TIP] as IntField; } }
        public DecimalField SOD { get { return this.Fields[aSOD] as DecimalField; } }
        public IntField LUCH_SNS { get { return this.Fields[aLUCH_SNS] as IntField; } }
        public StringField LEK_SHEM { get { return this.Fields[aLEK_SHEM] as StringField; } }
        public IntField PPTR { get { return this.Fields[aPPTR] as IntField; } }
        public StringField IDSERV { get { return this.Fields[aIDSERV] as StringField; } }
        public ChoiceField PR_CONS { get { return this.Fields[chPR_CONS] as ChoiceField; } }
        /// <summary>
        /// Reads and writes the field's Value directly; the getter yields null when the stored
        /// value is not a SCHET_USL, and the setter hands the given object, null included, to the
        /// field.
        /// </summary>
        public SCHET_USL SchetUsl { get { return this.Fields[pSchetUsl].Value as SCHET_USL; } set { this.Fields[pSchetUsl].Value = value; } }
        public SCHET_SLUCH SchetSluch { get { return this.Fields[pSchetSluch].Value as SCHET_SLUCH; } set { this.Fields[pSchetSluch].Value = value; } }
        public SCHET_ONK_SL SchetOnkSl { get { return this.Fields[pSchetOnkSl].Value as SCHET_ONK_SL; } set { this.Fields[pSchetOnkSl].Value = value; } }
        /// <summary>
        /// Returns the child collection itself, not a copy made here, so items are added or removed
        /// through the returned ChildList.
        /// </summary>
        public ChildList SchetLekPrs { get { return this.Fields[cSchetLekPrs] as ChildList; } }
        #endregion Поля-свойства
        #region Огрызки значений полей
        /// <summary>
        /// Allowed integer codes for PR_CONS, named only by number (1, 2 and 3); comparing the
        /// field against these constants keeps callers in step with this list.
        /// </summary>
        public static class _PR_CONS{
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
        }
        #endregion Огрызки значений полей        
        #region Описание объекта
        /// <summary>
        /// Readable Russian description of the entity, meaning information about a service given
        /// during treatment of an oncological disease.
        /// </summary>
        public const string ObjectDescription = "Сведения об услуге при лечении онкологического заболевания";
        public const string _Entity = "AKUZ.SCHET_ONK_USL";
        #endregion Описание объекта

        #region Методы получения экземпляра класса
        /// <summary>
        /// Hides the base GetInstance: with no apartment it asks the global BaseObject factory,
        /// otherwise the apartment, and passes isNew on. GetInstance() with no arguments binds here
        /// with isNew = true, because the key overload has no default for primaryKey. The explicit
        /// cast throws InvalidCastException if the factory returns another type.
        /// </summary>
        public static new SCHET_ONK_USL GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (SCHET_ONK_USL)BaseObject.GetInstance(_Entity, isNew);
            }
            else
            {
                return (SCHET_ONK_USL)apartment.GetInstance(_Entity, isNew);
            }
        }

        /// <summary>
        /// Loads by primary key through the same two paths; a key that is a bool at compile time
        /// binds to the overload above, so box it as object to reach this one.
        /// </summary>
        public static new SCHET_ONK_USL GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (SCHET_ONK_USL)BaseObject.GetInstance(_Entity, primaryKey);
            }
            else
            {
                return (SCHET_ONK_USL)apartment.GetInstance(_Entity, primaryKey);
            }
        }
        #endregion Методы получения экземпляра класса
    }
}
