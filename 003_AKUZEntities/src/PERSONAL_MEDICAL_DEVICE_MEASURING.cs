using System;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.DataAccess;

namespace AKUZ.Entities
{
	#region Business Object AKUZ.PERSONAL_MEDICAL_DEVICE_MEASURING

    /// <summary>
    /// A single device reading tied to a monitoring program. GetStyle colours glucometer and
    /// tonometer readings, which are subclasses of this one. GetRequiredAttributes lists the values
    /// that colouring reads.
    /// </summary>
    [Serializable]
    public class PERSONAL_MEDICAL_DEVICE_MEASURING : AKUZDataObject
    {
        /// <summary>
        /// Имя первичного ключа бизнес-объекта "Измерение показателей персонального медицинского прибора"
        /// </summary>
        public const string aPersonalMedicalDeviceMeasuringID = "PersonalMedicalDeviceMeasuringID";
        /// <summary>
        /// Имя атрибута бизнес-объекта"Дата и время измерения"
        /// </summary>
        public const string aMeasuringDateTime = "MeasuringDateTime";
        /// <summary>
        /// Имя атрибута бизнес-объекта"Код интерпретации результата"
        /// </summary>
        public const string aInterpretationCode = "InterpretationCode";
        /// <summary>
        /// Имя атрибута бизнес-объекта"Описание интерпретации результата"
        /// </summary>
        public const string aInterpretationDescription = "InterpretationDescription";
        /// <summary>
        /// Имя атрибута бизнес-объекта"Идентификатор в КСЛП"
        /// </summary>
        public const string aResourceID = "ResourceID";
        /// <summary>
        /// Имя атрибута бизнес-объекта"Идентификатор версии в сервере хранилища"
        /// </summary>
        public const string aVersionId = "VersionId";
        /// <summary>
        /// Имя атрибута бизнес-объекта"Дата-время актуальности медицинских данных"
        /// </summary>
        public const string aLastUpdated = "LastUpdated";
        /// <summary>
        /// Имя роли бизнес-объекта "Программа мониторинга"
        /// </summary>
        public const string pPatientMonitoringProgram = "PatientMonitoringProgram";
        /// <summary>
        /// Имя роли бизнес-объекта "Ежедневная запись мониторинга, связанго со сбором медицинских изменений"
        /// </summary>
        public const string cMonitoringDiarys = "MonitoringDiarys";
       
        /// <summary>
        /// Имя атрибута бизнес-объекта"Измеренное значение"
        /// </summary>
        public const string aMeasuringValue = "MeasuringValue";
       /// <summary>
        /// Имя бизнес-объекта "Измерение показателей персонального медицинского прибора"
        /// </summary>
        public const string ObjectDescription = "Измерение показателей персонального медицинского прибора";
        /// <summary>
        /// Имя сущности бизнес-объекта "Измерение показателей персонального медицинского прибора"
        /// </summary>
        public const string _Entity = "AKUZ.PERSONAL_MEDICAL_DEVICE_MEASURING";

		#region Constructors

