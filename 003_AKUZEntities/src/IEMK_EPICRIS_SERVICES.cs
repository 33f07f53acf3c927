/*
 * Wraps one AKUZ.IEMK_EPICRIS_SERVICES record: a Guid key, a start and end date, a DecimalField
 * Tariff, a reference to IEMK_EPICRISIS and four references to EHR.Entities types. IEMK_EPICRISIS
 * exposes a ChildList named IemkEpicrisServicess, and the IemkEpicrisis reference held here points
 * to that type. Properties look up fields by the name constants and cast them. GetInstance routes
 * _Entity to the inherited lookup or a given Apartment, and KernelGetObject builds this exact
 * type.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using PriteTra.Description;

namespace AKUZ.Entities
{
    [Serializable]
    public class IEMK_EPICRIS_SERVICES : AKUZDataObject
    {
        #region __start__

        public IEMK_EPICRIS_SERVICES()
            : base(_Entity)
        {
        }

        protected IEMK_EPICRIS_SERVICES(string DataName)
            : base(DataName)
        {
        }

        protected IEMK_EPICRIS_SERVICES(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        protected IEMK_EPICRIS_SERVICES(System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Returns this type with the arguments unchanged, so objects made through the hook cast
        /// back to IEMK_EPICRIS_SERVICES.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            return new IEMK_EPICRIS_SERVICES(od, apartment, pkValue);
        }

        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            return new IEMK_EPICRIS_SERVICES(DataName);
        }

        #endregion __end__

        /// <summary>
        /// sia names are attributes and sip names are references; each must keep the text of its
        /// const below.
        /// </summary>
        public static readonly StepString siaIemkEpicrisServicesID = new StepString("IemkEpicrisServicesID");
        public static readonly StepString siaStartDate = new StepString("StartDate");
        public static readonly StepString siaEndDate = new StepString("EndDate");
        public static readonly StepString siaTariff = new StepString("Tariff");
        public static readonly StepString sipIemkEpicrisis = new StepString("IemkEpicrisis");
        public static readonly StepString sipEhrRusSst365 = new StepString("EhrRusSst365");
        public static readonly StepString sipEhrRusC42002 = new StepString("EhrRusC42002");
        public static readonly StepString sipEhrRusC44005 = new StepString("EhrRusC44005");
        public static readonly StepString sipEhrRusC32001 = new StepString("EhrRusC32001");

        public const string aIemkEpicrisServicesID = "IemkEpicrisServicesID";
        public const string aStartDate = "StartDate";
        public const string aEndDate = "EndDate";
        public const string aTariff = "Tariff";
        public const string pIemkEpicrisis = "IemkEpicrisis";
        public const string pEhrRusSst365 = "EhrRusSst365";
        public const string pEhrRusC42002 = "EhrRusC42002";
        public const string pEhrRusC44005 = "EhrRusC44005";
        public const string pEhrRusC32001 = "EhrRusC32001";
        public const string ObjectDescription = "Оказанные услуги";
        public const string _Entity = "AKUZ.IEMK_EPICRIS_SERVICES";

        #region Property

        #region descr

        #region IemkEpicrisServicesID
        public GuidField IemkEpicrisServicesID
        {
            get { return (GuidField)Fields[aIemkEpicrisServicesID]; }
        }

        #endregion IemkEpicrisServicesID

        #region StartDate
        /// <summary>
        /// StartDate and EndDate are separate fields, and nothing in this class checks that EndDate
        /// is not before StartDate.
        /// </summary>
        public DateTimeField StartDate
        {
            get { return (DateTimeField)Fields[aStartDate]; }
        }

        #endregion StartDate

        #region EndDate
        public DateTimeField EndDate
        {
            get { return (DateTimeField)Fields[aEndDate]; }
        }

        #endregion EndDate

        #region Tariff
        /// <summary>
        /// Tariff is the only numeric field here, and this class puts no range on it.
        /// </summary>
        public DecimalField Tariff
        {
            get { return (DecimalField)Fields[aTariff]; }
        }

        #endregion Tariff

        #region IemkEpicrisis
        /// <summary>
        /// The getter casts Value to IEMK_EPICRISIS, so null stays null and another type throws
        /// InvalidCastException.
        /// </summary>
        public IEMK_EPICRISIS IemkEpicrisis
        {
            get { return (IEMK_EPICRISIS)Fields[pIemkEpicrisis].Value; }
            set { Fields[pIemkEpicrisis].Value = value; }
        }

        #endregion IemkEpicrisis

        #region EhrRusSst365
        /// <summary>
        /// The four EHR references share one pattern: get casts the field's Value to the
        /// EHR.Entities type, and set stores the object as given.
        /// </summary>
        public EHR.Entities.EHR_RUS_SST365 EhrRusSst365
        {
            get { return (EHR.Entities.EHR_RUS_SST365)Fields[pEhrRusSst365].Value; }
            set { Fields[pEhrRusSst365].Value = value; }
        }

        #endregion EhrRusSst365

        #region EhrRusC42002
        public EHR.Entities.EHR_RUS_C42002 EhrRusC42002
        {
            get { return (EHR.Entities.EHR_RUS_C42002)Fields[pEhrRusC42002].Value; }
            set { Fields[pEhrRusC42002].Value = value; }
        }

        #endregion EhrRusC42002

        #region EhrRusC44005
        public EHR.Entities.EHR_RUS_C44005 EhrRusC44005
        {
            get { return (EHR.Entities.EHR_RUS_C44005)Fields[pEhrRusC44005].Value; }
            set { Fields[pEhrRusC44005].Value = value; }
        }

        #endregion EhrRusC44005

        #region EhrRusC32001
        public EHR.Entities.EHR_RUS_C32001 EhrRusC32001
        {
            get { return (EHR.Entities.EHR_RUS_C32001)Fields[pEhrRusC32001].Value; }
            set { Fields[pEhrRusC32001].Value = value; }
        }

        #endregion EhrRusC32001

        #endregion descr

        #endregion Property

        #region GetInstance
        /// <summary>
        /// Uses the inherited static lookup when apartment is null, otherwise the apartment's.
        /// GetInstance() with no arguments binds here, because primaryKey has no default.
        /// </summary>
        public static IEMK_EPICRIS_SERVICES GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (IEMK_EPICRIS_SERVICES)GetInstance(_Entity, isNew);
            return (IEMK_EPICRIS_SERVICES)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Looks up by key with the same apartment rule. A bool key must be passed as object, or it
        /// binds to the isNew overload.
        /// </summary>
        public static IEMK_EPICRIS_SERVICES GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (IEMK_EPICRIS_SERVICES)GetInstance(_Entity, primaryKey);
            return (IEMK_EPICRIS_SERVICES)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion GetInstance

    }
}
