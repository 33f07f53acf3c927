/*
 * Declares an entity that pairs a CDA_DRUG_REACTION_NOTED object with an EHR.Entities element
 * under its own GuidField identifier, storing all three in the inherited Fields collection by the
 * constant names below. Reference properties cast Fields[...].Value when read and assign it when
 * written. Instances are obtained through the GetInstance overloads, with or without an Apartment.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra;
using PriteTra.Description;
using System.Runtime.Serialization;




namespace AKUZ.Entities
{
	[System.Serializable]
	public class CDA_REACTION_CODING_DRUG : AKUZDataObject
	{
		/// <summary>
		/// Field names used as Fields keys; the properties depend on them matching the entity's
		/// field set.
		/// </summary>
		public const string aCdaReactionCodingDrugID = "CdaReactionCodingDrugID";
		public const string pCdaDrugReactionNoted = "CdaDrugReactionNoted";
		public const string pEhrRusKpp726 = "EhrRusKpp726";

		/// <summary>
		/// ObjectDescription and _Entity hide the base constants; _Entity binds the constructors
		/// and lookups to this entity.
		/// </summary>
		public new const string ObjectDescription = "Кодирование реакции ";
		public new const string _Entity = "AKUZ.CDA_REACTION_CODING_DRUG";

		/// <summary>
		/// StepString forms of the three names above, kept identical to them.
		/// </summary>
		public  static readonly StepString siaCdaReactionCodingDrugID = new StepString("CdaReactionCodingDrugID");
		public  static readonly StepString sipCdaDrugReactionNoted = new StepString("CdaDrugReactionNoted");
		public  static readonly StepString sipEhrRusKpp726 = new StepString("EhrRusKpp726");
public CDA_REACTION_CODING_DRUG() : base(_Entity) { }

		
		protected CDA_REACTION_CODING_DRUG(string DataName) : base(DataName) { }

	
		/// <summary>
		/// Without an Apartment the inherited static GetInstance runs; with one, the Apartment
		/// resolves the entity. The cast rejects objects of another class with
		/// InvalidCastException.
		/// </summary>
		public new 	static CDA_REACTION_CODING_DRUG GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null) {
				return (CDA_REACTION_CODING_DRUG)GetInstance(_Entity, isNew);
			}   else { 
				return (CDA_REACTION_CODING_DRUG)apartment.GetInstance(_Entity, isNew);
			}
		}
		
		/// <summary>
		/// Same lookup choice, keyed by primary key.
		/// </summary>
		public new static CDA_REACTION_CODING_DRUG GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null) {
				return (CDA_REACTION_CODING_DRUG)GetInstance(_Entity, primaryKey);
			}   else { 
				return (CDA_REACTION_CODING_DRUG)apartment.GetInstance(_Entity, primaryKey);
			}
		}
		
		protected CDA_REACTION_CODING_DRUG(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		
		/// <summary>
		/// Deserialization constructor; restoring is handled by the base class.
		/// </summary>
		protected CDA_REACTION_CODING_DRUG(SerializationInfo info, StreamingContext context) : base(info, context) { }
		/// <summary>
		/// Returns a new object of this class bound to the given description, Apartment and key.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
			return new CDA_REACTION_CODING_DRUG(od, apartment , pkValue);
		}

	   /// <summary>
	   /// Builds a new object of this class under the current DataName.
	   /// </summary>
	   protected override BaseObject KernelGetObject() {
			return new CDA_REACTION_CODING_DRUG(DataName);
	   }
		/// <summary>
		/// Поле "Идентификатор"
		/// </summary>
		public GuidField CdaReactionCodingDrugID { get { return (GuidField)Fields[aCdaReactionCodingDrugID]; } }
		/// <summary>
		/// Ссылка на объект "Раздел 4.4 Побочные эффекты, неблагоприятные реакции"
		/// </summary>
		public CDA_DRUG_REACTION_NOTED CdaDrugReactionNoted { get { return (CDA_DRUG_REACTION_NOTED)Fields[pCdaDrugReactionNoted].Value; } set { Fields[pCdaDrugReactionNoted].Value = value;} }
		/// <summary>
		/// Ссылка на объект "Элемент 4.4.5. Сведения о последствиях возникших нетипичных реакций"
		/// </summary>
		public EHR.Entities.EHR_RUS_KPP726 EhrRusKpp726 { get { return (EHR.Entities.EHR_RUS_KPP726)Fields[pEhrRusKpp726].Value; } set { Fields[pEhrRusKpp726].Value = value;} }


	
		
	}
}
