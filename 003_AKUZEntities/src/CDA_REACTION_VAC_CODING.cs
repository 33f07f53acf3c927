/*
 * Declares an entity that links a CDA_SECTION_IMMUNIZATION_REC object to the same EHR.Entities
 * element type that CDA_REACTIONS_VACCINE references, under its own GuidField identifier. All
 * three values sit in the inherited Fields collection under the constant names below. Reference
 * properties cast Fields[...].Value on read and assign it on write. The GetInstance overloads
 * create or load instances with or without an Apartment.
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
	public class CDA_REACTION_VAC_CODING : AKUZDataObject
	{
		/// <summary>
		/// Keys into Fields; the properties only resolve if these match the entity's field names.
		/// </summary>
		public const string aCdaReactionVacCodingID = "CdaReactionVacCodingID";
		public const string pCdaSectionImmunizationRec = "CdaSectionImmunizationRec";
		public const string pEhrRus3nf34s40ji = "EhrRus3nf34s40ji";

		/// <summary>
		/// Both constants hide the base ones; _Entity is what the constructor and GetInstance pass
		/// on.
		/// </summary>
		public new const string ObjectDescription = "Кодирование реакции на ввод вакцины";
		public new const string _Entity = "AKUZ.CDA_REACTION_VAC_CODING";

		/// <summary>
		/// Path forms of the same names, spelled identically.
		/// </summary>
		public  static readonly StepString siaCdaReactionVacCodingID = new StepString("CdaReactionVacCodingID");
		public  static readonly StepString sipCdaSectionImmunizationRec = new StepString("CdaSectionImmunizationRec");
		public  static readonly StepString sipEhrRus3nf34s40ji = new StepString("EhrRus3nf34s40ji");
public CDA_REACTION_VAC_CODING() : base(_Entity) { }

		
		protected CDA_REACTION_VAC_CODING(string DataName) : base(DataName) { }

	
		/// <summary>
		/// A null Apartment uses the inherited static lookup and any other value uses the
		/// Apartment's. The result is cast to this class, so an object of another class throws
		/// InvalidCastException.
		/// </summary>
		public new 	static CDA_REACTION_VAC_CODING GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null) {
				return (CDA_REACTION_VAC_CODING)GetInstance(_Entity, isNew);
			}   else { 
				return (CDA_REACTION_VAC_CODING)apartment.GetInstance(_Entity, isNew);
			}
		}
		
		/// <summary>
		/// Loads by primary key with the same choice of lookup.
		/// </summary>
		public new static CDA_REACTION_VAC_CODING GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null) {
				return (CDA_REACTION_VAC_CODING)GetInstance(_Entity, primaryKey);
			}   else { 
				return (CDA_REACTION_VAC_CODING)apartment.GetInstance(_Entity, primaryKey);
			}
		}
		
		protected CDA_REACTION_VAC_CODING(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		
		/// <summary>
		/// Deserialization constructor; the base class restores the state.
		/// </summary>
		protected CDA_REACTION_VAC_CODING(SerializationInfo info, StreamingContext context) : base(info, context) { }
		/// <summary>
		/// Factory overrides that return new objects of this class, bound either to a description,
		/// an Apartment and a key, or to the current DataName.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
			return new CDA_REACTION_VAC_CODING(od, apartment , pkValue);
		}

	   protected override BaseObject KernelGetObject() {
			return new CDA_REACTION_VAC_CODING(DataName);
	   }
		/// <summary>
		/// Поле "Идентификатор"
		/// </summary>
		public GuidField CdaReactionVacCodingID { get { return (GuidField)Fields[aCdaReactionVacCodingID]; } }
		/// <summary>
		/// Ссылка на объект "Реакции на ввод вакцины"
		/// </summary>
		public CDA_SECTION_IMMUNIZATION_REC CdaSectionImmunizationRec { get { return (CDA_SECTION_IMMUNIZATION_REC)Fields[pCdaSectionImmunizationRec].Value; } set { Fields[pCdaSectionImmunizationRec].Value = value;} }
		/// <summary>
		/// Ссылка на объект "Элемент 4.4. Сведения о возникших нетипичных реакциях"
		/// </summary>
		public EHR.Entities.EHR_RUS_3NF34S40JI EhrRus3nf34s40ji { get { return (EHR.Entities.EHR_RUS_3NF34S40JI)Fields[pEhrRus3nf34s40ji].Value; } set { Fields[pEhrRus3nf34s40ji].Value = value;} }


	
		
	}
}
