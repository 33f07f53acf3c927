/*
 * Defines an allergies-and-intolerances section with a free-text anamnesis, a boolean flag, a
 * reference to a life-anamnesis section and a list of allergic reaction history records. Typed
 * properties read Fields by the shared string keys, and GetInstance obtains instances through the
 * base factory or a given Apartment. During validation, the history entity's required attributes
 * are nested under the list. InternalValidate checks that list only when it has entries, so an
 * empty list is accepted. Neither AllAnamnesis nor AllReactionsBool is consulted by the validation
 * code here.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities {
	[Serializable]
	public class CDA_SECTION_ALLERGIES_INTOLERANCES : AKUZDataObject {
		#region Description
		public const string aCdaSectionAllergiesIntolerancesID = "CdaSectionAllergiesIntolerancesID";
		public const string aAllAnamnesis = "AllAnamnesis";
		public const string aAllReactionsBool = "AllReactionsBool";
		public const string pCdaSectionAnamnesisLifeRec = "CdaSectionAnamnesisLifeRec";
		public const string cCdaAllergicReactionsHistorys = "CdaAllergicReactionsHistorys";
		public const string ObjectDescription = "Аллергии и непереносимости";
		public const string _Entity = "AKUZ.CDA_SECTION_ALLERGIES_INTOLERANCES";
		#endregion
		
		public CDA_SECTION_ALLERGIES_INTOLERANCES()
			: base("AKUZ.CDA_SECTION_ALLERGIES_INTOLERANCES") {}
		protected CDA_SECTION_ALLERGIES_INTOLERANCES(string DataName) : base(DataName) {}
		protected CDA_SECTION_ALLERGIES_INTOLERANCES(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
		protected CDA_SECTION_ALLERGIES_INTOLERANCES(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
		protected override BaseObject  KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) { return new CDA_SECTION_ALLERGIES_INTOLERANCES(od, apartment, pkValue); }
		protected override BaseObject  KernelGetObject() { return new CDA_SECTION_ALLERGIES_INTOLERANCES(this.DataName); }
		
		#region Attribute
		
		///<summary>nvarchar(64) collate Cyrillic_General_CI_AS</summary>
		public static readonly StepString siaCdaSectionAllergiesIntolerancesID = new StepString(aCdaSectionAllergiesIntolerancesID);
		///<summary>nvarchar(64) collate Cyrillic_General_CI_AS</summary>
		public GuidField CdaSectionAllergiesIntolerancesID { get { return (GuidField)this.Fields[aCdaSectionAllergiesIntolerancesID]; } }
		
		/// <summary>
		/// The property below returns the StringField object itself, not a string.
		/// </summary>
		public static readonly StepString siaAllAnamnesis = new StepString(aAllAnamnesis);
		/// <summary>анамнез по аллергиям</summary>
		public StringField AllAnamnesis { get { return (StringField)this.Fields[aAllAnamnesis]; } }
		
		/// <summary>
		/// The property below returns the BoolField itself. InternalValidate does not compare it
		/// with the history list, so the flag and entries may both be set.
		/// </summary>
		public static readonly StepString siaAllReactionsBool = new StepString(aAllReactionsBool);
		/// <summary>Признак: реакции отсутствуют </summary>
		public BoolField AllReactionsBool { get { return (BoolField)this.Fields[aAllReactionsBool]; } }
		
		#endregion
		
		#region Objects Properties
		public static readonly StepString sipCdaSectionAnamnesisLifeRec = new StepString(pCdaSectionAnamnesisLifeRec);

		/// <summary>
		/// секция анамнеза жизни
		/// </summary>
		public CDA_SECTION_ANAMNESIS_LIFE_REC CdaSectionAnamnesisLifeRec {
			// Casts the stored value: null stays null, and any other type throws
			// InvalidCastException.
			get { return (CDA_SECTION_ANAMNESIS_LIFE_REC)Fields[pCdaSectionAnamnesisLifeRec].Value; }
			set { Fields[pCdaSectionAnamnesisLifeRec].Value = value; }
		}
		#endregion
		
		#region Collection Elements
		
		public static readonly StepString sicCdaAllergicReactionsHistorys = new StepString(cCdaAllergicReactionsHistorys);
		
		public ChildList CdaAllergicReactionsHistorys {
			// The list is the field object itself, cast to ChildList.
			get { return (ChildList)Fields[cCdaAllergicReactionsHistorys]; }
		}
		#endregion
		
		#region GetInstance
		/// <summary>
		/// Uses the static base factory when no apartment is given, otherwise the apartment's;
		/// isNew defaults to true.
		/// </summary>
		public static CDA_SECTION_ALLERGIES_INTOLERANCES GetInstance(bool isNew = true, Apartment apartment = null) {
			if (apartment == null) return (CDA_SECTION_ALLERGIES_INTOLERANCES)GetInstance(_Entity, isNew);
			else return (CDA_SECTION_ALLERGIES_INTOLERANCES)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Loads an existing instance by primary key through the same two routes.
		/// </summary>
		public static CDA_SECTION_ALLERGIES_INTOLERANCES GetInstance(object primaryKey, Apartment apartment = null) {
			if (apartment == null) return (CDA_SECTION_ALLERGIES_INTOLERANCES)GetInstance(_Entity, primaryKey);
			else return (CDA_SECTION_ALLERGIES_INTOLERANCES)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
		
		#region Вычисляемые поля
		#endregion
		
		#region Validation
		#region Required Attributes
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context) {
			PathsCollection requiredAttrs = base.GetRequiredAttributes(context);
			// Other RequiredAttributeContext types get only the base requirements.
			if (context is ValidationContext) {
				requiredAttrs.GetCollection(sicCdaAllergicReactionsHistorys).
					Add(GetRequiredAttributes("AKUZ.CDA_ALLERGIC_REACTIONS_HISTORY", context));
			}
			return requiredAttrs;
		}
		#endregion
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context) {
			ValidateErrorsCollection errors = base.InternalValidate(context);

			// Unlike sections that demand at least one child, an empty list adds no error and
			// skips child validation.
			if (CdaAllergicReactionsHistorys.Count > 0)
			{
				// Validate appends any child errors to errors, which is returned together with the
				// base errors.
				Validate(context, sicCdaAllergicReactionsHistorys, errors);
			}
			return errors;
		}
		#endregion
	}
}
