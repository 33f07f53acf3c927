/*
 * Models a device for detecting alcohol or drug intoxication as a persisted record on
 * AKUZDataObject. It holds an identifier, a name, a calibration date, instrument error text and a
 * reference to an LPU_MAIN, each read from the inherited Fields collection by the declared
 * attribute names. Objects come from GetInstance, either globally or through an Apartment.
 * Initialize links each initialized device to the local configuration's LpuMain.
 */
using System;
using System.Runtime.Serialization;
using ICSharpCode.SharpZipLib.Zip;
 
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
 
 
namespace AKUZ.Entities
{
	[Serializable]
	public class INTOXICATION_CHECK_DEVICE : AKUZDataObject
	{
		/// <summary>
		/// Fields keys for the plain attributes; the sia-prefixed StepStrings below repeat the same
		/// text for building paths.
		/// </summary>
		public const string aIntoxicationCheckDeviceID = "IntoxicationCheckDeviceID";
		public const string aName = "Name";
		public const string aCalibrationDate = "CalibrationDate";
		public const string aInstrumentError = "InstrumentError";

		public const string pLpuMain = "LpuMain";

		public const string _Entity = "AKUZ.INTOXICATION_CHECK_DEVICE";

		#region Object properties

		public static readonly StepString siaIntoxicationCheckDeviceID = new StepString("IntoxicationCheckDeviceID");
		public static readonly StepString siaName = new StepString("Name");
		public static readonly StepString siaCalibrationDate = new StepString("CalibrationDate");
		public static readonly StepString siaInstrumentError = new StepString("InstrumentError");

		public static readonly StepString sipLpuMain = new StepString("LpuMain");

		/// <summary>
		/// Each accessor hides a same-named inherited member and returns the field object, so
		/// callers work with .Value. A type mismatch makes the cast throw.
		/// </summary>
		public new GuidField IntoxicationCheckDeviceID
		{
			get
			{
				return (GuidField)Fields[aIntoxicationCheckDeviceID];
			}
		}


		public new StringField Name
		{
			get
			{
				return (StringField)Fields[aName];
			}
		}


		public new DateTimeField CalibrationDate
		{
			get
			{
				return (DateTimeField)Fields[aCalibrationDate];
			}
		}


		/// <summary>
		/// The instrument error is stored as text, so its type checks no numeric form.
		/// </summary>
		public new StringField InstrumentError
		{
			get
			{
				return (StringField)Fields[aInstrumentError];
			}
		}

		#endregion

		#region Object property accessors
        
		/// <summary>
		/// Reference accessor: the getter casts the field's Value to LPU_MAIN and the setter
		/// replaces it.
		/// </summary>
		public LPU_MAIN LpuMain
		{
			get
			{
				return (LPU_MAIN)Fields[pLpuMain].Value;
			}
			set
			{
				Fields[pLpuMain].Value = value;
			}
		}
		#endregion

		#region Constructors

		public INTOXICATION_CHECK_DEVICE()
			: base("AKUZ.INTOXICATION_CHECK_DEVICE")
		{}

		protected INTOXICATION_CHECK_DEVICE(string DataName)
			: base(DataName)
		{}

		protected INTOXICATION_CHECK_DEVICE(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{}

		protected INTOXICATION_CHECK_DEVICE(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{}

		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new INTOXICATION_CHECK_DEVICE(od, apartment, pkValue);
		}

		#endregion

		#region Instances

		/// <summary>
		/// With no apartment the static BaseObject.GetInstance is used, otherwise the apartment's;
		/// the result is cast to this class.
		/// </summary>
		public static INTOXICATION_CHECK_DEVICE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (INTOXICATION_CHECK_DEVICE)BaseObject.GetInstance(_Entity, isNew);
			return (INTOXICATION_CHECK_DEVICE)apartment.GetInstance(_Entity, isNew);
		}

		public static INTOXICATION_CHECK_DEVICE GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (INTOXICATION_CHECK_DEVICE)BaseObject.GetInstance(_Entity, primaryKey);
			return (INTOXICATION_CHECK_DEVICE)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion

		#region Actions

		/// <summary>Прототип действия наследуемого объекта</summary>
		protected override BaseObject KernelGetObject()
		{
			return new INTOXICATION_CHECK_DEVICE(DataName);
		}
		public const string ObjectDescription = "Прибор для фиксации алкогольного или наркотического опьянения";

		#region ISSupportInitialize members

		/// <summary>Дополнительные действия после инициализации</summary>
		protected override void Initialize()
		{
			base.Initialize();
			// Runs after base.Initialize, so it is the last value written to LpuMain during
			// initialization.
			LpuMain = LocalConfiguration.LpuMain;
		}

		#endregion
		#endregion
	}
}