        /// <summary>
        /// The entity name passed to the base must stay equal to _Entity, which GetInstance uses
        /// for this class.
        /// </summary>
        public PERSONAL_MEDICAL_DEVICE_MEASURING() : base("AKUZ.PERSONAL_MEDICAL_DEVICE_MEASURING") { }
		protected PERSONAL_MEDICAL_DEVICE_MEASURING(string DataName) : base(DataName) { }
		protected PERSONAL_MEDICAL_DEVICE_MEASURING(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		/// <summary>
		/// The ISerializable pattern looks for this constructor on the concrete type when
		/// deserializing, so it stays even though nothing here calls it.
		/// </summary>
		protected PERSONAL_MEDICAL_DEVICE_MEASURING(System.Runtime.Serialization.SerializationInfo info, 
		    System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

        /// <summary>
        /// Both overrides return this class, so objects the base creates through them are typed as
        /// PERSONAL_MEDICAL_DEVICE_MEASURING rather than the base type.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new PERSONAL_MEDICAL_DEVICE_MEASURING(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new PERSONAL_MEDICAL_DEVICE_MEASURING(DataName);
        }

		#endregion

		#region Attributes properties

		/// <summary>
        /// Первичный ключ бизнес-объекта "Измерение показателей персонального медицинского прибора"
        /// </summary>
        public GuidField PersonalMedicalDeviceMeasuringID
        {
            get
            {
                return (GuidField)Fields[aPersonalMedicalDeviceMeasuringID];
            }
        }
		/// <summary>
        /// Поле бизнес-объекта "Дата и время измерения"
        /// </summary>
        public DateTimeField MeasuringDateTime
        {
            get
            {
                return (DateTimeField)Fields[aMeasuringDateTime];
            }
        }
		/// <summary>
        /// Поле бизнес-объекта "Код интерпретации результата"
        /// </summary>
        public StringField InterpretationCode
        {
            get
            {
                return (StringField)Fields[aInterpretationCode];
            }
        }
		/// <summary>
        /// Поле бизнес-объекта "Описание интерпретации результата"
        /// </summary>
        public StringField InterpretationDescription
        {
            get
            {
                return (StringField)Fields[aInterpretationDescription];
            }
        }
		/// <summary>
        /// Поле бизнес-объекта "Идентификатор в КСЛП"
        /// </summary>
        public StringField ResourceID
        {
            get
            {
                return (StringField)Fields[aResourceID];
            }
        }
		/// <summary>
        /// Поле бизнес-объекта "Идентификатор версии в сервере хранилища"
        /// </summary>
        public StringField VersionId
        {
            get
            {
                return (StringField)Fields[aVersionId];
            }
        }
		/// <summary>
        /// Поле бизнес-объекта "Дата-время актуальности медицинских данных"
        /// </summary>
        public DateTimeField LastUpdated
        {
            get
            {
                return (DateTimeField)Fields[aLastUpdated];
            }
        }

		#endregion

		#region Property roles properties

		/// <summary>
		/// Поле бизнес-объекта "Программа мониторинга"
		/// </summary>
		public PATIENT_MONITORING_PROGRAM PatientMonitoringProgram
		{
			get
			{
				// A null role value comes back as null. A value of another type throws
				// InvalidCastException.
				return (PATIENT_MONITORING_PROGRAM)Fields[pPatientMonitoringProgram].Value;
			}
			set
			{
				Fields[pPatientMonitoringProgram].Value = value;
			}
		}

		#endregion

		#region Class roles properties

		/// <summary>
		/// Коллекция бизнес-объекта "Ежедневная запись мониторинга, связанго со сбором медицинских изменений"
		/// </summary>
		public ChildList MonitoringDiarys
		{
			get
			{
				// Unlike the program role, the child collection is the field object itself, not
				// its Value.
				return (ChildList)Fields[cMonitoringDiarys];
			}
		}

		#endregion

        #region Methods

		/// <summary>
        /// Загрузка в оперативную память и получение объекта класса PERSONAL_MEDICAL_DEVICE_MEASURING
        /// </summary>
        /// <returns>PERSONAL_MEDICAL_DEVICE_MEASURING</returns>
        /// <example>
        /// <code>
        /// PERSONAL_MEDICAL_DEVICE_MEASURING PERSONAL_MEDICAL_DEVICE_MEASURINGInstance = PERSONAL_MEDICAL_DEVICE_MEASURING.GetInstance();
        /// </code>
        /// </example>
        public static new PERSONAL_MEDICAL_DEVICE_MEASURING GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // Without an apartment the object comes from the class-level lookup by _Entity; with
            // one, it comes from that apartment. The cast throws InvalidCastException if the
            // entity resolves to another class.
            if (apartment == null)
            {
                return (PERSONAL_MEDICAL_DEVICE_MEASURING)GetInstance(_Entity, isNew);
            }
            else
            {
                return (PERSONAL_MEDICAL_DEVICE_MEASURING)apartment.GetInstance(_Entity, isNew);
            }
        }

