/*
 * Holds one timed set of vital signs linked to a CDA_SECTION_VITALPARAM section and a POST.
 * Initialize first runs the base setup, then sets the reading time from LocalConfiguration's clock
 * and the post to its current post. CustomCaption has no stored property here: CalculateAttribute
 * builds it on demand from the reading time plus whichever measurements are filled in. Any other
 * attribute is passed on to the base. Typed properties read Fields by name constants, and the
 * static GetInstance helpers create or load records through the inherited lookup or a given
 * apartment.
 */
using System;
using System.Data;
using System.Text;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Common.Fields;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// Группа витальных параметров
	/// </summary>
	[Serializable]
	public class CDA_VITALPARAM: AKUZDataObject
	{
		//--------------------
		#region Attributes
		//--------------------
		public const string aCdaVitalparamID = "CdaVitalparamID";
		public const string aArterialHighPressure = "ArterialHighPressure";
		public const string aArterialLowPressure = "ArterialLowPressure";
		public const string aHeartRetractionFrequence = "HeartRetractionFrequence";
		public const string aBreathFrequence = "BreathFrequence";
		public const string aTimeReadParametrs = "TimeReadParametrs";
		public const string aBodyTemperature = "BodyTemperature";
		public const string aDiures = "Diures";
		public const string aUrinaColor = "UrinaColor";
		public const string pCdaSectionVitalparam = "CdaSectionVitalparam";
		public const string pPost = "Post";
		/// <summary>
		/// CustomCaption has a name constant and a step but no property. Its value only comes from
		/// CalculateAttribute.
		/// </summary>
		public const string aCustomCaption = "CustomCaption";
		public const string ObjectDescription = "Группа витальных параметров";
		/// <summary>
		/// Entity name for GetInstance, duplicated as a literal in the public constructor.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_VITALPARAM";

		#endregion
		//--------------------
		#region .ctor

		public CDA_VITALPARAM() : base ("AKUZ.CDA_VITALPARAM") { }

		
		
		protected CDA_VITALPARAM(string DataName) : base (DataName) {}

	
		
		protected CDA_VITALPARAM(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_VITALPARAM(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
: 
				base(info, context)
		{
		}
		#endregion
		//--------------------
		#region Overrides

		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return  new CDA_VITALPARAM(od, apartment, pkValue);
		}
				
		protected override BaseObject KernelGetObject()
		{
			// Passes DataName through, so the new object has the same data name as this one.
			return new CDA_VITALPARAM(this.DataName);
		}
		
		#endregion
		//--------------------
		#region PublicProps
		
		public GuidField CdaVitalparamID
		{
			get
			{
				return (GuidField)Fields[aCdaVitalparamID];
			}
		}
		
		public IntField ArterialHighPressure
		{
			get
			{
				// The high and low pressure fields reach the caption only as a pair.
				return (IntField)Fields[aArterialHighPressure];
			}
		}
		
		public IntField ArterialLowPressure
		{
			get
			{
				return (IntField)Fields[aArterialLowPressure];
			}
		}
		
		public IntField HeartRetractionFrequence
		{
			get
			{
				return (IntField)Fields[aHeartRetractionFrequence];
			}
		}
		
		public IntField BreathFrequence
		{
			get
			{
				return (IntField)Fields[aBreathFrequence];
			}
		}
		
		public DateTimeField TimeReadParametrs
		{
			get
			{
				return (DateTimeField)Fields[aTimeReadParametrs];
			}
		}
		
		public DecimalField BodyTemperature
		{
			get
			{
				return (DecimalField)Fields[aBodyTemperature];
			}
		}
		
		public DecimalField Diures
		{
			get
			{
				return (DecimalField)Fields[aDiures];
			}
		}
		
		public StringField UrinaColor
		{
			get
			{
				return (StringField)Fields[aUrinaColor];
			}
		}

		public CDA_SECTION_VITALPARAM CdaSectionVitalparam
		{
			get
			{
				return ((CDA_SECTION_VITALPARAM)(Fields[pCdaSectionVitalparam].Value));
			}

			set
			{
				Fields[pCdaSectionVitalparam].Value = value;
			}
		}
		
		public POST Post
		{
			get
			{
				return ((POST)(Fields[pPost].Value));
			}

			set
			{
				Fields[pPost].Value = value;
			}
		}
		#endregion
		//--------------------
		#region Utils

		public static CDA_VITALPARAM GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_VITALPARAM)GetInstance(_Entity, isNew);
			else
				return (CDA_VITALPARAM)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_VITALPARAM GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_VITALPARAM)GetInstance(_Entity, primaryKey);
			else
				return (CDA_VITALPARAM)apartment.GetInstance(_Entity, primaryKey);
		}
		
		protected override void Initialize()
		{
			// The base setup runs first, so within this method the two assignments below are the
			// last to touch these fields.
			base.Initialize();
			// The reading time defaults to LocalConfiguration's current date and time.
			TimeReadParametrs.Value = LocalConfiguration.GetDateTime();
			// The setter stores the configuration's current post as the Post field's Value.
			Post =  LocalConfiguration.CurrentPost;
		}
		
		protected override void CalculateAttribute(IObjectField of, StepString step)
		{
			// Only the CustomCaption field is computed here. Every other field name falls through
			// to the base implementation.
			if (of.Description.Name == aCustomCaption)
			{
				StringBuilder sb = new StringBuilder();
				// Starts with the short date and short time joined by a dot. Both use the current
				// culture's formats.
				sb.Append(TimeReadParametrs.Value.ToShortDateString() + "." + TimeReadParametrs.Value.ToShortTimeString());
				// Pressure is appended only when both values are present. With just one of them,
				// the whole pressure part is left out.
				if (!ArterialHighPressure.IsNull && !ArterialLowPressure.IsNull)
				{
					// Each fragment starts with a dot and most end with one. For example, pressure
					// 120/80 followed by a heart rate of 72 gives "АД 120/80 мм.рт.ст..ЧСС 72 в
					// мин.", with a double dot between the two parts.
					sb.Append(".АД " + ArterialHighPressure.Value.ToString() + "/" + ArterialLowPressure.Value.ToString() + " мм.рт.ст.");
				}
				if (!HeartRetractionFrequence.IsNull)
				{
					sb.Append(".ЧСС " + HeartRetractionFrequence.Value.ToString() + " в мин.");
				}
				if (!BreathFrequence.IsNull)
				{
					sb.Append(".ЧДД " + BreathFrequence.Value.ToString() + " в мин.");
				}
				if (!BodyTemperature.IsNull)
				{
					// Decimal ToString follows the current culture, so a temperature of 36.6 may
					// appear as 36,6.
					sb.Append(".T " + BodyTemperature.Value.ToString() + " C.");
				}
				if (!Diures.IsNull)
				{
					sb.Append(".Диурез " + Diures.Value.ToString() + " мл.");
				}
				if (!UrinaColor.IsNull)
				{
					sb.Append(".Цвет мочи " + UrinaColor.Value + ".");
				}

				// The finished text goes into the field passed in. With no measurements filled, it
				// is just the date and time.
				of.Value = sb.ToString();
			}
			else base.CalculateAttribute(of, step);
		}
		
		/// <summary>
		/// Twelve step names, one per field-name constant above including CustomCaption, each
		/// spelled the same as its constant.
		/// </summary>
		public static readonly StepString siaCdaVitalparamID = new StepString("CdaVitalparamID");
		public static readonly StepString siaArterialHighPressure = new StepString("ArterialHighPressure");
		public static readonly StepString siaArterialLowPressure = new StepString("ArterialLowPressure");
		public static readonly StepString siaHeartRetractionFrequence = new StepString("HeartRetractionFrequence");
		public static readonly StepString siaBreathFrequence = new StepString("BreathFrequence");
		public static readonly StepString siaTimeReadParametrs = new StepString("TimeReadParametrs");
		public static readonly StepString siaBodyTemperature = new StepString("BodyTemperature");
		public static readonly StepString siaDiures = new StepString("Diures");
		public static readonly StepString siaUrinaColor = new StepString("UrinaColor");
		public static readonly StepString sipCdaSectionVitalparam = new StepString("CdaSectionVitalparam");
		public static readonly StepString sipPost = new StepString("Post");
		public static readonly StepString siaCustomCaption = new StepString("CustomCaption");
		#endregion
	}
}
