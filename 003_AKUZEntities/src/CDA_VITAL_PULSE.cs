/*
 * Holds the AKUZ.CDA_VITAL_PULSE entity as a typed view over keyed fields: an ID, an integer value
 * with integer Min and Max, a link to a CDA_VITAL_PARAMS_PULSE object and four EHR_RUS links.
 * CDA_VITAL_PARAMS_PULSE asks for this entity's required attributes under its child-list step
 * during validation. Whatever this entity reports therefore shapes that request. Instances come
 * from the GetInstance overloads, through BaseObject or a given Apartment.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using EHR.Entities;


namespace AKUZ.Entities
{

	/// <summary>
	/// Class AKUZ.Entities.CDA_VITAL_PULSE, DataObject
	/// </summary>
	[Serializable]
	public class CDA_VITAL_PULSE : AKUZDataObject
{
		/// <summary>
		/// The value key here is ParamValue, not ParameterValue as in the systolic and TALRAFEN
		/// entities, so no single key string reads all three.
		/// </summary>
		public const string aCdaVitalPulseID = "CdaVitalPulseID";
		public const string aParamValue = "ParamValue";
		public const string aRefIntMin = "RefIntMin";
		public const string aRefIntMax = "RefIntMax";

        /// <summary>
        /// CdaVitalPulse holds a CDA_VITAL_PARAMS_PULSE, the type that builds its child-list
        /// validation paths from this entity.
        /// </summary>
        public const string pCdaVitalPulse = "CdaVitalPulse";
        public const string pEhrRus672CB5S1Q8 = "EhrRus672CB5S1Q8";
        public const string pEhrRusS0JLHGTLBJ = "EhrRusS0JLHGTLBJ";
        public const string pEhrRusS0JLHGTLBJMin = "EhrRusS0JLHGTLBJMin";
        public const string pEhrRusS0JLHGTLBJMax = "EhrRusS0JLHGTLBJMax";

		public const string ObjectDescription = "Витальный параметр(Пульс)";
		public const string _Entity = "AKUZ.CDA_VITAL_PULSE";


		#region Steps

		/// <summary>
		/// Steps are created once per type from the key constants, so each names the same field as
		/// its constant.
		/// </summary>
		public static readonly StepString siaCdaVitalPulseID = new StepString(aCdaVitalPulseID);
		public static readonly StepString siaParamValue = new StepString(aParamValue);
		public static readonly StepString siaRefIntMin = new StepString(aRefIntMin);
		public static readonly StepString siaRefIntMax = new StepString(aRefIntMax);
        public static readonly StepString sipCdaVitalPulse = new StepString(pCdaVitalPulse);
        public static readonly StepString sipEhrRus672CB5S1Q8 = new StepString(pEhrRus672CB5S1Q8);
        public static readonly StepString sipEhrRusS0JLHGTLBJ = new StepString(pEhrRusS0JLHGTLBJ);
        public static readonly StepString sipEhrRusS0JLHGTLBJMin = new StepString(pEhrRusS0JLHGTLBJMin);
        public static readonly StepString sipEhrRusS0JLHGTLBJMax = new StepString(pEhrRusS0JLHGTLBJMax);

		#endregion Steps

		#region Constructors and Finalizers

		/// <summary>
		/// The public constructor binds to _Entity. The protected ones forward a data name, a
		/// description with apartment and key, or deserialization state to the base class.
		/// </summary>
		public CDA_VITAL_PULSE()
			: base(_Entity)
		{
		}

		protected CDA_VITAL_PULSE(string DataName)
			: base(DataName)
		{
		}
		protected CDA_VITAL_PULSE(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		protected CDA_VITAL_PULSE(System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}
		#endregion Constructors and Finalizers

		#region Methods

		/// <summary>
		/// These factory overrides make creation through the base type yield this class. The
		/// parameterless one keeps the current DataName.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_VITAL_PULSE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_VITAL_PULSE(DataName);
		}

		#endregion Methods

		#region Fields

		public GuidField CdaVitalPulseID
		{
			get { return (GuidField)Fields[aCdaVitalPulseID]; }
		}
		public IntField ParamValue
		{
			get { return (IntField)Fields[aParamValue]; }
		}
		public IntField RefIntMin
		{
			get { return (IntField)Fields[aRefIntMin]; }
		}
        public IntField RefIntMax
		{
			get { return (IntField)Fields[aRefIntMax]; }
		}

        public CDA_VITAL_PARAMS_PULSE CdaVitalPulse
		{
			// The cast throws InvalidCastException if the stored Value is not a
			// CDA_VITAL_PARAMS_PULSE.
			get { return (CDA_VITAL_PARAMS_PULSE)Fields[pCdaVitalPulse].Value; }
			set { Fields[pCdaVitalPulse].Value = value; }
		}

        public EHR_RUS_672CB5S1Q8 EhrRus672CB5S1Q8
        {
            get { return (EHR_RUS_672CB5S1Q8)Fields[pEhrRus672CB5S1Q8].Value; }
            set { Fields[pEhrRus672CB5S1Q8].Value = value; }
        }

        public EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJ
        {
            get { return (EHR_RUS_S0JLHGTLBJ)Fields[pEhrRusS0JLHGTLBJ].Value; }
            set { Fields[pEhrRusS0JLHGTLBJ].Value = value; }
        }

        /// <summary>
        /// The Min and Max links share the EHR_RUS_S0JLHGTLBJ type with the plain link, but each
        /// has its own key and field.
        /// </summary>
        public EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJMin
        {
            get { return (EHR_RUS_S0JLHGTLBJ)Fields[pEhrRusS0JLHGTLBJMin].Value; }
            set { Fields[pEhrRusS0JLHGTLBJMin].Value = value; }
        }

        public EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJMax
        {
            get { return (EHR_RUS_S0JLHGTLBJ)Fields[pEhrRusS0JLHGTLBJMax].Value; }
            set { Fields[pEhrRusS0JLHGTLBJMax].Value = value; }
        }
		#endregion Fields
		#region Extensions


		//Извлечь существующий или создать новый экземпляр объекта BaseObject.
		public static CDA_VITAL_PULSE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment uses the global BaseObject factory, otherwise the given Apartment.
			// The result is cast and throws if it is another type.
			if(apartment == null)
				return (CDA_VITAL_PULSE)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_VITAL_PULSE)apartment.GetInstance(_Entity, isNew);
		}

		//Извлечь экземпляр объекта BaseObject по идентификатору.
		public static CDA_VITAL_PULSE GetInstance(object primaryKey, Apartment apartment = null)
		{
			// GetInstance(null) resolves here with a null key, because null cannot convert to
			// bool.
			if(apartment == null)
				return (CDA_VITAL_PULSE)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_VITAL_PULSE)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion Extensions
	}

}
