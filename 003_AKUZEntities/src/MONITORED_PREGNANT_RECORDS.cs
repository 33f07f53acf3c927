/*
 * Defines the entity AKUZ.MONITORED_PREGNANT_RECORDS, which its description text calls signal
 * information for monitoring pregnant women. Each record carries a RecordDate, a DateOut and a
 * WasReadedByMonitoring flag. It links to an AMBULANCE_CARD_RECORD, a
 * MONITORED_PREGNANT_RECORDS_LEXEM, an OBSTETRICS_RISKS_ANKETA, a PREGNANT_DISPANSERISATION and a
 * POST. All values live in the inherited Fields collection under constant keys, with StepString
 * twins for paths. The Initialize override leaves the flag false after base initialization.
 */
using System;
using VCLib.Entities;
using PriteTra.Common;
using System.Runtime.Serialization;
using PriteTra.Description;
using PriteTra.Common.Fields;
using VCLib.Expressions;
using PriteTra.Expression;

namespace AKUZ.Entities
{

	[Serializable()]
    public class MONITORED_PREGNANT_RECORDS  : AKUZDataObject
	{

		 public new const string ObjectDescription = "Сигнальная информация для мониторинга беременных" ;

 		public new const string _Entity="AKUZ.MONITORED_PREGNANT_RECORDS";

        public MONITORED_PREGNANT_RECORDS() : base("AKUZ.MONITORED_PREGNANT_RECORDS")
		{
		}

        protected MONITORED_PREGNANT_RECORDS(string DataName) : base(DataName)
		{

		}
		
		/// <summary>
		/// The constructor that KernelGetObject(od, apartment, pkValue) uses; it forwards all three
		/// arguments to the base unchanged.
		/// </summary>
		protected MONITORED_PREGNANT_RECORDS(IObjectDescription od, Apartment apartment, object pkValue) : base(od,apartment,pkValue)
		{

		}
		
        protected MONITORED_PREGNANT_RECORDS(SerializationInfo info, StreamingContext context) : base(info,context)
		{

		}
		
		/// <summary>
		/// Overridden so the base receives a MONITORED_PREGNANT_RECORDS rather than a plain
		/// AKUZDataObject when it asks for an object by description, apartment and key.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new MONITORED_PREGNANT_RECORDS(od,apartment,pkValue);
		}
		
