/*
 * Stores a record that refers to a C_MNN, an EHR_RUS_M00002 and two further EHR entities. It also
 * carries a ProductType choice, Russian and English names, an Active flag, an OtherID, and child
 * lists for drug interactions, contraindications and indications. Reference properties get and set
 * another entity through the field's Value. Every other property returns the field object itself,
 * keyed by its constant. DRUG_INTERACTION, CONTRAINDICATIONS, C_TRN_FOR_DRUG_CLASSIFICATION_LINK
 * and GROUPED_BILL_OF_GOODS all reference C_TRN objects.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;

namespace PHARM.Entities
{
	[Serializable]
	public class C_TRN : VCLibDataObject
	{
		#region Attributes names
		public const string aCTrnID = "CTrnID";
		/// <summary>
		/// CMnn and Atc reuse the attribute strings that CONTRAINDICATIONS also uses. Each object
		/// reads them from its own Fields, so the values stay separate per object.
		/// </summary>
		public const string pCMnn = "CMnn";
		public const string pAtc = "Atc";
		public const string cDrugInteractions = "DrugInteractions";
		/// <summary>
		/// A constant with this prefix names a ChoiceField attribute.
		/// </summary>
		public const string chProductType = "ProductType";
		public const string aOtherID = "OtherID";
		public const string aNameRus = "NameRus";
		/// <summary>
		/// These two attribute strings match the EHR entity type names they hold, letter for
		/// letter. Renaming either one breaks the Fields lookup for both its getter and its setter.
		/// </summary>
		public const string pEhrRusP08TSH954N = "EhrRusP08TSH954N";
		public const string pEhrRus575VSF88OG = "EhrRus575VSF88OG";
		#endregion

		#region Object description
		public const string ObjectDescription = "Поле данных \"Связанный с этим объектом экземпляр объекта данных торговые наименования\"";
		public const string _Entity = "PHARM.C_TRN";
		public const string sClassName = _Entity;
		#endregion

		#region Constructors
		public C_TRN() : base(_Entity)
		{
		}

		protected C_TRN(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// This is the constructor the first KernelGetObject override uses. It passes the
		/// description, apartment and key to the base with no change.
		/// </summary>
		protected C_TRN(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected C_TRN(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new C_TRN(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new C_TRN(DataName);
		}
		#endregion

		#region Fields
		public GuidField CTrnID
		{
			get { return (GuidField)Fields[aCTrnID]; }
		}

		/// <summary>
		/// The getter casts the field's Value to C_MNN, so an empty reference gives null and an
		/// object of another type throws InvalidCastException.
		/// </summary>
		public C_MNN CMnn
		{
			get { return (C_MNN)Fields[pCMnn].Value; }
			// Assigning null stores null into the field's Value. This property does no check of
			// its own.
			set { Fields[pCMnn].Value = value; }
		}

		public EHR.Entities.EHR_RUS_M00002 Atc
		{
			get { return (EHR.Entities.EHR_RUS_M00002)Fields[pAtc].Value; }
			set { Fields[pAtc].Value = value; }
		}

		public ChildList DrugInteractions
		{
			get { return (ChildList)Fields[cDrugInteractions]; }
		}

		/// <summary>
		/// The property returns the ChoiceField itself, and callers test its value against PT_MEDT.
		/// PT_MEDT is a const int, so its value is copied into calling code at compile time, and
		/// changing it takes effect only after those callers are rebuilt.
		/// </summary>
		public ChoiceField ProductType
		{
			get { return (ChoiceField)Fields[chProductType]; }
		}

		/// <summary>
		/// ProductType of a medical product (not a drug): the recipe forms set IsMI when ProductType is 1
		/// (RecipeGeneralForm.2, CommercialRecipeElementForm, PatientMedicationsListForm).
		/// </summary>
		public const int PT_MEDT = 1;

		public IntField OtherID
		{
			get { return (IntField)Fields[aOtherID]; }
		}

		public StringField NameRus
		{
			get { return (StringField)Fields[aNameRus]; }
		}

		/// <summary>
		/// This property follows the same get and set pattern as Atc, but is cast to
		/// EHR_RUS_P08TSH954N. A Value of the other EHR type throws InvalidCastException.
		/// </summary>
		public EHR.Entities.EHR_RUS_P08TSH954N EhrRusP08TSH954N
		{
			get { return (EHR.Entities.EHR_RUS_P08TSH954N)Fields[pEhrRusP08TSH954N].Value; }
			set { Fields[pEhrRusP08TSH954N].Value = value; }
		}

		public EHR.Entities.EHR_RUS_575VSF88OG EhrRus575VSF88OG
		{
			get { return (EHR.Entities.EHR_RUS_575VSF88OG)Fields[pEhrRus575VSF88OG].Value; }
			set { Fields[pEhrRus575VSF88OG].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// A null apartment uses the static BaseObject.GetInstance; otherwise the apartment's own
		/// GetInstance is used. The result is cast to C_TRN.
		/// </summary>
		public static C_TRN GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (C_TRN)BaseObject.GetInstance(_Entity, isNew) : (C_TRN)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// A Guid or other non-bool key binds to this overload, not to the isNew one.
		/// </summary>
		public static C_TRN GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (C_TRN)BaseObject.GetInstance(_Entity, primaryKey) : (C_TRN)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Each step is built from its attribute constant. Steps for the later region are declared
		/// there, next to their properties.
		/// </summary>
		public static readonly StepString siaCTrnID = new StepString(aCTrnID);
		public static readonly StepString sipCMnn = new StepString(pCMnn);
		public static readonly StepString sipAtc = new StepString(pAtc);
		public static readonly StepString sicDrugInteractions = new StepString(cDrugInteractions);
		public static readonly StepString sichProductType = new StepString(chProductType);
		public static readonly StepString siaOtherID = new StepString(aOtherID);
		public static readonly StepString siaNameRus = new StepString(aNameRus);
		public static readonly StepString sipEhrRusP08TSH954N = new StepString(pEhrRusP08TSH954N);
		public static readonly StepString sipEhrRus575VSF88OG = new StepString(pEhrRus575VSF88OG);
		#endregion

		#region Attributes the client forms use
		/// <summary>
		/// NameEng here is a StringField under the same attribute string that C_MNN uses. Each
		/// class reads it from its own Fields.
		/// </summary>
		public const string aNameEng = "NameEng";
		public global::PriteTra.Common.Fields.StringField NameEng
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aNameEng]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaNameEng = new global::PriteTra.Expression.StepString(aNameEng);

		/// <summary>
		/// Active is a BoolField, and the property returns the field, not a bool.
		/// </summary>
		public const string aActive = "Active";
		public global::PriteTra.Common.Fields.BoolField Active
		{
			get { return (global::PriteTra.Common.Fields.BoolField)Fields[aActive]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaActive = new global::PriteTra.Expression.StepString(aActive);

		/// <summary>
		/// Contraindicationss and Indicationss repeat C_MNN's child-list names with the same
		/// double-s spelling, and keep a separate list per object.
		/// </summary>
		public const string cContraindicationss = "Contraindicationss";
		public global::PriteTra.Common.Collections.ChildList Contraindicationss
		{
			get { return (global::PriteTra.Common.Collections.ChildList)Fields[cContraindicationss]; }
		}
		public static readonly global::PriteTra.Expression.StepString sicContraindicationss = new global::PriteTra.Expression.StepString(cContraindicationss);

		public const string cIndicationss = "Indicationss";
		public global::PriteTra.Common.Collections.ChildList Indicationss
		{
			get { return (global::PriteTra.Common.Collections.ChildList)Fields[cIndicationss]; }
		}
		public static readonly global::PriteTra.Expression.StepString sicIndicationss = new global::PriteTra.Expression.StepString(cIndicationss);
		#endregion
	}
}
