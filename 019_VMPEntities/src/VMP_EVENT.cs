using System;
using System.Runtime.Serialization;

using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;

namespace VMP.Entities
{
    /// <summary>
    /// Случай ВМП (only the attributes that the built code uses so far: the patient of PatientInfoForm; the stages and statuses wait for the rest of 018_VMPClient)
    /// </summary>
    [Serializable]
    public class VMP_EVENT : VCLibDataObject
    {
        #region Constants

        public const string aVmpEventID = "VmpEventID";
        public const string aNumber = "Number";
        public const string aEventDate = "EventDate";
        public const string aCloseDate = "CloseDate";
        public const string pPatientInfo = "PatientInfo";
        public const string cVmpStageFiless = "VmpStageFiless";

        public const string ObjectDescription = "Случай ВМП";
        public const string _Entity = "VMP.VMP_EVENT";

        public static readonly StepString siaVmpEventID = new StepString(aVmpEventID);
        public static readonly StepString siaNumber = new StepString(aNumber);
        public static readonly StepString siaEventDate = new StepString(aEventDate);
        public static readonly StepString siaCloseDate = new StepString(aCloseDate);
        public static readonly StepString sipPatientInfo = new StepString(pPatientInfo);
        public static readonly StepString sicVmpStageFiless = new StepString(cVmpStageFiless);

        #endregion

        #region Constructors

        public VMP_EVENT()
            : base(_Entity)
        {
        }

        protected VMP_EVENT(string DataName)
            : base(DataName)
        {
        }

        protected VMP_EVENT(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        protected VMP_EVENT(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new VMP_EVENT(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new VMP_EVENT(DataName);
        }

        #endregion

        #region Properties

        public GuidField VmpEventID
        {
            get { return (GuidField)Fields[aVmpEventID]; }
        }

        public StringField Number
        {
            get { return (StringField)Fields[aNumber]; }
        }

        public DateTimeField EventDate
        {
            get { return (DateTimeField)Fields[aEventDate]; }
        }

        public DateTimeField CloseDate
        {
            get { return (DateTimeField)Fields[aCloseDate]; }
        }

        /// <summary>
        /// Сведения о пациенте (PATIENT_INFO)
        /// </summary>
        public PATIENT_INFO PatientInfo
        {
            get { return (PATIENT_INFO)Fields[pPatientInfo].Value; }
            set { Fields[pPatientInfo].Value = value; }
        }

        /// <summary>
        /// Файлы этапов (VMP_STAGE_FILES)
        /// </summary>
        public ChildList VmpStageFiless
        {
            get { return (ChildList)Fields[cVmpStageFiless]; }
        }

        #endregion

        #region Get instance

        public static VMP_EVENT GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (VMP_EVENT)BaseObject.GetInstance(_Entity, isNew);
            else
                return (VMP_EVENT)apartment.GetInstance(_Entity, isNew);
        }

        public static VMP_EVENT GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (VMP_EVENT)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (VMP_EVENT)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion
    }
}