        /// <summary>
        /// Загрузка в оперативную память и получение экземпляра класса с заданным значением первичного ключа
        /// </summary>
        /// <returns>PERSONAL_MEDICAL_DEVICE_MEASURING</returns>
        /// <example>
        /// <code>
        /// Guid primaryKeyValue = ...;
        /// PERSONAL_MEDICAL_DEVICE_MEASURING PERSONAL_MEDICAL_DEVICE_MEASURINGInstance = PERSONAL_MEDICAL_DEVICE_MEASURING.GetInstance(primaryKeyValue);
        /// </code>
        /// </example>
        public static new PERSONAL_MEDICAL_DEVICE_MEASURING GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Same split as above, keyed by primary key instead of isNew.
            if (apartment == null)
            {
                return (PERSONAL_MEDICAL_DEVICE_MEASURING)GetInstance(_Entity, primaryKey);
            }
            else
            {
                return (PERSONAL_MEDICAL_DEVICE_MEASURING)apartment.GetInstance(_Entity, primaryKey);
            }
        }

        /// <summary>
        /// Получить выражение, определяющий набор атрибутов данного объекта.
        /// Полученное значение используется при вычитке данных объекта из
        /// источника данных (описываемых IDataSource)
        /// </summary>
        /// <returns>Выражение, определяющий необходимый набор атрибутов данного объекта
        /// </returns>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // The base set comes first, and the style paths are only appended to it.
            PathsCollection result = base.GetRequiredAttributes(context);

