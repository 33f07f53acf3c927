/*
 * Declares an entity that links a CDA_SECTION_IMMUNIZATION object to an EHR.Entities element, with
 * a GuidField identifier. All three live in the inherited Fields collection under the constant
 * names below. Reading a reference property casts the stored Value, so a null Value reads as null,
 * and writing assigns Value directly.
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
	public class CDA_REACTIONS_VACCINE : AKUZDataObject
	{
		/// <summary>
		/// Keys into Fields that the properties use for their lookups.
		/// </summary>
		public const string aCdaReactionsVaccineID = "CdaReactionsVaccineID";
		public const string pCdaSectionImmunization = "CdaSectionImmunization";
		public const string pEhrRus3nf34s40ji = "EhrRus3nf34s40ji";

		/// <summary>
		/// Hides the base constants with new; _Entity names the entity for the public constructor
		/// and for every GetInstance call.
		/// </summary>
		public new const string ObjectDescription = "Реакции на ввод вакцины непосредственно после введения";
		public new const string _Entity = "AKUZ.CDA_REACTIONS_VACCINE";

		/// <summary>
		/// Path forms of the same names, spelled identically.
		/// </summary>
		public  static readonly StepString siaCdaReactionsVaccineID = new StepString("CdaReactionsVaccineID");
		public  static readonly StepString sipCdaSectionImmunization = new StepString("CdaSectionImmunization");
		public  static readonly StepString sipEhrRus3nf34s40ji = new StepString("EhrRus3nf34s40ji");
public CDA_REACTIONS_VACCINE() : base(_Entity) { }

		
		protected CDA_REACTIONS_VACCINE(string DataName) : base(DataName) { }

	
		/// <summary>
		/// Picks the inherited static lookup when no Apartment is given and the Apartment's own
		/// lookup otherwise, then casts the result to this class.
		/// </summary>
		public new 	static CDA_REACTIONS_VACCINE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null) {
				return (CDA_REACTIONS_VACCINE)GetInstance(_Entity, isNew);
			}   else { 
				return (CDA_REACTIONS_VACCINE)apartment.GetInstance(_Entity, isNew);
			}
		}
		
		/// <summary>
		/// Primary-key overload with the same choice of lookup.
		/// </summary>
		public new static CDA_REACTIONS_VACCINE GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null) {
				return (CDA_REACTIONS_VACCINE)GetInstance(_Entity, primaryKey);
			}   else { 
				return (CDA_REACTIONS_VACCINE)apartment.GetInstance(_Entity, primaryKey);
			}
		}
		
		protected CDA_REACTIONS_VACCINE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		
		/// <summary>
		/// Deserialization constructor; the base class restores the state.
		/// </summary>
		protected CDA_REACTIONS_VACCINE(SerializationInfo info, StreamingContext context) : base(info, context) { }
		/// <summary>
		/// Factory overrides that produce new objects of this class, so base code that creates
		/// objects through them keeps the concrete type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
			return new CDA_REACTIONS_VACCINE(od, apartment , pkValue);
		}

	   protected override BaseObject KernelGetObject() {
			return new CDA_REACTIONS_VACCINE(DataName);
	   }
		/// <summary>
		/// Поле "Идентификатор"
		/// </summary>
		public GuidField CdaReactionsVaccineID { get { return (GuidField)Fields[aCdaReactionsVaccineID]; } }
		/// <summary>
		/// Ссылка на объект "Иммунизация"
		/// </summary>
		public CDA_SECTION_IMMUNIZATION CdaSectionImmunization { get { return (CDA_SECTION_IMMUNIZATION)Fields[pCdaSectionImmunization].Value; } set { Fields[pCdaSectionImmunization].Value = value;} }
		/// <summary>
		/// Ссылка на объект "Элемент 4.4. Сведения о возникших нетипичных реакциях"
		/// </summary>
		public EHR.Entities.EHR_RUS_3NF34S40JI EhrRus3nf34s40ji { get { return (EHR.Entities.EHR_RUS_3NF34S40JI)Fields[pEhrRus3nf34s40ji].Value; } set { Fields[pEhrRus3nf34s40ji].Value = value;} }


	
		
	}
}
