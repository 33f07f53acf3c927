/*
 * Defines the entity AKUZ.MONITORED_PREGNANT_RECORDS_LEXEM, whose description text calls it a
 * dictionary of custom lexems for monitoring pregnant women. Each row holds a LexemName, a Lexem,
 * InformationForDoctor, a RecordDate and an IsActive flag, and links to a VCLib.Entities.ENTITIES
 * object and a USERS object. Initialize fills IsActive, RecordDate and Users after base
 * initialization. GetRequiredAttributes adds IsActive to the base's required paths. Static
 * GetInstance overloads return typed instances from an Apartment or from the inherited factory.
 */
using System;
using VCLib.Entities;
using PriteTra;
using PriteTra.Common;
using System.Runtime.Serialization;
using PriteTra.Description;
using PriteTra.Common.Fields;
using VCLib.Expressions;
using PriteTra.Expression;

namespace AKUZ.Entities
{

	[Serializable()]
    public class MONITORED_PREGNANT_RECORDS_LEXEM  : AKUZDataObject
	{

		 /// <summary>
		 /// Hides the base ObjectDescription with this class's text; base-typed references still
		 /// see the base constant.
		 /// </summary>
		 public new const string ObjectDescription = "Справочник кастомных лексем для мониторинга беременных" ;

 		public new const string _Entity="AKUZ.MONITORED_PREGNANT_RECORDS_LEXEM";

        public MONITORED_PREGNANT_RECORDS_LEXEM() : base("AKUZ.MONITORED_PREGNANT_RECORDS_LEXEM")
		{
		}

        protected MONITORED_PREGNANT_RECORDS_LEXEM(string DataName) : base(DataName)
		{

		}
		
		protected MONITORED_PREGNANT_RECORDS_LEXEM(IObjectDescription od, Apartment apartment, object pkValue) : base(od,apartment,pkValue)
		{

		}
		
        protected MONITORED_PREGNANT_RECORDS_LEXEM(SerializationInfo info, StreamingContext context) : base(info,context)
		{

		}
		
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new MONITORED_PREGNANT_RECORDS_LEXEM(od,apartment,pkValue);
		}
		
		protected override BaseObject KernelGetObject()
		{
			return new MONITORED_PREGNANT_RECORDS_LEXEM(base.DataName);
		}
		
		
		#region Fields
		public const string aMonitoredPregnantRecordsLexemID = "MonitoredPregnantRecordsLexemID";
		public GuidField MonitoredPregnantRecordsLexemID
		{ 
			get 
			{
				return (GuidField)this.Fields[aMonitoredPregnantRecordsLexemID];
			}
		}

        public static readonly StepString siaMonitoredPregnantRecordsLexemID = new StepString("MonitoredPregnantRecordsLexemID") ;
 
		/// <summary>
		/// LexemName, Lexem and InformationForDoctor are separate StringFields.
		/// GetRequiredAttributes adds only IsActive, so none of these three is made required here.
		/// </summary>
		public const string aLexemName = "LexemName";
		public StringField LexemName
		{ 
			get 
			{
				return (StringField)this.Fields[aLexemName];
			}
		}

        public static readonly StepString siaLexemName = new StepString("LexemName") ;
 
		public const string aLexem = "Lexem";
		public StringField Lexem
		{ 
			get 
			{
				return (StringField)this.Fields[aLexem];
			}
		}

        public static readonly StepString siaLexem = new StepString("Lexem") ;
 
		public const string aInformationForDoctor = "InformationForDoctor";
		public StringField InformationForDoctor
		{ 
			get 
			{
				return (StringField)this.Fields[aInformationForDoctor];
			}
		}

        public static readonly StepString siaInformationForDoctor = new StepString("InformationForDoctor") ;
 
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
		/// Initialize sets IsActive to true, and GetRequiredAttributes lists it as required.
		/// </summary>
		public const string aIsActive = "IsActive";
		public BoolField IsActive
		{ 
			get 
			{
				return (BoolField)this.Fields[aIsActive];
			}
		}

        public static readonly StepString siaIsActive = new StepString("IsActive") ;
 
		#endregion

		#region Relations
		public const string pEntities = "Entities";

		/// <summary>
		/// The type is written with its full namespace. Inside this class the bare name Entities
		/// finds this property first, so a shorter form would not name the type.
		/// </summary>
		public VCLib.Entities.ENTITIES Entities
		{ 
			get 
			{
				return (VCLib.Entities.ENTITIES)this.Fields[pEntities].Value;
			}
			set
			{
				this.Fields[pEntities].Value = value;
			}
		}
		
		public static readonly StepString sipEntities = new StepString("Entities") ;
 
		/// <summary>
		/// Initialize fills this link from LocalConfiguration.CurrentUser. Callers can replace it
		/// through the setter.
		/// </summary>
		public const string pUsers = "Users";

		public USERS Users
		{ 
			get 
			{
				return (USERS)this.Fields[pUsers].Value;
			}
			set
			{
				this.Fields[pUsers].Value = value;
			}
		}
		
		public static readonly StepString sipUsers = new StepString("Users") ;
 
		#endregion

		#region Metods
		#region Статические методы
		public static new MONITORED_PREGNANT_RECORDS_LEXEM GetInstance(bool isNew = true, Apartment apartment = null)
		{ 
			if(apartment==null)
			{
				return (MONITORED_PREGNANT_RECORDS_LEXEM)GetInstance(_Entity,isNew);
			}
			else
			{
				return (MONITORED_PREGNANT_RECORDS_LEXEM)apartment.GetInstance(_Entity, isNew);
			}
		}
		
		public new static MONITORED_PREGNANT_RECORDS_LEXEM GetInstance(object primaryKey, Apartment apartment = null)
		{ 
			if(apartment==null)
			{
				return (MONITORED_PREGNANT_RECORDS_LEXEM)GetInstance(_Entity,primaryKey);
			}
			else
			{
				return (MONITORED_PREGNANT_RECORDS_LEXEM)apartment.GetInstance(_Entity, primaryKey);
			}
		}
		
		/// <summary>
		/// Takes the base collection and adds a Path built from siaIsActive. The returned object is
		/// the same collection the base produced, with one more entry.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			var requiredAttributes = base.GetRequiredAttributes(context);
			requiredAttributes.Add(new Path(siaIsActive));
			return requiredAttributes;
		}
		
		#endregion

		/// <summary>
		/// Sets the defaults for a new lexem: active, stamped with LocalConfiguration.GetDateTime()
		/// and tied to LocalConfiguration.CurrentUser. These assignments follow base.Initialize(),
		/// so they replace whatever the base put in the same fields.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
			this.IsActive.Value = true;
			this.RecordDate.Value = LocalConfiguration.GetDateTime();
			this.Users=LocalConfiguration.CurrentUser;

		}

		#endregion 
	}
}
