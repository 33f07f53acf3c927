/*
 * Defines the request record for receiving milk-kitchen products. Its fields hold the patient's
 * policy number, full name and birthday, an organisation code, a start date, an auto-renew flag, a
 * comment and a status, and it links to an ambulance card and a dairy centre. All values live in
 * the inherited Fields collection and are reached by name constants and typed accessors. New
 * requests start in status 0, and GetInstance creates or loads them either globally or through a
 * given apartment.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using VCLib.SDProcessing;
using System.Runtime.Serialization;

namespace AKUZ.Entities
{
    [Serializable()]
    public class MILK_REQUEST : AKUZDataObject
    {
        #region Описание атрибутов объекта
        /// <summary>
        /// Each attribute name is paired with a StepString built from it, for lookups in Fields and
        /// for use in expression paths.
        /// </summary>
        public const String aMilkRequestID = "MilkRequestID";
        public static readonly StepString siaMilkRequestID = new StepString(aMilkRequestID);
        public const String aLpuCode = "LpuCode";
        public static readonly StepString siaLpuCode = new StepString(aLpuCode);
        public const String aPolicyNumber = "PolicyNumber";
        public static readonly StepString siaPolicyNumber = new StepString(aPolicyNumber);
        public const String aFIO = "FIO";
        public static readonly StepString siaFIO = new StepString(aFIO);
        public const String aBirthday = "Birthday";
        public static readonly StepString siaBirthday = new StepString(aBirthday);
        public const String aAutoRenew = "AutoRenew";
        public static readonly StepString siaAutoRenew = new StepString(aAutoRenew);
        public const String aComment = "Comment";
        public static readonly StepString siaComment = new StepString(aComment);
        public const String aDateStart = "DateStart";
        public static readonly StepString siaDateStart = new StepString(aDateStart);
        #endregion

        #region Описание полей объекта и получение их значений
        /// <summary>
        /// Integer codes for the Status choice field; Initialize sets a new request to _0.
        /// </summary>
        public static class _Status
        {
            public const Int32 _0 = 0;
            public const Int32 _1 = 1;
            public const Int32 _2 = 2;
            public const Int32 _3 = 3;
        }
        public const String chStatus = "Status";
        public static readonly StepString sichStatus = new StepString(chStatus);

        public const String pAmbulanceCard = "AmbulanceCard";
        public static readonly StepString sipAmbulanceCard = new StepString(pAmbulanceCard);
        /// <summary>
        /// Reads and writes the linked ambulance card through its field's Value, cast to
        /// AMBULANCE_CARD.
        /// </summary>
        public AMBULANCE_CARD AmbulanceCard
        {
            get { return (AMBULANCE_CARD)Fields[pAmbulanceCard].Value; }
            set { Fields[pAmbulanceCard].Value = value; }
        }

        public const String pDairyCenter = "DairyCenter";
        public static readonly StepString sipDairyCenter = new StepString(pDairyCenter);
        public DAIRY_CENTER DairyCenter
        {
            get { return (DAIRY_CENTER)Fields[pDairyCenter].Value; }
            set { Fields[pDairyCenter].Value = value; }
        }
        #endregion

        public const String ObjectDescription = "Заявка на получение молочной кухни";
        public const String _Entity = "AKUZ.MILK_REQUEST";

        #region Методы
        public MILK_REQUEST()
            : base(_Entity)
        { }
        protected MILK_REQUEST(String DataName)
            : base(DataName)
        { }
        protected MILK_REQUEST(PriteTra.Description.IObjectDescription od, Apartment apartment, Object pkValue)
            : base(od, apartment, pkValue)
        { }
        protected MILK_REQUEST(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Framework factory hooks that create a MILK_REQUEST, so loaded or copied objects keep
        /// this concrete type.
        /// </summary>
        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, Object pkValue)
        {
            return new MILK_REQUEST(od, apartment, pkValue);
        }
        protected override BaseObject KernelGetObject()
        {
            return new MILK_REQUEST(DataName);
        }

        /// <summary>
        /// Each accessor casts the named Fields entry to the field type expected for it, such as
        /// GuidField for the request identifier.
        /// </summary>
        public GuidField MilkRequestID { get { return (GuidField)Fields[aMilkRequestID]; } }
        public StringField LpuCode { get { return (StringField)Fields[aLpuCode]; } }
        public StringField PolicyNumber { get { return (StringField)Fields[aPolicyNumber]; } }
        public StringField FIO { get { return (StringField)Fields[aFIO]; } }
        public DateTimeField Birthday { get { return (DateTimeField)Fields[aBirthday]; } }
        public BoolField AutoRenew { get { return (BoolField)Fields[aAutoRenew]; } }
        public StringField Comment { get { return (StringField)Fields[aComment]; } }
        public DateTimeField DateStart { get { return (DateTimeField)Fields[aDateStart]; } }
        public ChoiceField Status { get { return (ChoiceField)Fields[chStatus]; } }

        /// <summary>
        /// With no apartment the instance comes from BaseObject.GetInstance, otherwise from the
        /// apartment; the result is cast to MILK_REQUEST.
        /// </summary>
        public static new MILK_REQUEST GetInstance(Boolean isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (MILK_REQUEST)BaseObject.GetInstance(_Entity, isNew);
            else
                return (MILK_REQUEST)apartment.GetInstance(_Entity, isNew);
        }

        public static new MILK_REQUEST GetInstance(Object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (MILK_REQUEST)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (MILK_REQUEST)apartment.GetInstance(_Entity, primaryKey);
        }
        #region Реакция на создание и загрузку объекта
        protected override void Initialize()
        {
            // The base initialisation runs first, then the status is set to its starting code.
            base.Initialize();

            Status.Value = _Status._0;
        }

        #endregion
        #endregion
    }
}
