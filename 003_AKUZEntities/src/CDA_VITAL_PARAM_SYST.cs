/*
 * Holds the AKUZ.CDA_VITAL_PARAM_SYST entity as a typed view over the base class's keyed Fields
 * collection: an ID, an integer value with an integer Min and Max, and five read-write links to
 * related objects. Each property looks its field up by key on every access and casts it to the
 * expected type. One link points to CDA_VITAL_PARAMS_ARTERIAL_PRESSURE. The class adds no
 * validation of its own, and instances come from the GetInstance overloads through BaseObject or a
 * given Apartment.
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
	/// Class AKUZ.Entities.CDA_VITAL_PARAM_SYST, DataObject
	/// </summary>
	[Serializable]
	public class CDA_VITAL_PARAM_SYST : AKUZDataObject
{
		/// <summary>
		/// Keys prefixed with a name the scalar fields. The properties index Fields by these
		/// strings, so a misspelling surfaces only at run time.
		/// </summary>
		public const string aCdaVitalParamSystID = "CdaVitalParamSystID";
		public const string aParameterValue = "ParameterValue";
		public const string aRefIntMin = "RefIntMin";
		public const string aRefIntMax = "RefIntMax";

        /// <summary>
        /// Keys prefixed with p name fields holding related objects. The plain, Min and Max keys
        /// all carry EHR_RUS_S0JLHGTLBJ, yet they are three separate fields.
        /// </summary>
        public const string pCdaVitalParamsArterialPressure = "CdaVitalParamsArterialPressure";
        public const string pEhrRusS0JLHGTLBJ = "EhrRusS0JLHGTLBJ";
        public const string pEhrRusS0JLHGTLBJMin = "EhrRusS0JLHGTLBJMin";
        public const string pEhrRusS0JLHGTLBJMax = "EhrRusS0JLHGTLBJMax";
        public const string pEhrRus672CB5S1Q8 = "EhrRus672CB5S1Q8";

		public const string ObjectDescription = "Витальный параметр(Систолическое давление)";
		public const string _Entity = "AKUZ.CDA_VITAL_PARAM_SYST";


		#region Steps

		/// <summary>
		/// Steps are built once per type from the keys, so each always names the same field as its
		/// constant.
		/// </summary>
		public static readonly StepString siaCdaVitalParamSystID = new StepString(aCdaVitalParamSystID);
		public static readonly StepString siaParameterValue = new StepString(aParameterValue);
		public static readonly StepString siaRefIntMin = new StepString(aRefIntMin);
		public static readonly StepString siaRefIntMax = new StepString(aRefIntMax);
        public static readonly StepString sipCdaVitalParamsArterialPressure = new StepString(pCdaVitalParamsArterialPressure);
        public static readonly StepString sipEhrRusS0JLHGTLBJ = new StepString(pEhrRusS0JLHGTLBJ);
        public static readonly StepString sipEhrRusS0JLHGTLBJMin = new StepString(pEhrRusS0JLHGTLBJMin);
        public static readonly StepString sipEhrRusS0JLHGTLBJMax = new StepString(pEhrRusS0JLHGTLBJMax);
        public static readonly StepString sipEhrRus672CB5S1Q8 = new StepString(pEhrRus672CB5S1Q8);

		#endregion Steps

		#region Constructors and Finalizers

		/// <summary>
		/// The public constructor binds to _Entity. The protected ones pass a data name, a
		/// description with apartment and key, or deserialization state straight to the base class.
		/// </summary>
		public CDA_VITAL_PARAM_SYST()
			: base(_Entity)
		{
		}

		protected CDA_VITAL_PARAM_SYST(string DataName)
			: base(DataName)
		{
		}
		protected CDA_VITAL_PARAM_SYST(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		protected CDA_VITAL_PARAM_SYST(System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}
		#endregion Constructors and Finalizers

		#region Methods

		/// <summary>
		/// These factory overrides make creation through the base type yield this class. The
		/// parameterless one keeps the current DataName rather than resetting to _Entity.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_VITAL_PARAM_SYST(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_VITAL_PARAM_SYST(DataName);
		}

		#endregion Methods

		#region Fields

		public GuidField CdaVitalParamSystID
		{
			get { return (GuidField)Fields[aCdaVitalParamSystID]; }
		}
		/// <summary>
		/// Value, Min and Max are integer fields, matching CDA_VITAL_PULSE, whereas
		/// CDA_TALRAFEN_PARAMETER keeps its values as strings.
		/// </summary>
		public IntField ParameterValue
		{
			get { return (IntField)Fields[aParameterValue]; }
		}
		public IntField RefIntMin
		{
			get { return (IntField)Fields[aRefIntMin]; }
		}

        public IntField RefIntMax
		{
			get { return (IntField)Fields[aRefIntMax]; }
		}
        public CDA_VITAL_PARAMS_ARTERIAL_PRESSURE CdaVitalParamsArterialPressure
        {
            // The cast throws InvalidCastException if the field's Value holds another type. The
            // other link properties below behave the same way.
            get { return (CDA_VITAL_PARAMS_ARTERIAL_PRESSURE)Fields[pCdaVitalParamsArterialPressure].Value; }
            set { Fields[pCdaVitalParamsArterialPressure].Value = value; }
        }

        public EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJ
        {
            get { return (EHR_RUS_S0JLHGTLBJ)Fields[pEhrRusS0JLHGTLBJ].Value; }
            set { Fields[pEhrRusS0JLHGTLBJ].Value = value; }
        }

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

        public EHR_RUS_672CB5S1Q8 EhrRus672CB5S1Q8
        {
            get { return (EHR_RUS_672CB5S1Q8)Fields[pEhrRus672CB5S1Q8].Value; }
            set { Fields[pEhrRus672CB5S1Q8].Value = value; }
        }
		#endregion Fields
		#region Extensions


		//Извлечь существующий или создать новый экземпляр объекта BaseObject.
		public static CDA_VITAL_PARAM_SYST GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With a null apartment the global BaseObject factory is used, otherwise the
			// Apartment's own. The cast throws if the returned object is not this class.
			if(apartment == null)
				return (CDA_VITAL_PARAM_SYST)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_VITAL_PARAM_SYST)apartment.GetInstance(_Entity, isNew);
		}

		//Извлечь экземпляр объекта BaseObject по идентификатору.
		public static CDA_VITAL_PARAM_SYST GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A null argument resolves to this overload with a null key, since null has no
			// conversion to bool.
			if(apartment == null)
				return (CDA_VITAL_PARAM_SYST)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_VITAL_PARAM_SYST)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion Extensions
	}

}
