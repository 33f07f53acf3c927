/*
 * Defines a record type, named by _Entity, that holds a GUID key, an integer Code and a string
 * Name on top of AKUZDataObject, which keeps the values in its Fields collection. The typed
 * properties look up that collection by the a-prefixed constants. The two static GetInstance
 * methods either create an object or load one by key, globally or through a given Apartment. The
 * StepString fields repeat the same names as path steps.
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
	public class PATIENT_RANK_MVD : AKUZDataObject
	{
		#region declarations

		public const string aPatientRankMvdID = "PatientRankMvdID";
		public const string aCode = "Code";
		public const string aName = "Name";
		public const string ObjectDescription = "Звания органов внутренних дел РФ";
		/// <summary>
		/// Every GetInstance call below passes this name, and the result is cast to
		/// PATIENT_RANK_MVD, so a name that resolves to another type makes the cast throw
		/// InvalidCastException.
		/// </summary>
		public const string _Entity = "AKUZ.PATIENT_RANK_MVD";

		#endregion

		#region construct

		public PATIENT_RANK_MVD() : base(_Entity)
		{
		}

		protected PATIENT_RANK_MVD(string DataName) : base(DataName)
		{
		}

		protected PATIENT_RANK_MVD(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected PATIENT_RANK_MVD(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

        /// <summary>
        /// Both overrides return a new PATIENT_RANK_MVD rather than a plain base object, so any
        /// instance the base builds through them keeps this subclass type.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new PATIENT_RANK_MVD(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new PATIENT_RANK_MVD(DataName);
        }

        #endregion

        #region getters setters

        /// <summary>
        /// Each property returns the field wrapper, not the raw value; reads and writes go through
        /// its Value.
        /// </summary>
        public GuidField PatientRankMvdID { get { return (GuidField)Fields[aPatientRankMvdID]; } }

		public IntField Code { get { return (IntField)Fields[aCode]; } }

		public StringField Name { get { return (StringField)Fields[aName]; } }

		#endregion

		#region interface

		/// <summary>
		/// GetInstance() with no arguments binds to this overload, because the other overload has
		/// no default for its key. A null apartment routes the call to the inherited static
		/// GetInstance.
		/// </summary>
		static public PATIENT_RANK_MVD GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (PATIENT_RANK_MVD)GetInstance(_Entity, isNew);
			else
				return (PATIENT_RANK_MVD)apartment.GetInstance(_Entity, isNew);
		}

		static public PATIENT_RANK_MVD GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (PATIENT_RANK_MVD)GetInstance(_Entity, primaryKey);
			else
				return (PATIENT_RANK_MVD)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion

		#region steps

		/// <summary>
		/// Each step holds the same text as its a-constant, so renaming an attribute means changing
		/// both.
		/// </summary>
		public static readonly StepString siaPatientRankMvdID = new StepString("PatientRankMvdID");
		public static readonly StepString siaCode = new StepString("Code");
		public static readonly StepString siaName = new StepString("Name");
		#endregion
	}

}
