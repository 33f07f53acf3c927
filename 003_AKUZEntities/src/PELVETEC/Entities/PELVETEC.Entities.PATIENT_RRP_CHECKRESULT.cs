/*
 * Defines a record type, named by _Entity, that stores the outcome of a check as a string Result,
 * a Type choice and a link to the PATIENT_RRP_REGISTRATION it belongs to. Values live in the base
 * Fields collection, and the typed properties look them up by the constants. The static
 * GetInstance pair creates or loads objects globally or through an Apartment, and the StepString
 * fields repeat the attribute names for use as paths.
 */
namespace AKUZ.Entities
{
	using System.Runtime.Serialization;
	using System.Security.Permissions;

	using VCLib.Entities;

	using PriteTra;
	using PriteTra.Common;
	using PriteTra.Description;
	using PriteTra.Expression;
	using PriteTra.Common.Fields;

	[System.Serializable]
	public class PATIENT_RRP_CHECKRESULT : AKUZDataObject
	{
		#region declarations
		
		public const string aPatientRrpCheckresultID = "PatientRrpCheckresultID";
		
		public const string aResult = "Result";
		public const string chType = "Type";
        
		public const string pPatientRrpRegistration = "PatientRrpRegistration";

		public const string ObjectDescription = "Результат проверок сторонних сервисов в РРП г. Севастополь";
		public const string _Entity = "AKUZ.PATIENT_RRP_CHECKRESULT";
		/// <summary>
		/// Lists the two integer values the Type choice can hold. No code here restricts Type to
		/// them.
		/// </summary>
		public static class _Type
		{
			public const int _0   = 0;
			public const int _1   = 1;
		}

		#endregion

		#region construct

		public PATIENT_RRP_CHECKRESULT() : base(_Entity)
		{
		}

		protected PATIENT_RRP_CHECKRESULT(string DataName) : base(DataName)
		{
		}

		protected PATIENT_RRP_CHECKRESULT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected PATIENT_RRP_CHECKRESULT(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

        /// <summary>
        /// Both overrides return a new PATIENT_RRP_CHECKRESULT, so instances the base builds
        /// through them keep this subclass type, which the GetInstance casts need.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new PATIENT_RRP_CHECKRESULT(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new PATIENT_RRP_CHECKRESULT(DataName);
        }

        #endregion

        #region getters setters

        public GuidField PatientRrpCheckresultID { get { return (GuidField)Fields[aPatientRrpCheckresultID]; } }

		/// <summary>
		/// Result is a free-form string field; nothing in this class limits its length or content.
		/// </summary>
		public StringField Result { get { return (StringField)Fields[aResult]; } }

		public ChoiceField Type { get { return (ChoiceField)Fields[chType]; } }

        /// <summary>
        /// The getter casts the stored value, so an object of another type throws
        /// InvalidCastException. The setter stores whatever it is given, including null.
        /// </summary>
        public PATIENT_RRP_REGISTRATION PatientRrpRegistration { get { return (PATIENT_RRP_REGISTRATION)Fields[pPatientRrpRegistration].Value; } set { Fields[pPatientRrpRegistration].Value = value; } }

        #endregion

        #region interface

        /// <summary>
        /// GetInstance() with no arguments binds here, because the key overload has no default. A
        /// null apartment uses the inherited static lookup, otherwise the apartment resolves
        /// _Entity.
        /// </summary>
        static public PATIENT_RRP_CHECKRESULT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (PATIENT_RRP_CHECKRESULT)GetInstance(_Entity, isNew);
			else
				return (PATIENT_RRP_CHECKRESULT)apartment.GetInstance(_Entity, isNew);
		}

		static public PATIENT_RRP_CHECKRESULT GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (PATIENT_RRP_CHECKRESULT)GetInstance(_Entity, primaryKey);
			else
				return (PATIENT_RRP_CHECKRESULT)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion

		#region steps

		/// <summary>
		/// The step texts must equal the attribute constants, because both name the same
		/// attributes.
		/// </summary>
		public static readonly StepString siaPatientRrpCheckresultID = new StepString("PatientRrpCheckresultID");
		public static readonly StepString siaResult = new StepString("Result");
		public static readonly StepString sichType = new StepString("Type");
        public static readonly StepString sipPatientRrpRegistration = new StepString("PatientRrpRegistration");

		#endregion
	}

}
