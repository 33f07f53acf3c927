/*
 * Holds one record of the AKUZ.CDA_TALRAFEN_PARAMETER entity as a typed view over the base class's
 * keyed Fields collection. String constants name the fields, and the static StepString objects
 * wrap the same names for path-based APIs. Each property looks its field up by key on every access
 * and casts it: scalar data is read through field objects, while the p-keyed properties get and
 * set the related object held in a field's Value. Instances come from the static GetInstance
 * overloads, through the global BaseObject factory or a given Apartment.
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
	/// Class AKUZ.Entities.CDA_TALRAFEN_PARAMETER, DataObject
	/// </summary>
	[Serializable]
	public class CDA_TALRAFEN_PARAMETER : AKUZDataObject
{
		/// <summary>
		/// Keys prefixed with a name the scalar fields read through typed field objects. The
		/// properties index Fields by these strings, so a misspelled or renamed key shows up only
		/// at run time, in both the property and the StepString built from it.
		/// </summary>
		public const string aCdaTalrafenParameterID = "CdaTalrafenParameterID";
		public const string aParameterValue = "ParameterValue";
		public const string aRefIntervalDescr = "RefIntervalDescr";
		public const string aLowValue = "LowValue";
		public const string aHighValue = "HighValue";

        /// <summary>
        /// Keys prefixed with p name fields whose Value holds a related object. The plain, Low and
        /// High keys all carry the EHR_RUS_S0JLHGTLBJ type but are three separate fields.
        /// </summary>
        public const string pCdaVitals = "CdaVitals";
        public const string pEhrRus672CB5S1Q8 = "EhrRus672CB5S1Q8";
        public const string pEhrRusS0JLHGTLBJ = "EhrRusS0JLHGTLBJ";
        public const string pEhrRusS0JLHGTLBJLow = "EhrRusS0JLHGTLBJLow";
        public const string pEhrRusS0JLHGTLBJHigh = "EhrRusS0JLHGTLBJHigh";
        public const string pEhrRus2glkfs0nqj = "EhrRus2glkfs0nqj";

		public const string ObjectDescription = "Витальный параметр";
		public const string _Entity = "AKUZ.CDA_TALRAFEN_PARAMETER";


		#region Steps

		/// <summary>
		/// Each step is created once per type from the key constant of the same name, so a step and
		/// its key always spell the same field.
		/// </summary>
		public static readonly StepString siaCdaTalrafenParameterID = new StepString(aCdaTalrafenParameterID);
		public static readonly StepString siaParameterValue = new StepString(aParameterValue);
		public static readonly StepString siaRefIntervalDescr = new StepString(aRefIntervalDescr);
		public static readonly StepString siaLowValue = new StepString(aLowValue);
		public static readonly StepString siaHighValue = new StepString(aHighValue);
        public static readonly StepString sipCdaVitals = new StepString(pCdaVitals);
        public static readonly StepString sipEhrRus672CB5S1Q8 = new StepString(pEhrRus672CB5S1Q8);
        public static readonly StepString sipEhrRusS0JLHGTLBJ = new StepString(pEhrRusS0JLHGTLBJ);
        public static readonly StepString sipEhrRusS0JLHGTLBJLow = new StepString(pEhrRusS0JLHGTLBJLow);
        public static readonly StepString sipEhrRusS0JLHGTLBJHigh = new StepString(pEhrRusS0JLHGTLBJHigh);
        public static readonly StepString sipEhrRus2glkfs0nqj = new StepString(pEhrRus2glkfs0nqj);

		#endregion Steps

		#region Constructors and Finalizers

		/// <summary>
		/// The public constructor binds the instance to the _Entity name. The protected ones pass a
		/// data name, a description with apartment and key, or deserialization state unchanged to
		/// the base class.
		/// </summary>
		public CDA_TALRAFEN_PARAMETER()
			: base(_Entity)
		{
		}

		protected CDA_TALRAFEN_PARAMETER(string DataName)
			: base(DataName)
		{
		}
		protected CDA_TALRAFEN_PARAMETER(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		protected CDA_TALRAFEN_PARAMETER(System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}
		#endregion Constructors and Finalizers

		#region Methods

		/// <summary>
		/// These factory overrides make creation through the base type yield this class. The
		/// parameterless one reuses the current DataName rather than _Entity, so an instance built
		/// under another data name keeps that name.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_TALRAFEN_PARAMETER(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_TALRAFEN_PARAMETER(DataName);
		}

		#endregion Methods

		#region Fields

		public GuidField CdaTalrafenParameterID  // уникальный id параметра
		{
			get { return (GuidField)Fields[aCdaTalrafenParameterID]; }
		}
		/// <summary>
		/// Value, low and high are kept as string fields here. The pulse and systolic entities in
		/// this document store theirs as integer fields.
		/// </summary>
		public StringField ParameterValue
		{
			get { return (StringField)Fields[aParameterValue]; }
		}
		public StringField RefIntervalDescr
		{
			get { return (StringField)Fields[aRefIntervalDescr]; }
		}
		public StringField LowValue
		{
			get { return (StringField)Fields[aLowValue]; }
		}
		public StringField HighValue
		{
			get { return (StringField)Fields[aHighValue]; }
		}

        public CDA_VITALS  CdaVitals
		{
			// The getter's cast throws InvalidCastException if the field's Value holds an object
			// of another type.
			get { return (CDA_VITALS )Fields[pCdaVitals].Value; }
            set { Fields[pCdaVitals].Value = value; }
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

        public EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJLow
        {
            get { return (EHR_RUS_S0JLHGTLBJ)Fields[pEhrRusS0JLHGTLBJLow].Value; }
            set { Fields[pEhrRusS0JLHGTLBJLow].Value = value; }
        }

        public EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJHigh
        {
            get { return (EHR_RUS_S0JLHGTLBJ)Fields[pEhrRusS0JLHGTLBJHigh].Value; }
            set { Fields[pEhrRusS0JLHGTLBJHigh].Value = value; }
        }

        public EHR_RUS_2GLKFS0NQJ EhrRus2glkfs0nqj
        {
            get { return (EHR_RUS_2GLKFS0NQJ)Fields[pEhrRus2glkfs0nqj].Value; }
            set { Fields[pEhrRus2glkfs0nqj].Value = value; }
        }
		#endregion Fields
        #region Extensions


        //Извлечь существующий или создать новый экземпляр объекта BaseObject.
        public static CDA_TALRAFEN_PARAMETER GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // With no apartment the global BaseObject factory is used, otherwise the given
            // Apartment's; either result is cast to this class. GetInstance() with no arguments
            // resolves to this overload with isNew true.
            if (apartment == null)
                return (CDA_TALRAFEN_PARAMETER)BaseObject.GetInstance(_Entity, isNew);
            else
                return (CDA_TALRAFEN_PARAMETER)apartment.GetInstance(_Entity, isNew);
        }

        //Извлечь экземпляр объекта BaseObject по идентификатору.
        public static CDA_TALRAFEN_PARAMETER GetInstance(object primaryKey, Apartment apartment = null)
        {
            // A null literal has no conversion to bool, so GetInstance(null) resolves here with a
            // null key. An argument typed as bool would pick the other overload instead.
            if (apartment == null)
                return (CDA_TALRAFEN_PARAMETER)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (CDA_TALRAFEN_PARAMETER)apartment.GetInstance(_Entity, primaryKey);
        } 
		#endregion Extensions
	}

}