            // These paths cover every value GetStyle reads, so a field added to GetStyle belongs
            // in this list too.
            if (context is StyleContext)
            {
// код, относящийся к контексту StyleContext
                result.Add(new Path(siaInterpretationCode));
                // StepAs narrows each device link to the glucometer or tonometer subtype so that
                // its limit fields can be named.
                result.Add(new Path(sipPatientMonitoringProgram, PATIENT_MONITORING_PROGRAM.sicPatientMonitoringProgramDeviceLinks, new StepAs("AKUZ.PERSONAL_GLUCOMETR"), PERSONAL_GLUCOMETR.siaMaxGlucosa));
                result.Add(new Path(sipPatientMonitoringProgram, PATIENT_MONITORING_PROGRAM.sicPatientMonitoringProgramDeviceLinks, new StepAs("AKUZ.PERSONAL_GLUCOMETR"), PERSONAL_GLUCOMETR.siaMinGlucosa));
                result.Add(new Path(sipPatientMonitoringProgram, PATIENT_MONITORING_PROGRAM.sicPatientMonitoringProgramDeviceLinks, new StepAs("AKUZ.PERSONAL_TONOMETR"), PERSONAL_TONOMETR.siaMaxHeartRate));
                result.Add(new Path(sipPatientMonitoringProgram, PATIENT_MONITORING_PROGRAM.sicPatientMonitoringProgramDeviceLinks, new StepAs("AKUZ.PERSONAL_TONOMETR"), PERSONAL_TONOMETR.siaMinHeartRate));
                result.Add(new Path(sipPatientMonitoringProgram, PATIENT_MONITORING_PROGRAM.sicPatientMonitoringProgramDeviceLinks, new StepAs("AKUZ.PERSONAL_TONOMETR"), PERSONAL_TONOMETR.siaMaxSys));
                result.Add(new Path(sipPatientMonitoringProgram, PATIENT_MONITORING_PROGRAM.sicPatientMonitoringProgramDeviceLinks, new StepAs("AKUZ.PERSONAL_TONOMETR"), PERSONAL_TONOMETR.siaMinSys));
                result.Add(new Path(sipPatientMonitoringProgram, PATIENT_MONITORING_PROGRAM.sicPatientMonitoringProgramDeviceLinks, new StepAs("AKUZ.PERSONAL_TONOMETR"), PERSONAL_TONOMETR.siaMaxDias));
                result.Add(new Path(sipPatientMonitoringProgram, PATIENT_MONITORING_PROGRAM.sicPatientMonitoringProgramDeviceLinks, new StepAs("AKUZ.PERSONAL_TONOMETR"), PERSONAL_TONOMETR.siaMinDias));

                // The reading's own reference limits and measured values, named through the
                // measuring subtypes because this base class has no such fields.
                result.Add(new Path(new StepAs("AKUZ.PERSONAL_TONOMETR_MEASURING"), PERSONAL_TONOMETR_MEASURING.siaRefHeartRateLow));
                result.Add(new Path(new StepAs("AKUZ.PERSONAL_TONOMETR_MEASURING"), PERSONAL_TONOMETR_MEASURING.siaRefHeartRateHigh));
                result.Add(new Path(new StepAs("AKUZ.PERSONAL_TONOMETR_MEASURING"), PERSONAL_TONOMETR_MEASURING.siaHeartRateMeasureValue));
                result.Add(new Path(new StepAs("AKUZ.PERSONAL_TONOMETR_MEASURING"), PERSONAL_TONOMETR_MEASURING.siaRefSysLow));
                result.Add(new Path(new StepAs("AKUZ.PERSONAL_TONOMETR_MEASURING"), PERSONAL_TONOMETR_MEASURING.siaRefSysHigh));
                result.Add(new Path(new StepAs("AKUZ.PERSONAL_TONOMETR_MEASURING"), PERSONAL_TONOMETR_MEASURING.siaSysMeasureValue));
                result.Add(new Path(new StepAs("AKUZ.PERSONAL_TONOMETR_MEASURING"), PERSONAL_TONOMETR_MEASURING.siaRefDiasLow));
                result.Add(new Path(new StepAs("AKUZ.PERSONAL_TONOMETR_MEASURING"), PERSONAL_TONOMETR_MEASURING.siaRefDiasHigh));
                result.Add(new Path(new StepAs("AKUZ.PERSONAL_TONOMETR_MEASURING"), PERSONAL_TONOMETR_MEASURING.siaDiasMeasureValue));

                result.Add(new Path(new StepAs("AKUZ.PERSONAL_GLUCOMETR_MEASURING"), PERSONAL_GLUCOMETR_MEASURING.siaRefGlucoseHigh));
                result.Add(new Path(new StepAs("AKUZ.PERSONAL_GLUCOMETR_MEASURING"), PERSONAL_GLUCOMETR_MEASURING.siaRefGlucoseLow));
                result.Add(new Path(new StepAs("AKUZ.PERSONAL_GLUCOMETR_MEASURING"), PERSONAL_GLUCOMETR_MEASURING.siaGlucoseMeasureValue));
            }

