/*
 * Defines an AKUZ data object that ties a HelpItem of type IPRA_DIC_REHAB_EVENT_TYPE to an
 * IPRA_MAIN record, together with a Guid identifier, a Need flag and an IdFromFile string. The
 * scalar properties return their field objects from the inherited Fields collection, and the two
 * references wrap the field's Value with a cast. Instances come from the GetInstance overloads or
 * the public constructor, all keyed by _Entity.
 */
namespace AKUZ.Entities
{
    using System;
    using PriteTra.Common;
    using PriteTra.Description;
    using PriteTra.Common.Fields;
    using System.Runtime.Serialization;

    [Serializable]
    public class IPRA_REQUIRED_HELP : AKUZDataObject
    {
        protected IPRA_REQUIRED_HELP(string DataName)
            : base(DataName)
        { }

        public const string aIpraRequiredHelpID = "IpraRequiredHelpID";
        public static readonly PriteTra.Expression.StepString siaIpraRequiredHelpID = new PriteTra.Expression.StepString("IpraRequiredHelpID");
        /// <summary>
        /// The Guid identifier is a separate field from IdFromFile, and nothing in this class links
        /// the two.
        /// </summary>
        public PriteTra.Common.Fields.GuidField IpraRequiredHelpID { get { return (PriteTra.Common.Fields.GuidField)Fields[aIpraRequiredHelpID]; } }

        public const string aNeed = "Need";
        public static readonly PriteTra.Expression.StepString siaNeed = new PriteTra.Expression.StepString("Need");
        public PriteTra.Common.Fields.BoolField Need { get { return (PriteTra.Common.Fields.BoolField)Fields[aNeed]; } }

        public const string aIdFromFile = "IdFromFile";
        public static readonly PriteTra.Expression.StepString siaIdFromFile = new PriteTra.Expression.StepString("IdFromFile");
        /// <summary>
        /// IdFromFile is a plain StringField, and this class applies no format check to it.
        /// </summary>
        public PriteTra.Common.Fields.StringField IdFromFile { get { return (PriteTra.Common.Fields.StringField)Fields[aIdFromFile]; } }

        public const string pHelpItem = "HelpItem";
        public static readonly PriteTra.Expression.StepString sipHelpItem = new PriteTra.Expression.StepString("HelpItem");

        /// <summary>
        /// HelpItem shares its type with GroupType in IPRA_REHAB_EVENTS_TYPE. Reading a stored
        /// value of any other type throws InvalidCastException.
        /// </summary>
        public IPRA_DIC_REHAB_EVENT_TYPE HelpItem
        {
            get { return (IPRA_DIC_REHAB_EVENT_TYPE)Fields[pHelpItem].Value; }
            set { Fields[pHelpItem].Value = value; }
        }

        public const string pIpraMain = "IpraMain";
        public static readonly PriteTra.Expression.StepString sipIpraMain = new PriteTra.Expression.StepString("IpraMain");

        /// <summary>
        /// Uses the same key and type as IpraMain in IPRA_PSYCHO_PEDAGOG_SECTIONS, and a null Value
        /// reads as null.
        /// </summary>
        public IPRA_MAIN IpraMain
        {
            get { return (IPRA_MAIN)Fields[pIpraMain].Value; }
            set { Fields[pIpraMain].Value = value; }
        }


        public const string ObjectDescription = "ИПРА. Виды помощи, оказываемые инвалиду в преодолении барьеров, мешающих получению им услуг на объектах социальной, инженерной и транспортной инфраструктур наравне с другими лицами, организациями, предоставляющими услуги населению";

        public const string _Entity = "AKUZ.IPRA_REQUIRED_HELP";

        /// <summary>
        /// Конструктор.
        /// </summary>
        public IPRA_REQUIRED_HELP()
            : base(_Entity)
        { }


        /// <summary>
        /// Создает и возвращает экземпляр объекта.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            // Creates the new object through the protected constructor, keeping DataName.
            return new IPRA_REQUIRED_HELP(this.DataName);
        }


        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new IPRA_REQUIRED_HELP(od, apartment, pkValue);
        }


        protected IPRA_REQUIRED_HELP(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        { }


        protected IPRA_REQUIRED_HELP(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }


        public static IPRA_REQUIRED_HELP GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // Uses the apartment's lookup when one is given and the inherited one otherwise.
            // GetInstance() with no arguments resolves here with isNew set to true.
            return apartment == null ? (IPRA_REQUIRED_HELP)GetInstance(_Entity, isNew) : (IPRA_REQUIRED_HELP)apartment.GetInstance(_Entity, isNew);
        }


        public static IPRA_REQUIRED_HELP GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Key-lookup counterpart of the overload above; the cast fixes the return type.
            return apartment == null ? (IPRA_REQUIRED_HELP)GetInstance(_Entity, primaryKey) : (IPRA_REQUIRED_HELP)apartment.GetInstance(_Entity, primaryKey);
        }


    } // class IPRA_REQUIRED_HELP

} // namespace AKUZ.Entities
