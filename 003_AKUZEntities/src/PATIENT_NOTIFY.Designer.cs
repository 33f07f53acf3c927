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
	public class PATIENT_NOTIFY : AKUZDataObject
	{
		public const string aPatientNotifyID = "PatientNotifyID";
		public const string aObjectPK = "ObjectPK";
		public const string aCaption = "Caption";
		public const string aMessage = "Message";
		public const string aStyle = "Style";
		public const string aTimeStart = "TimeStart";
		public const string aTimeStop = "TimeStop";
		public const string aOnOpenShow = "OnOpenShow";
		public const string chIcon = "Icon";
		public const string pNotifyMessageType = "NotifyMessageType";
		public const string ObjectDescription = "Оповещения на пациента";
		public const string _Entity = "AKUZ.PATIENT_NOTIFY";

		public static readonly StepString siaPatientNotifyID = new StepString(aPatientNotifyID);

		public static readonly StepString siaObjectPK = new StepString(aObjectPK);

		public static readonly StepString siaCaption = new StepString(aCaption);

		public static readonly StepString siaMessage = new StepString(aMessage);

		public static readonly StepString siaStyle = new StepString(aStyle);

		public static readonly StepString siaTimeStart = new StepString(aTimeStart);

		public static readonly StepString siaTimeStop = new StepString(aTimeStop);

		public static readonly StepString siaOnOpenShow = new StepString(aOnOpenShow);

		public static readonly StepString sichIcon = new StepString(chIcon);

		public static readonly StepString sipNotifyMessageType = new StepString(pNotifyMessageType);

		public static class _Icon
		{
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;

		}

		/// <summary>
		/// Creates a new instance of the object PATIENT_NOTIFY; marks it as being new
		/// </summary>
		public PATIENT_NOTIFY() : base(_Entity) {}
		/// <summary>
		/// Creates a new instance of the object PATIENT_NOTIFY using Server Object Description
		/// </summary>
		protected PATIENT_NOTIFY(string DataName) : base(DataName) {}
		/// <summary>
		/// Creates a new instance of the object PATIENT_NOTIFY, but does not get the data. It is called from the collection methods
		/// </summary>
		protected PATIENT_NOTIFY(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
		/// <summary>
		/// This constructor is used for unserialization
		/// </summary>
		protected PATIENT_NOTIFY(SerializationInfo info, StreamingContext context) : base(info, context){}

		protected override BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new PATIENT_NOTIFY(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new PATIENT_NOTIFY(this.DataName);
		}

		public GuidField PatientNotifyID { get { return (GuidField)Fields[aPatientNotifyID]; } }

		public GuidField ObjectPK { get { return (GuidField)Fields[aObjectPK]; } }

		public StringField Caption { get { return (StringField)Fields[aCaption]; } }

		public StringField Message { get { return (StringField)Fields[aMessage]; } }

		public StringField Style { get { return (StringField)Fields[aStyle]; } }

		public DateTimeField TimeStart { get { return (DateTimeField)Fields[aTimeStart]; } }

		public DateTimeField TimeStop { get { return (DateTimeField)Fields[aTimeStop]; } }

		public BoolField OnOpenShow { get { return (BoolField)Fields[aOnOpenShow]; } }

		public ChoiceField Icon { get { return (ChoiceField)Fields[chIcon]; } } 

		public NOTIFY_MESSAGE_TYPE NotifyMessageType {
			get { return (NOTIFY_MESSAGE_TYPE)Fields[pNotifyMessageType].Value;}
			set { Fields[pNotifyMessageType].Value = value; }
		}



		public static PATIENT_NOTIFY GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (PATIENT_NOTIFY)GetInstance(_Entity, isNew);
			else
				return (PATIENT_NOTIFY)apartment.GetInstance(_Entity, isNew);
		}

		public static PATIENT_NOTIFY GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (PATIENT_NOTIFY)GetInstance(_Entity, primaryKey);
			else
				return (PATIENT_NOTIFY)apartment.GetInstance(_Entity, primaryKey);
		}
	}	
}
