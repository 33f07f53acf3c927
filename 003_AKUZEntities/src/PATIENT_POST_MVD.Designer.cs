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
	public class PATIENT_POST_MVD : AKUZDataObject
	{
		public const string aPatientPostMvdID = "PatientPostMvdID";
		public const string aCode = "Code";
		public const string aName = "Name";
		public const string ObjectDescription = "Должности в органах внутренних дел РФ";
		public const string _Entity = "AKUZ.PATIENT_POST_MVD";

		public static readonly StepString siaPatientPostMvdID = new StepString(aPatientPostMvdID);

		public static readonly StepString siaCode = new StepString(aCode);

		public static readonly StepString siaName = new StepString(aName);


		/// <summary>
		/// Creates a new instance of the object PATIENT_POST_MVD; marks it as being new
		/// </summary>
		public PATIENT_POST_MVD() : base(_Entity) {}
		/// <summary>
		/// Creates a new instance of the object PATIENT_POST_MVD using Server Object Description
		/// </summary>
		protected PATIENT_POST_MVD(string DataName) : base(DataName) {}
		/// <summary>
		/// Creates a new instance of the object PATIENT_POST_MVD, but does not get the data. It is called from the collection methods
		/// </summary>
		protected PATIENT_POST_MVD(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
		/// <summary>
		/// This constructor is used for unserialization
		/// </summary>
		protected PATIENT_POST_MVD(SerializationInfo info, StreamingContext context) : base(info, context){}

		protected override BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new PATIENT_POST_MVD(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new PATIENT_POST_MVD(this.DataName);
		}

		public GuidField PatientPostMvdID { get { return (GuidField)Fields[aPatientPostMvdID]; } }

		public IntField Code { get { return (IntField)Fields[aCode]; } }

		public StringField Name { get { return (StringField)Fields[aName]; } }



		public static PATIENT_POST_MVD GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (PATIENT_POST_MVD)GetInstance(_Entity, isNew);
			else
				return (PATIENT_POST_MVD)apartment.GetInstance(_Entity, isNew);
		}

		public static PATIENT_POST_MVD GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (PATIENT_POST_MVD)GetInstance(_Entity, primaryKey);
			else
				return (PATIENT_POST_MVD)apartment.GetInstance(_Entity, primaryKey);
		}
	}	
}
