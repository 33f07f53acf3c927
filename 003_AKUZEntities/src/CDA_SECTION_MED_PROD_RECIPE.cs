/*
 * Defines the "Medical product prescription" section entity: prescription text, an integer amount,
 * a Guid key and links to an EhrRusP08TSH954N entity and a CdaRecipe document, all kept by name in
 * the base Fields store. Instances come from GetInstance, which goes either to BaseObject or to a
 * given Apartment, and the KernelGetObject overrides create objects of this class. The class adds
 * no required paths, calculated attributes or validation of its own.
 */
using System;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Expression;

using EHR.Entities;

namespace AKUZ.Entities
{
	/// <summary>
	/// Панель описывает раздел "Назначение мед. изделия"
	/// 
	/// </summary>
	[Serializable]
	public class CDA_SECTION_MED_PROD_RECIPE: AKUZDataObject
	{
		/// <summary>
		/// Path steps named like the attribute and link constants below; no method in this class
		/// reads them.
		/// </summary>
		public static readonly StepString siaTextOfRecipe = new StepString("TextOfRecipe");
		public static readonly StepString siaAmount = new StepString("Amount");
		public static readonly StepString siaCdaSectionMedProdRecipeID = new StepString("CdaSectionMedProdRecipeID");
		#region Точки присоединения
		public static readonly StepString sipEhrRusP08TSH954N = new StepString("EhrRusP08TSH954N");
		public static readonly StepString sipCdaRecipe = new StepString("CdaRecipe");
		#endregion
		#region .имена атрибутов.
		/// <summary>
		/// Текст назначения
		/// 
		/// </summary>
		public const string aTextOfRecipe = "TextOfRecipe";
		/// <summary>
		/// Количество
		/// 
		/// </summary>
		public const string aAmount = "Amount";
		public const string aCdaSectionMedProdRecipeID = "CdaSectionMedProdRecipeID";
		#endregion
		#region .имя точек присоединения.
		/// <summary>
		/// Единица измерения количества лекарственного препарата, медицинского изделия
		/// 
		/// </summary>
		public const string pEhrRusP08TSH954N = "EhrRusP08TSH954N";
		/// <summary>
		/// Связанный документ - Талон пациента
		/// 
		/// </summary>
		public const string pCdaRecipe = "CdaRecipe";
		#endregion
		#region .Открытая часть.
		/// <summary>
		/// Атрибут с текстом "Текст назначения"
		/// 
		/// </summary>
		public PriteTra.Common.Fields.StringField TextOfRecipe
		{
			get { return (StringField)Fields[aTextOfRecipe]; }
		}
		/// <summary>
		/// Атрибут с текстом "Количество"
		/// 
		/// </summary>
		public PriteTra.Common.Fields.IntField Amount
		{
			// The cast assumes the description declares Amount as an IntField; any other field
			// type throws InvalidCastException here.
			get { return (IntField)Fields[aAmount]; }
		}
		public PriteTra.Common.Fields.GuidField CdaSectionMedProdRecipeID
		{
			get { return (GuidField)Fields[aCdaSectionMedProdRecipeID]; }
		}
		#endregion
		#region .Открытый интерфейс ссылок.
		/// <summary>
		/// Текст для точки присоединения "EhrRusP08TSH954N"
		/// 
		/// </summary>
		public EHR.Entities.EHR_RUS_P08TSH954N EhrRusP08TSH954N
		{
			get { return (EHR_RUS_P08TSH954N)Fields[pEhrRusP08TSH954N].Value; }
			set { Fields[pEhrRusP08TSH954N].Value = value; }
		}
		/// <summary>
		/// Текст для точки присоединения "CdaRecipe"
		/// 
		/// </summary>
		public AKUZ.Entities.CDA_RECIPE CdaRecipe
		{
			// No method in this class requires this link to be set; nothing here checks whether it
			// is null.
			get { return (CDA_RECIPE)Fields[pCdaRecipe].Value; }
			set { Fields[pCdaRecipe].Value = value; }
		}
		#endregion
		/// <summary>
		/// Описание для данного класса.
		/// 
		/// </summary>
		public const string ObjectDescription = "Назначение мед. изделия";
		/// <summary>
		/// Имя объекта в системе.
		/// 
		/// </summary>
		public new const string _Entity = "AKUZ.CDA_SECTION_MED_PROD_RECIPE";
		/// <summary>
		/// The literal passed here equals _Entity, and the two must stay identical if the entity is
		/// renamed.
		/// </summary>
		public CDA_SECTION_MED_PROD_RECIPE(): base("AKUZ.CDA_SECTION_MED_PROD_RECIPE")
		{
		}
		protected CDA_SECTION_MED_PROD_RECIPE(string DataName): base(DataName)
		{
		}
		protected CDA_SECTION_MED_PROD_RECIPE(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue): base(od, apartment, pkValue)
		{
		}
		protected CDA_SECTION_MED_PROD_RECIPE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context): base(info, context)
		{
		}
		/// <summary>
		/// These override the base creation hooks and must return this class, because GetInstance
		/// casts the base's result to it.
		/// </summary>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_MED_PROD_RECIPE(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_MED_PROD_RECIPE(DataName);
		}
		/// <summary>
		/// With no apartment, the instance comes from BaseObject.GetInstance by entity name;
		/// otherwise the given Apartment supplies it. isNew is passed through unchanged.
		/// </summary>
		public static CDA_SECTION_MED_PROD_RECIPE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SECTION_MED_PROD_RECIPE)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_SECTION_MED_PROD_RECIPE)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Routes like the overload above, but looks up an existing object by primaryKey. The cast
		/// fails if the object returned is not of this class.
		/// </summary>
		public static CDA_SECTION_MED_PROD_RECIPE GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SECTION_MED_PROD_RECIPE)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_SECTION_MED_PROD_RECIPE)apartment.GetInstance(_Entity, primaryKey);
		}
		
	}
}