		/// <summary>
		/// Builds a fresh object with the current DataName, so a copy made this way keeps the same
		/// entity name as its source.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new MONITORED_PREGNANT_RECORDS(base.DataName);
		}
		
		
		#region Fields
		public const string aMonitoredPregnantRecordsID = "MonitoredPregnantRecordsID";
		public GuidField MonitoredPregnantRecordsID
		{ 
			get 
			{
				return (GuidField)this.Fields[aMonitoredPregnantRecordsID];
			}
		}

        public static readonly StepString siaMonitoredPregnantRecordsID = new StepString("MonitoredPregnantRecordsID") ;
 
		/// <summary>
		/// RecordDate and DateOut are both DateTimeField. This class sets neither of them and
		/// enforces no order between them.
		/// </summary>
		public const string aRecordDate = "RecordDate";
		public DateTimeField RecordDate
		{ 
			get 
			{
				return (DateTimeField)this.Fields[aRecordDate];
			}
		}

        public static readonly StepString siaRecordDate = new StepString("RecordDate") ;
 
		/// <summary>
		/// A BoolField that Initialize sets to false. Nothing else in this class changes it.
		/// </summary>
		public const string aWasReadedByMonitoring = "WasReadedByMonitoring";
		public BoolField WasReadedByMonitoring
		{ 
			get 
			{
				return (BoolField)this.Fields[aWasReadedByMonitoring];
			}
		}

        public static readonly StepString siaWasReadedByMonitoring = new StepString("WasReadedByMonitoring") ;
 
		public const string aDateOut = "DateOut";
		public DateTimeField DateOut
		{ 
			get 
			{
				return (DateTimeField)this.Fields[aDateOut];
			}
		}

        public static readonly StepString siaDateOut = new StepString("DateOut") ;
 
		#endregion

		#region Relations
		public const string pAmbulanceCardRecord = "AmbulanceCardRecord";

		public AMBULANCE_CARD_RECORD AmbulanceCardRecord
		{ 
			get 
			{
				return (AMBULANCE_CARD_RECORD)this.Fields[pAmbulanceCardRecord].Value;
			}
			set
			{
				this.Fields[pAmbulanceCardRecord].Value = value;
			}
		}
		
		public static readonly StepString sipAmbulanceCardRecord = new StepString("AmbulanceCardRecord") ;
 
		/// <summary>
		/// Links the record to one MONITORED_PREGNANT_RECORDS_LEXEM object. A null Value reads back
		/// as null, and an object of another type throws InvalidCastException.
		/// </summary>
		public const string pMonitoredPregnantRecordsLexem = "MonitoredPregnantRecordsLexem";

		public MONITORED_PREGNANT_RECORDS_LEXEM MonitoredPregnantRecordsLexem
		{ 
			get 
			{
				return (MONITORED_PREGNANT_RECORDS_LEXEM)this.Fields[pMonitoredPregnantRecordsLexem].Value;
			}
			set
			{
				this.Fields[pMonitoredPregnantRecordsLexem].Value = value;
			}
		}
		
		public static readonly StepString sipMonitoredPregnantRecordsLexem = new StepString("MonitoredPregnantRecordsLexem") ;
 
		public const string pObstetricsRisksAnketa = "ObstetricsRisksAnketa";

		public OBSTETRICS_RISKS_ANKETA ObstetricsRisksAnketa
		{ 
			get 
			{
				return (OBSTETRICS_RISKS_ANKETA)this.Fields[pObstetricsRisksAnketa].Value;
			}
			set
			{
				this.Fields[pObstetricsRisksAnketa].Value = value;
			}
		}
		
		public static readonly StepString sipObstetricsRisksAnketa = new StepString("ObstetricsRisksAnketa") ;
 
		public const string pPregnantDispanserisation = "PregnantDispanserisation";

		public PREGNANT_DISPANSERISATION PregnantDispanserisation
		{ 
			get 
			{
				return (PREGNANT_DISPANSERISATION)this.Fields[pPregnantDispanserisation].Value;
			}
			set
			{
				this.Fields[pPregnantDispanserisation].Value = value;
			}
		}
		
		public static readonly StepString sipPregnantDispanserisation = new StepString("PregnantDispanserisation") ;
 
		/// <summary>
		/// The property type is POST, and its key and path text are both Post. Field lookup goes by
		/// the string "Post", not by the type name.
		/// </summary>
		public const string pPost = "Post";

		public POST Post
		{ 
			get 
			{
				return (POST)this.Fields[pPost].Value;
			}
			set
			{
				this.Fields[pPost].Value = value;
			}
		}
		
		public static readonly StepString sipPost = new StepString("Post") ;
 
		#endregion

		#region Metods
		#region Статические методы
		/// <summary>
		/// A null apartment uses the inherited GetInstance(string, bool); otherwise the Apartment's
		/// own GetInstance is called. The result is cast to this class in both branches.
		/// </summary>
		public static new MONITORED_PREGNANT_RECORDS GetInstance(bool isNew = true, Apartment apartment = null)
		{ 
			if(apartment==null)
			{
				return (MONITORED_PREGNANT_RECORDS)GetInstance(_Entity,isNew);
			}
			else
			{
				return (MONITORED_PREGNANT_RECORDS)apartment.GetInstance(_Entity, isNew);
			}
		}
		
		/// <summary>
		/// The primary-key overload follows the same two branches. An argument statically typed as
		/// object lands here even if it holds a bool.
		/// </summary>
		public new static MONITORED_PREGNANT_RECORDS GetInstance(object primaryKey, Apartment apartment = null)
		{ 
			if(apartment==null)
			{
				return (MONITORED_PREGNANT_RECORDS)GetInstance(_Entity,primaryKey);
			}
			else
			{
				return (MONITORED_PREGNANT_RECORDS)apartment.GetInstance(_Entity, primaryKey);
			}
		}
		
		#endregion

		/// <summary>
		/// Calls the base first and only then sets WasReadedByMonitoring to false. The flag
		/// therefore ends Initialize as false whatever the base left in it, and other fields keep
		/// what the base gave them.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
			this.WasReadedByMonitoring.Value = false;
		}

		#endregion 
	}
}
