/*
 * Defines the chemical-poisoning diagnosis section as an AKUZDataObject whose values live in the
 * inherited Fields store, keyed by the name constants declared at the top. Typed properties cast
 * those Fields entries to StringField, DateTimeField, BoolField or GuidField. Association
 * properties read and write a field's Value, cast to the linked entity type. Instances come from
 * the static GetInstance overloads, which route by the _Entity name either through the inherited
 * lookup or through a given Apartment, and the KernelGetObject overrides let the base create this
 * concrete class. Initialize sets both poisoning flags to false.
 */
namespace AKUZ.Entities
{
	using System;
	using System.Runtime.Serialization;
	using PriteTra.Common;
	using PriteTra.Description;
	using PriteTra.Expression;
	using PriteTra.Common.Fields;
	using EHR.Entities;
	
	/// <summary>
	/// Marked [Serializable] and given the protected SerializationInfo constructor, so
	/// serialization can rebuild an instance through the base.
	/// </summary>
	[Serializable]
	public class CDA_SECTION_DGN_CHEMICAL_POISONING : AKUZDataObject
	{
		#region Nested Fields Names
		#region Attributes
		
		/// <summary>
		/// Each field has a const string and a StepString with the same text. The string indexes
		/// Fields in the properties below, and the StepString names the same field as a path. The
		/// two must stay equal, or lookups and paths would name different fields.
		/// </summary>
		public const string aMedicalDescription = "MedicalDescription";
		public static readonly StepString siaMedicalDescription = new StepString("MedicalDescription");
		
		public const string aDiagnosisDate = "DiagnosisDate";
		public static readonly StepString siaDiagnosisDate = new StepString("DiagnosisDate");
		
		public const string aCombinedPoisoningSign = "CombinedPoisoningSign";
		public static readonly StepString siaCombinedPoisoningSign = new StepString("CombinedPoisoningSign");
		
		public const string aAlcoholPoisoningSign = "AlcoholPoisoningSign";
		public static readonly StepString siaAlcoholPoisoningSign = new StepString("AlcoholPoisoningSign");
		
		public const string aCdaSectionDgnChemicalPoisoningID = "CdaSectionDgnChemicalPoisoningID";
		public static readonly StepString siaCdaSectionDgnChemicalPoisoningID = new StepString("CdaSectionDgnChemicalPoisoningID");
		
		#endregion
		#region Associations
		
		public const string pToxicSubstances = "ToxicSubstances";
		public static readonly StepString sipToxicSubstances = new StepString("ToxicSubstances");
		
		public const string pMedicalWorkerType = "MedicalWorkerType";
		public static readonly StepString sipMedicalWorkerType = new StepString("MedicalWorkerType");
		
		public const string pCdaDocumentChemicalPoisoning = "CdaDocumentChemicalPoisoning";
		public static readonly StepString sipCdaDocumentChemicalPoisoning = new StepString("CdaDocumentChemicalPoisoning");
		
		#endregion
		
		#endregion
		
		#region Model
		
		public const string ObjectDescription = "Диагнозы";
		/// <summary>
		/// _Entity goes to the base constructor and to every GetInstance call, so instances of this
		/// class are created and found under this exact string.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_DGN_CHEMICAL_POISONING";
			
		public CDA_SECTION_DGN_CHEMICAL_POISONING() : base(_Entity)
		{

		}
		
		protected CDA_SECTION_DGN_CHEMICAL_POISONING(string DataName) : base(DataName)
		{

		}
		
		protected CDA_SECTION_DGN_CHEMICAL_POISONING(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		
		}

		protected CDA_SECTION_DGN_CHEMICAL_POISONING(SerializationInfo info, StreamingContext context) : base(info, context)
		{

		}
		
		/// <summary>
		/// These factory hooks return a new instance of this class rather than the base, which is
		/// what the casts in GetInstance depend on when the base hands objects back.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_DGN_CHEMICAL_POISONING(od, apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_DGN_CHEMICAL_POISONING(DataName);
		}
		#region Attributes
		
		/// <summary>
		/// If the field under this name has another type, the cast throws InvalidCastException on
		/// first access. The same holds for the other typed accessors.
		/// </summary>
		public StringField MedicalDescription{ get { return (StringField)Fields[aMedicalDescription]; } }
		
		public DateTimeField DiagnosisDate{ get { return (DateTimeField)Fields[aDiagnosisDate]; } }
		
		public BoolField CombinedPoisoningSign{ get { return (BoolField)Fields[aCombinedPoisoningSign]; } }
		
		public BoolField AlcoholPoisoningSign{ get { return (BoolField)Fields[aAlcoholPoisoningSign]; } }
		
		public GuidField CdaSectionDgnChemicalPoisoningID{ get { return (GuidField)Fields[aCdaSectionDgnChemicalPoisoningID]; } }
		
		#endregion
		#region Associations
		
		public EHR_RUS_KQN5250RLE ToxicSubstances
		{
			get { return (EHR_RUS_KQN5250RLE)Fields[pToxicSubstances].Value; }
			set { Fields[pToxicSubstances].Value = value; }
		}
		
		public EHR_RUS_MMCUK76DHM MedicalWorkerType
		{
			get { return (EHR_RUS_MMCUK76DHM)Fields[pMedicalWorkerType].Value; }
			set { Fields[pMedicalWorkerType].Value = value; }
		}
		
		public CDA_DOCUMENT_CHEMICAL_POISONING CdaDocumentChemicalPoisoning
		{
			get { return (CDA_DOCUMENT_CHEMICAL_POISONING)Fields[pCdaDocumentChemicalPoisoning].Value; }
			set { Fields[pCdaDocumentChemicalPoisoning].Value = value; }
		}
		
		#endregion
		
		#region Static methods
		
		/// <summary>
		/// With no apartment the call goes to the inherited static GetInstance; otherwise it goes
		/// to that apartment. GetInstance() with no arguments binds here and asks for a new object,
		/// and an argument typed bool also binds here rather than to the primaryKey overload.
		/// </summary>
		public static CDA_SECTION_DGN_CHEMICAL_POISONING GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if(apartment == null)
			{
				return (CDA_SECTION_DGN_CHEMICAL_POISONING)GetInstance(_Entity, isNew); 
			}
			else
			{
				return (CDA_SECTION_DGN_CHEMICAL_POISONING)apartment.GetInstance(_Entity, isNew);
			}
		}
		
		/// <summary>
		/// Fetches by primary key, with the same apartment routing as the overload above.
		/// </summary>
		public static CDA_SECTION_DGN_CHEMICAL_POISONING GetInstance(object primaryKey, Apartment apartment = null)
		{
			if(apartment == null)
			{
				return (CDA_SECTION_DGN_CHEMICAL_POISONING)GetInstance(_Entity, primaryKey); 
			}
			else
			{
				return (CDA_SECTION_DGN_CHEMICAL_POISONING)apartment.GetInstance(_Entity, primaryKey);
			}
		}
		
		protected override void Initialize()
		{
			// The base runs first, and then both flags are set to false, so a freshly initialized
			// section shows no combined and no alcohol poisoning until someone sets them.
			base.Initialize();
			this.AlcoholPoisoningSign.Value = false;
			this.CombinedPoisoningSign.Value = false;
		}
		
		#endregion
		
		#endregion
	}
}
