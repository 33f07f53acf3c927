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
	
	[Serializable]
	public class PATIENT_LOG_ADD_PARAMETER : AKUZDataObject
	{
		public const string aPatientLogAddParameterID = "PatientLogAddParameterID";
		public const string aParameterLexemString = "ParameterLexemString";
		public const string aParameterName = "ParameterName";
		public const string pPatientLogSettings = "PatientLogSettings";
		public const string ObjectDescription = "Дополнительный параметр логирования ";
		public const string _Entity = "AKUZ.PATIENT_LOG_ADD_PARAMETER";

		public static readonly StepString siaPatientLogAddParameterID = new StepString(aPatientLogAddParameterID);

		public static readonly StepString siaParameterLexemString = new StepString(aParameterLexemString);

		public static readonly StepString siaParameterName = new StepString(aParameterName);

		public static readonly StepString sipPatientLogSettings = new StepString(pPatientLogSettings);


		/// <summary>
		/// Creates a new instance of the object PATIENT_LOG_ADD_PARAMETER; marks it as being new
		/// </summary>
		public PATIENT_LOG_ADD_PARAMETER() : base(_Entity) {}
		/// <summary>
		/// Creates a new instance of the object PATIENT_LOG_ADD_PARAMETER using Server Object Description
		/// </summary>
		protected PATIENT_LOG_ADD_PARAMETER(string DataName) : base(DataName) {}
		/// <summary>
		/// Creates a new instance of the object PATIENT_LOG_ADD_PARAMETER, but does not get the data. It is called from the collection methods
		/// </summary>
		protected PATIENT_LOG_ADD_PARAMETER(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
		/// <summary>
		/// This constructor is used for unserialization
		/// </summary>
		protected PATIENT_LOG_ADD_PARAMETER(SerializationInfo info, StreamingContext context) : base(info, context){}

		protected override BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new PATIENT_LOG_ADD_PARAMETER(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new PATIENT_LOG_ADD_PARAMETER(this.DataName);
		}

		public GuidField PatientLogAddParameterID { get { return (GuidField)Fields[aPatientLogAddParameterID]; } }

		public StringField ParameterLexemString { get { return (StringField)Fields[aParameterLexemString]; } }

		public StringField ParameterName { get { return (StringField)Fields[aParameterName]; } }

		public PATIENT_LOG_SETTINGS PatientLogSettings { 
			get { return (PATIENT_LOG_SETTINGS)Fields[pPatientLogSettings].Value;}
			set { Fields[pPatientLogSettings].Value = value; }
		}		



		public static PATIENT_LOG_ADD_PARAMETER GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (PATIENT_LOG_ADD_PARAMETER)GetInstance(_Entity, isNew);
			else
				return (PATIENT_LOG_ADD_PARAMETER)apartment.GetInstance(_Entity, isNew);
		}

		public static PATIENT_LOG_ADD_PARAMETER GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (PATIENT_LOG_ADD_PARAMETER)GetInstance(_Entity, primaryKey);
			else
				return (PATIENT_LOG_ADD_PARAMETER)apartment.GetInstance(_Entity, primaryKey);
		}
	}	
}
