/*
 * Defines an AKUZ data object with a Guid identifier, a ContraindicationsForLearning string, a
 * reference to an IPRA_MAIN record, and two child lists, DicRecordPsychoSections and
 * IpraPsychoPedagogEvents. Scalar fields and child lists are returned as the field objects
 * themselves from the inherited Fields collection, while IpraMain returns the field's Value.
 * Callers therefore change lists and scalars in place but replace the reference by assignment.
 * Creation and lookup go through _Entity, as in the other entities.
 */
namespace AKUZ.Entities
{
    using System;
    using PriteTra.Common;
    using PriteTra.Description;
    using PriteTra.Common.Fields;
    using System.Runtime.Serialization;

    [Serializable]
    public class IPRA_PSYCHO_PEDAGOG_SECTIONS : AKUZDataObject
    {
        // Имена элементов коллекций
        public const string cDicRecordPsychoSections = "DicRecordPsychoSections";
        /// <summary>
        /// Collection names are keys into Fields. Their StepString counterparts further down repeat
        /// the same literals, so a rename must touch both places.
        /// </summary>
        public const string cIpraPsychoPedagogEvents = "IpraPsychoPedagogEvents";

        protected IPRA_PSYCHO_PEDAGOG_SECTIONS(string DataName)
            : base(DataName)
        { }

        /// <summary>
        /// The key is spelled IpraPsyhoSectionsID, which differs from the class name, and every
        /// lookup depends on this exact spelling.
        /// </summary>
        public const string aIpraPsyhoSectionsID = "IpraPsyhoSectionsID";
        public static readonly PriteTra.Expression.StepString siaIpraPsyhoSectionsID = new PriteTra.Expression.StepString("IpraPsyhoSectionsID");
        public PriteTra.Common.Fields.GuidField IpraPsyhoSectionsID { get { return (PriteTra.Common.Fields.GuidField)Fields[aIpraPsyhoSectionsID]; } }

        public const string aContraindicationsForLearning = "ContraindicationsForLearning";
        public static readonly PriteTra.Expression.StepString siaContraindicationsForLearning = new PriteTra.Expression.StepString("ContraindicationsForLearning");
        public PriteTra.Common.Fields.StringField ContraindicationsForLearning { get { return (PriteTra.Common.Fields.StringField)Fields[aContraindicationsForLearning]; } }

        /// <summary>
        /// Key of the IPRA_MAIN reference. The getter below casts the stored value, so a null value
        /// reads as null.
        /// </summary>
        public const string pIpraMain = "IpraMain";
        public static readonly PriteTra.Expression.StepString sipIpraMain = new PriteTra.Expression.StepString("IpraMain");

        public IPRA_MAIN IpraMain
        {
            get { return (IPRA_MAIN)Fields[pIpraMain].Value; }
            set { Fields[pIpraMain].Value = value; }
        }
        public static readonly PriteTra.Expression.StepString sicDicRecordPsychoSections = new PriteTra.Expression.StepString("DicRecordPsychoSections");

        /// <summary>
        /// Casts the field entry itself, not its Value, to ChildList. If that entry is not a
        /// ChildList, the cast throws InvalidCastException.
        /// </summary>
        public PriteTra.Common.Collections.ChildList DicRecordPsychoSections { get { return (PriteTra.Common.Collections.ChildList)Fields[cDicRecordPsychoSections]; } }
        public static readonly PriteTra.Expression.StepString sicIpraPsychoPedagogEvents = new PriteTra.Expression.StepString("IpraPsychoPedagogEvents");

        public PriteTra.Common.Collections.ChildList IpraPsychoPedagogEvents { get { return (PriteTra.Common.Collections.ChildList)Fields[cIpraPsychoPedagogEvents]; } }


        public const string ObjectDescription = "ИПРА. Мероприятия психолого-педагогической реабилитации или абилитации (только для ИПРА ребенка-инвалида)";

        public const string _Entity = "AKUZ.IPRA_PSYCHO_PEDAGOG_SECTIONS";

        /// <summary>
        /// Конструктор.
        /// </summary>
        public IPRA_PSYCHO_PEDAGOG_SECTIONS()
            : base(_Entity)
        { }


        /// <summary>
        /// Создает и возвращает экземпляр объекта.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            // The new object keeps this object's DataName and its concrete type.
            return new IPRA_PSYCHO_PEDAGOG_SECTIONS(this.DataName);
        }


        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new IPRA_PSYCHO_PEDAGOG_SECTIONS(od, apartment, pkValue);
        }


        protected IPRA_PSYCHO_PEDAGOG_SECTIONS(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        { }


        protected IPRA_PSYCHO_PEDAGOG_SECTIONS(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }


        public static IPRA_PSYCHO_PEDAGOG_SECTIONS GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // An explicit apartment takes precedence over the inherited static lookup.
            // GetInstance() with no arguments lands here, because the other overload needs a key.
            return apartment == null ? (IPRA_PSYCHO_PEDAGOG_SECTIONS)GetInstance(_Entity, isNew) : (IPRA_PSYCHO_PEDAGOG_SECTIONS)apartment.GetInstance(_Entity, isNew);
        }


        public static IPRA_PSYCHO_PEDAGOG_SECTIONS GetInstance(object primaryKey, Apartment apartment = null)
        {
            return apartment == null ? (IPRA_PSYCHO_PEDAGOG_SECTIONS)GetInstance(_Entity, primaryKey) : (IPRA_PSYCHO_PEDAGOG_SECTIONS)apartment.GetInstance(_Entity, primaryKey);
        }
    }

}