            return result;
        }

        #region Style methods

        /// <summary>
        /// Получить значения стиля указанного типа для данного поля
        /// </summary>
        /// <param name="styleType">Тип стиля</param>
        /// <param name="context">Контекст объекта для формирования стиля</param>
        public override string GetStyle(string styleType, string context)
        {
            // Fallback limits, used when neither the program's devices nor the reading supply a
            // bound: systolic and diastolic 0 to 200, heart rate 0 to 300, glucose 0 to 40.
            int MaxSys = 200, MinSys = 0, MaxDias = 200, MinDias = 0, MaxHeartRate = 300, MinHeartRate = 0;
            double MinGlucosa = 0, MaxGlucosa = 40;
            #region Режим ведения пациента
            // Device limits replace the fallbacks one bound at a time. With two devices of the
            // same kind, the later one in the collection wins for every bound it sets. This loop
            // runs for every style type, though only COLOR_TYPE uses the result.
            foreach (PATIENT_MONITORING_PROGRAM_DEVICE_LINK device in this.PatientMonitoringProgram.PatientMonitoringProgramDeviceLinks)
            {
                if (device is PERSONAL_GLUCOMETR)
                {
                    PERSONAL_GLUCOMETR persGlucoMetr = (PERSONAL_GLUCOMETR)device;
                    // A null bound keeps the previous value. A glucometer with only MaxGlucosa set
                    // leaves the minimum at 0.
                    if (!persGlucoMetr.MinGlucosa.IsNull)
                        MinGlucosa = (double)persGlucoMetr.MinGlucosa.Value;
                    if (!persGlucoMetr.MaxGlucosa.IsNull)
                        MaxGlucosa = (double)persGlucoMetr.MaxGlucosa.Value;
                }
                if (device is PERSONAL_TONOMETR)
                {
                    PERSONAL_TONOMETR persTono = (PERSONAL_TONOMETR)device;
                    if (!persTono.MaxSys.IsNull)
                        MaxSys = persTono.MaxSys.Value;
                    if (!persTono.MinSys.IsNull)
                        MinSys = persTono.MinSys.Value;
                    if (!persTono.MaxDias.IsNull)
                        MaxDias = persTono.MaxDias.Value;
                    if (!persTono.MinDias.IsNull)
                        MinDias = persTono.MinDias.Value;
                    if (!persTono.MaxHeartRate.IsNull)
                        MaxHeartRate = persTono.MaxHeartRate.Value;
                    if (!persTono.MinHeartRate.IsNull)
                        MinHeartRate = persTono.MinHeartRate.Value;
                }
            }
            #endregion
            if (styleType == "COLOR_TYPE")
            {
                if (this is PERSONAL_GLUCOMETR_MEASURING)
                {                    
                    PERSONAL_GLUCOMETR_MEASURING glucoMeasureRef = (PERSONAL_GLUCOMETR_MEASURING)this;
                    // A zero reading is orange before any other test, so it is never red, even
                    // with an abnormal interpretation code.
                    if (glucoMeasureRef.GlucoseMeasureValue.Value == 0)
                    {
                        return "ORANGE";
                    }
                    // Any non-null code other than "N" is red regardless of the limits. The
                    // comparison is case-sensitive, so "n" counts as abnormal.
                    if (glucoMeasureRef.InterpretationCode.Value != null && glucoMeasureRef.InterpretationCode.Value != "N")
                    {
                        return "RED";
                    }
                    // The reading's reference range replaces the program limits only when both
                    // ends are present. A single bound on its own is ignored.
                    if (!glucoMeasureRef.RefGlucoseHigh.IsNull && !glucoMeasureRef.RefGlucoseLow.IsNull)
                    {
                        MaxGlucosa = (double)glucoMeasureRef.RefGlucoseHigh.Value;
                        MinGlucosa = (double)glucoMeasureRef.RefGlucoseLow.Value;
                    }
                    // Comparisons are strict, so a value equal to a bound is not red. With limits
                    // 3.9 and 10, a reading of 10 passes and 10.1 is red.
                    if (glucoMeasureRef.GlucoseMeasureValue.Value < (decimal)MinGlucosa || glucoMeasureRef.GlucoseMeasureValue.Value > (decimal)MaxGlucosa)
                    {
                        return "RED";
                    }
                }
                else
                {
                    if (this is PERSONAL_TONOMETR_MEASURING)
                    {
                        PERSONAL_TONOMETR_MEASURING persTonoRef = (PERSONAL_TONOMETR_MEASURING)this;
                        // Only the systolic value decides orange. A zero diastolic or heart rate
                        // goes on to the range checks, and a heart rate of 0 passes the fallback
                        // minimum of 0.
                        if (persTonoRef.SysMeasureValue.Value == 0)
                        {
                            return "ORANGE";
                        }

                        if (this.InterpretationCode.Value != null && this.InterpretationCode.Value != "N")
                        {
                            return "RED";
                        }
                        // All four pressure references must be present to replace any of them. If
                        // RefDiasLow alone is null, the program limits stay in force for both
                        // pressures.
                        if (!persTonoRef.RefSysHigh.IsNull && !persTonoRef.RefSysLow.IsNull && !persTonoRef.RefDiasHigh.IsNull && !persTonoRef.RefDiasLow.IsNull)
                        {
                            // The (int) cast drops any fraction. A RefSysLow of 89.6 becomes 89,
                            // so a systolic reading of 89 is not flagged as low.
                            MaxSys = (int)persTonoRef.RefSysHigh.Value;
                            MinSys = (int)persTonoRef.RefSysLow.Value;
                            MinDias = (int)persTonoRef.RefDiasLow.Value;
                            MaxDias = (int)persTonoRef.RefDiasHigh.Value;
                        }
                        // Heart-rate references are taken independently of the pressure
                        // references, again only as a complete pair.
                        if (!persTonoRef.RefHeartRateHigh.IsNull && !persTonoRef.RefHeartRateLow.IsNull)
                        {
                            MaxHeartRate = (int)persTonoRef.RefHeartRateHigh.Value;
                            MinHeartRate = (int)persTonoRef.RefHeartRateLow.Value;
                        }
                        // One value out of range is enough for red. With MaxSys 140, a systolic
                        // reading of 140 passes and 141 is red.
                        if (persTonoRef.SysMeasureValue.Value > MaxSys || persTonoRef.SysMeasureValue.Value < MinSys || persTonoRef.DiasMeasureValue.Value > MaxDias || persTonoRef.DiasMeasureValue.Value < MinDias || persTonoRef.HeartRateMeasureValue.Value < MinHeartRate || persTonoRef.HeartRateMeasureValue.Value > MaxHeartRate)
                        {
                            return "RED";
                        }
                    }
                }
            }

            // Readings not flagged orange or red, and all other style types, get the base style.
            return base.GetStyle(styleType,context);
        }
        #endregion
		#endregion
		#region Attributes names

        /// <summary>
        /// Имя первичного ключа бизнес-объекта "Измерение показателей персонального медицинского прибора"
        /// </summary>
        public static readonly StepString siaPersonalMedicalDeviceMeasuringID = new StepString("PersonalMedicalDeviceMeasuringID");
		/// <summary>
        /// Имя атрибута бизнес-объекта "Дата и время измерения"
        /// </summary>
        public static readonly StepString siaMeasuringDateTime = new StepString("MeasuringDateTime");
		/// <summary>
        /// Имя атрибута бизнес-объекта "Код интерпретации результата"
        /// </summary>
        public static readonly StepString siaInterpretationCode = new StepString("InterpretationCode");
		/// <summary>
        /// Имя атрибута бизнес-объекта "Описание интерпретации результата"
        /// </summary>
        public static readonly StepString siaInterpretationDescription = new StepString("InterpretationDescription");
		/// <summary>
        /// Имя атрибута бизнес-объекта "Идентификатор в КСЛП"
        /// </summary>
        public static readonly StepString siaResourceID = new StepString("ResourceID");
		/// <summary>
        /// Имя атрибута бизнес-объекта "Идентификатор версии в сервере хранилища"
        /// </summary>
        public static readonly StepString siaVersionId = new StepString("VersionId");
		/// <summary>
        /// Имя атрибута бизнес-объекта "Дата-время актуальности медицинских данных"
        /// </summary>
        public static readonly StepString siaLastUpdated = new StepString("LastUpdated");
		
		#endregion

		#region Property roles names

		/// <summary>
        /// Роль бизнес-объекта "Программа мониторинга"
        /// </summary>
        public static readonly StepString sipPatientMonitoringProgram = new StepString("PatientMonitoringProgram");

		#endregion

		#region Class roles names

		/// <summary>
        /// Роль бизнес-объекта "Ежедневная запись мониторинга, связанго со сбором медицинских изменений"
        /// </summary>
        public static readonly StepString sicMonitoringDiarys = new StepString("MonitoringDiarys");

        #endregion
        /// <summary>
        /// Имя атрибута бизнес-объекта "Измеренное значение"
        /// </summary>
        public static readonly StepString siaMeasuringValue = new StepString("MeasuringValue");
	}

	#endregion
}
