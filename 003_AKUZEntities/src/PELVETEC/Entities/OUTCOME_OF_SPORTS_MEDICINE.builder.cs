/*
 * Describes a sports-medicine outcome record built on the inspection outcome, with choice codes, a
 * bit-flag injury cause and a free-text cause. Public field-name constants feed both the typed
 * field properties, which look fields up by name in Fields, and the StepString steps used in
 * attribute paths and as error keys. GetInstance creates or loads objects by the _Entity name,
 * through BaseObject or a given Apartment. The KernelGetObject overrides let base code build
 * instances of this exact subtype. Initialize zeroes the three choice fields,
 * GetRequiredAttributes loads what validation reads, and InternalValidate then demands the free
 * text when the last cause flag is set.
 */
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	[Serializable]
	public class OUTCOME_OF_SPORTS_MEDICINE : OUTCOME_OF_INSPECTION
	{
		#region Именованные константы : PELVETEC.OUTCOME_OF_SPORTS_MEDICINE
	
		public const string ObjectDescription = "Данные об исходе физкультурника";
		public const string _Entity			  = "AKUZ.OUTCOME_OF_SPORTS_MEDICINE";

		public static class _ConditionSeverity 
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
		}


		/// <summary>
		/// Each cause is a distinct power of two, so InjuryCause can hold several causes at once;
		/// for example 4 + 2097152 = 2097156 records two causes, and 2097156 &amp; 2097152 is
		/// non-zero.
		/// </summary>
		public static class _InjuryCause 
		{
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _4 = 4;
			public const int _8 = 8;
			public const int _16 = 16;
			public const int _32 = 32;
			public const int _64 = 64;
			public const int _128 = 128;
			public const int _256 = 256;
			public const int _512 = 512;
			public const int _1024 = 1024;
			public const int _2048 = 2048;
			public const int _4096 = 4096;
			public const int _8192 = 8192;
			public const int _16384 = 16384;
			public const int _32768 = 32768;
			public const int _65536 = 65536;
			public const int _131072 = 131072;
			public const int _262144 = 262144;
			public const int _524288 = 524288;
			public const int _1048576 = 1048576;
			public const int _2097152 = 2097152;
		}


		public static class _Result 
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
			public const int _5 = 5;
			public const int _6 = 6;
		}
        

		
		/// <summary>
		/// The same names serve as keys into Fields and as the text of the StepString steps below,
		/// so renaming one changes both the lookup and the paths.
		/// </summary>
		public const string aInjuryCauseAnother		 = "InjuryCauseAnother";
		public const string chConditionSeverity		 = "ConditionSeverity";
		public const string chInjuryCause		     = "InjuryCause";
		public const string chResult				 = "Result";

																	        

		public static readonly StepString siaInjuryCauseAnother	    = new StepString (aInjuryCauseAnother);
		public static readonly StepString sichConditionSeverity		= new StepString (chConditionSeverity);
		public static readonly StepString sichInjuryCause			= new StepString (chInjuryCause);
		public static readonly StepString sichResult				= new StepString (chResult);

		

		#endregion

		#region Constructors
		
	    public OUTCOME_OF_SPORTS_MEDICINE () 
		 : base ("AKUZ.OUTCOME_OF_SPORTS_MEDICINE") 
		{

		}
    
	    protected OUTCOME_OF_SPORTS_MEDICINE (string DataName) 
		 : base (DataName) 
		{

		}

	    protected OUTCOME_OF_SPORTS_MEDICINE (IObjectDescription od, Apartment apartment, object pkValue) 
		 : base (od, apartment, pkValue) 
		{

		}

		protected OUTCOME_OF_SPORTS_MEDICINE(SerializationInfo info, StreamingContext context)
		 : base (info, context) 
		{

		}
		
		/// <summary>
		/// Lets base code create an instance of this subtype from a description, apartment and key
		/// without knowing the concrete type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
		    return new OUTCOME_OF_SPORTS_MEDICINE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
		    return new OUTCOME_OF_SPORTS_MEDICINE(this.DataName);
		}

		#endregion

		#region Exposed Fields

		/// <summary>
		/// Each property casts the field stored under its name, so a field of another type under
		/// that name throws InvalidCastException on access.
		/// </summary>
		public StringField InjuryCauseAnother { get { return (StringField) this.Fields[aInjuryCauseAnother]; } }
		public ChoiceField ConditionSeverity { get { return (ChoiceField) this.Fields[chConditionSeverity]; } }
		public ChoiceField InjuryCause { get { return (ChoiceField) this.Fields[chInjuryCause]; } }
		public ChoiceField Result { get { return (ChoiceField) this.Fields[chResult]; } }

		#endregion

		#region Static GetInstance

		/// <summary>
		/// With no apartment the static BaseObject factory is used, otherwise the apartment's own;
		/// the cast throws if the entity name yields an object of another class.
		/// </summary>
		public static OUTCOME_OF_SPORTS_MEDICINE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (OUTCOME_OF_SPORTS_MEDICINE)BaseObject.GetInstance(_Entity, isNew) : (OUTCOME_OF_SPORTS_MEDICINE)apartment.GetInstance(_Entity, isNew);
		}
		
		public static OUTCOME_OF_SPORTS_MEDICINE GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (OUTCOME_OF_SPORTS_MEDICINE)BaseObject.GetInstance(_Entity, primaryKey) : (OUTCOME_OF_SPORTS_MEDICINE)apartment.GetInstance(_Entity, primaryKey);
		}
		
		#endregion

		#region Initialize
		/// <summary>
		/// The zeros are set after base.Initialize and overwrite whatever it put in these fields;
		/// an InjuryCause of 0 has no flag set, so a new record passes the free-text check.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
			this.Result.Value = 0;
			this.ConditionSeverity.Value = 0;
			this.InjuryCause.Value = 0;
		}
		#endregion

		#region Required attributes
		/// <summary>
		/// InjuryCause is requested in every context, and InternalValidate reads its bits.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			var requiredPaths = base.GetRequiredAttributes(context);
			requiredPaths.Add(new Path(new StepAs(_Entity), sichInjuryCause));
			// Loaded for validation only: InternalValidate asks for it when the top cause bit is set.
			if (context is ValidationContext)
				requiredPaths.Add(new Path(new StepAs(_Entity), siaInjuryCauseAnother));            
			return requiredPaths;
		}
		#endregion

		#region Validate

		/// <summary>
		/// Adds to the base errors: if bit 2097152 is set and InjuryCauseAnother is empty, a
		/// required-field message is stored under that step; for example 2097156 with empty text
		/// fails and 4 passes.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			var result = base.InternalValidate(context);

			if ((InjuryCause.Value & _InjuryCause._2097152) != 0 && InjuryCauseAnother.IsEmpty)	       
					result[this, siaInjuryCauseAnother] = "Обязательное поле";
			
			return result;
		}

		#endregion
	}
}
