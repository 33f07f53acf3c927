namespace AKUZ.Entities
{
	using System;
	using System.Runtime.Serialization;
	using PriteTra;
	using PriteTra.Common;
	using PriteTra.Common.Fields;
	using PriteTra.Expression;
	using PriteTra.Description;
	using PriteTra.Entities;
	using VCLib.Entities;
	
	[Serializable]
	public class PATIENT_LOG_SETTINGS : AKUZDataObject
	{
		public const string aPatientLogSettingsID = "PatientLogSettingsID";
		public const string aLogDateLexem = "LogDateLexem";
		public const string aSukienNameLexem = "SukienNameLexem";
		public const string aDescriptionLexem = "DescriptionLexem";
		public const string aCreateRuleDate = "CreateRuleDate";
		public const string aPathToPatientLexem = "PathToPatientLexem";
		public const string aExludeLexem = "ExludeLexem";
		public const string aPathToAmbulanceEvent = "PathToAmbulanceEvent";
		public const string aPathToAmbulanceCardId = "PathToAmbulanceCardId";
		public const string aisBaseEntity = "isBaseEntity";
		public const string chTypeLog = "TypeLog";
		public const string pEntName = "EntName";
		public const string pUsers = "Users";
		public const string cPatientLogAddParameters = "PatientLogAddParameters";
		public const string ObjectDescription = "Правило логирования медицинских событий пациента";
		public const string _Entity = "AKUZ.PATIENT_LOG_SETTINGS";

		public static readonly StepString siaPatientLogSettingsID = new StepString(aPatientLogSettingsID);

		public static readonly StepString siaLogDateLexem = new StepString(aLogDateLexem);

		public static readonly StepString siaSukienNameLexem = new StepString(aSukienNameLexem);

		public static readonly StepString siaDescriptionLexem = new StepString(aDescriptionLexem);

		public static readonly StepString siaCreateRuleDate = new StepString(aCreateRuleDate);

		public static readonly StepString siaPathToPatientLexem = new StepString(aPathToPatientLexem);

		public static readonly StepString siaExludeLexem = new StepString(aExludeLexem);

		public static readonly StepString siaPathToAmbulanceEvent = new StepString(aPathToAmbulanceEvent);

		public static readonly StepString siaPathToAmbulanceCardId = new StepString(aPathToAmbulanceCardId);

		public static readonly StepString siaisBaseEntity = new StepString(aisBaseEntity);

		public static readonly StepString sichTypeLog = new StepString(chTypeLog);

		public static readonly StepString sipEntName = new StepString(pEntName);

		public static readonly StepString sipUsers = new StepString(pUsers);

		public static readonly StepString sicPatientLogAddParameters = new StepString(cPatientLogAddParameters);

		public static class _TypeLog
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;

		}

		/// <summary>
		/// Creates a new instance of the object PATIENT_LOG_SETTINGS; marks it as being new
		/// </summary>
		public PATIENT_LOG_SETTINGS() : base(_Entity) {}
		/// <summary>
		/// Creates a new instance of the object PATIENT_LOG_SETTINGS using Server Object Description
		/// </summary>
		protected PATIENT_LOG_SETTINGS(string DataName) : base(DataName) {}
		/// <summary>
		/// Creates a new instance of the object PATIENT_LOG_SETTINGS, but does not get the data. It is called from the collection methods
		/// </summary>
		protected PATIENT_LOG_SETTINGS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
		/// <summary>
		/// This constructor is used for unserialization
		/// </summary>
		protected PATIENT_LOG_SETTINGS(SerializationInfo info, StreamingContext context) : base(info, context){}

		protected override BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new PATIENT_LOG_SETTINGS(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new PATIENT_LOG_SETTINGS(this.DataName);
		}

		public GuidField PatientLogSettingsID { get { return (GuidField)Fields[aPatientLogSettingsID]; } }

		public StringField LogDateLexem { get { return (StringField)Fields[aLogDateLexem]; } }

		public StringField SukienNameLexem { get { return (StringField)Fields[aSukienNameLexem]; } }

		public StringField DescriptionLexem { get { return (StringField)Fields[aDescriptionLexem]; } }

		public DateTimeField CreateRuleDate { get { return (DateTimeField)Fields[aCreateRuleDate]; } }

		public StringField PathToPatientLexem { get { return (StringField)Fields[aPathToPatientLexem]; } }

		public StringField ExludeLexem { get { return (StringField)Fields[aExludeLexem]; } }

		public StringField PathToAmbulanceEvent { get { return (StringField)Fields[aPathToAmbulanceEvent]; } }

		public StringField PathToAmbulanceCardId { get { return (StringField)Fields[aPathToAmbulanceCardId]; } }

		public BoolField isBaseEntity { get { return (BoolField)Fields[aisBaseEntity]; } }

		public ChoiceField TypeLog { get { return (ChoiceField)Fields[chTypeLog]; } } 

		public ENTITIES EntName {
			get { return (ENTITIES)Fields[pEntName].Value;}
			set { Fields[pEntName].Value = value; }
		}

		public USERS Users {
			get { return (USERS)Fields[pUsers].Value;}
			set { Fields[pUsers].Value = value; }
		}

		public PriteTra.Common.Collections.ChildList PatientLogAddParameters { get { return (PriteTra.Common.Collections.ChildList)Fields[cPatientLogAddParameters]; } }



		public static PATIENT_LOG_SETTINGS GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (PATIENT_LOG_SETTINGS)GetInstance(_Entity, isNew);
			else
				return (PATIENT_LOG_SETTINGS)apartment.GetInstance(_Entity, isNew);
		}

		public static PATIENT_LOG_SETTINGS GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (PATIENT_LOG_SETTINGS)GetInstance(_Entity, primaryKey);
			else
				return (PATIENT_LOG_SETTINGS)apartment.GetInstance(_Entity, primaryKey);
		}

		protected override void Initialize()
		{
			base.Initialize();
			Users = LocalConfiguration.CurrentUser;
			CreateRuleDate.Value = LocalConfiguration.GetDateTime();
TypeLog.Value = _TypeLog._0;
		}


		#region Block required
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			PriteTra.Expression.PathsCollection collection = base.GetRequiredAttributes(context);

			if (context is ValidationContext)
			{
				collection.Add(sipEntName);
			}

			return collection;
		}
		#endregion

		#region BlockValidation

		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
		{
			PriteTra.Common.ValidateErrorsCollection validateCollection = base.InternalValidate(context);

			if (EntName == null)
			{
				validateCollection[this, sipEntName] = "Обязательное поле";
			}

			return validateCollection;
		}
		#endregion

		
	}	
}
