/*
 * Maps one past-illness record onto the framework's field storage. Each typed property looks up
 * its field by a name constant and casts it, while the protocol link reads and writes the field's
 * Value. The static GetInstance helpers create or load a record by entity name, either through the
 * inherited lookup or through a supplied apartment. The KernelGetObject overrides make the
 * framework's factory hooks yield this class. The StepString members repeat the same names as path
 * steps, so renaming a field means changing the constant and the StepString together.
 */
using System;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Common.Fields;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// Перенесённые заболевания
	/// </summary>
	[Serializable]
	public class CDA_VIMIS_PAST_ILLNESSES: AKUZDataObject
	{
		//--------------------
		#region Attributes
		//--------------------
		public const string aCdaPastIlnessesID = "CdaPastIlnessesID";
		public const string aMKBCode = "MKBCode";
		public const string aMKBDesc = "MKBDesc";
		public const string aIllPeriodFrom = "IllPeriodFrom";
		public const string aIllPeriodTo = "IllPeriodTo";
		public const string pVimisCosultationProtocolCustom = "VimisCosultationProtocolCustom";
		public const string ObjectDescription = "Перенесенные заболевания";
		/// <summary>
		/// Entity name passed to the GetInstance helpers. The public constructor spells the same
		/// literal separately, so both must change together.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_VIMIS_PAST_ILLNESSES";

		#endregion
		//--------------------
		#region .ctor

		public CDA_VIMIS_PAST_ILLNESSES() : base ("AKUZ.CDA_VIMIS_PAST_ILLNESSES") { }

		
		
		/// <summary>
		/// Lets an instance carry a data name other than the entity name. The parameterless
		/// KernelGetObject passes that name on to copies.
		/// </summary>
		protected CDA_VIMIS_PAST_ILLNESSES(string DataName) : base (DataName) {}

	
		
		protected CDA_VIMIS_PAST_ILLNESSES(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Forwards to the base deserialization constructor so that a serialized record is rebuilt
		/// as this class.
		/// </summary>
		protected CDA_VIMIS_PAST_ILLNESSES(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
: 
				base(info, context)
		{
		}
		#endregion
		//--------------------
		#region Overrides

		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			// Factory hook override that returns this concrete class, bound to the given
			// description, apartment and key, instead of a base object.
			return  new CDA_VIMIS_PAST_ILLNESSES(od, apartment, pkValue);
		}
				
		protected override BaseObject KernelGetObject()
		{
			// Only DataName is handed over, so the new object shares the data name and nothing
			// else from this instance.
			return new CDA_VIMIS_PAST_ILLNESSES(this.DataName);
		}
		
		#endregion
		//--------------------
		#region Fields
		
		public GuidField CdaPastIlnessesID
		{
			get
			{
				// The cast assumes the field registered under this name is a GuidField. Any other
				// field type throws InvalidCastException here.
				return (GuidField)Fields[aCdaPastIlnessesID];
			}
		}
		
		public StringField MKBCode
		{
			get
			{
				return (StringField)Fields[aMKBCode];
			}
		}
		
		public StringField MKBDesc
		{
			get
			{
				return (StringField)Fields[aMKBDesc];
			}
		}
		
		public DateTimeField IllPeriodFrom
		{
			get
			{
				return (DateTimeField)Fields[aIllPeriodFrom];
			}
		}
		
		public DateTimeField IllPeriodTo
		{
			get
			{
				return (DateTimeField)Fields[aIllPeriodTo];
			}
		}
		
		public VIMIS_CONSULTATION_PROTOCOL_CUSTOM VimisCosultationProtocolCustom
		{
			get
			{
				// A null Value casts to null rather than throwing. A non-null Value of any other
				// type throws InvalidCastException.
				return ((VIMIS_CONSULTATION_PROTOCOL_CUSTOM)(Fields[pVimisCosultationProtocolCustom].Value));
			}

			set
			{
				// Getter and setter share one field, so assigning here replaces whatever link the
				// getter returned before.
				Fields[pVimisCosultationProtocolCustom].Value = value;
			}
		}
		#endregion
		//--------------------
		#region Utils

		public static CDA_VIMIS_PAST_ILLNESSES GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// With no apartment, the inherited static lookup keyed by entity name is used;
			// otherwise the apartment does the work. A call to GetInstance() with no arguments
			// resolves to this overload with isNew true.
			if (apartment == null)
				return (CDA_VIMIS_PAST_ILLNESSES)GetInstance(_Entity, isNew);
			else
				return (CDA_VIMIS_PAST_ILLNESSES)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_VIMIS_PAST_ILLNESSES GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			// Chosen when the argument's static type is not bool. The key is passed through as
			// given, again either to the inherited lookup or to the apartment.
			if (apartment == null)
				return (CDA_VIMIS_PAST_ILLNESSES)GetInstance(_Entity, primaryKey);
			else
				return (CDA_VIMIS_PAST_ILLNESSES)apartment.GetInstance(_Entity, primaryKey);
		}
		
		/// <summary>
		/// Must match aCdaPastIlnessesID exactly as spelled, since both name the same field.
		/// </summary>
		public static readonly StepString siaCdaPastIlnessesID = new StepString("CdaPastIlnessesID");
		/// <summary>
		/// Код МКБ
		/// </summary>
		public static readonly StepString siaMKBCode = new StepString("MKBCode");
		/// <summary>
		/// Наименование заболевания (Диагноз)
		/// </summary>
		public static readonly StepString siaMKBDesc = new StepString("MKBDesc");
		/// <summary>
		/// Период болезни с
		/// </summary>
		public static readonly StepString siaIllPeriodFrom = new StepString("IllPeriodFrom");
		/// <summary>
		/// Период болезни по
		/// </summary>
		public static readonly StepString siaIllPeriodTo = new StepString("IllPeriodTo");
		/// <summary>
		/// Протокол консультации
		/// </summary>
		public static readonly StepString sipVimisCosultationProtocolCustom = new StepString("VimisCosultationProtocolCustom");
		#endregion
	}
}
