using System;
using System.Runtime.Serialization;
using System.Security;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra;
using PriteTra.Description;

namespace AKUZ.Entities
{
	/// <summary>
	/// Instrumental study extending CDA_INSTRUMENTAL_RESEARCH_KAS_RENMEZO with an onco-suspicion
	/// link, a card note and two child tables. Both overrides below apply the base class rules
	/// first.
	/// </summary>
	[Serializable]
	public class CDA_RESINFO_SIGNSTUD : CDA_INSTRUMENTAL_RESEARCH_KAS_RENMEZO
	{
		public const string pCdaSignstudOnko = "CdaSignstudOnko";
		public const string pCardNote = "CardNote";
		public const string cCdaEquipmentSignstuds = "CdaEquipmentSignstuds";
		public const string cCdaPathologiesSignstuds = "CdaPathologiesSignstuds";

		public const string ObjectDescription = "Инструментальное исследование";
		public const string _Entity = "AKUZ.CDA_RESINFO_SIGNSTUD";
		public static readonly StepString sipCdaSignstudOnko = new StepString("CdaSignstudOnko");
		public static readonly StepString sipCardNote = new StepString("CardNote");
		public static readonly StepString sicCdaEquipmentSignstuds = new StepString("CdaEquipmentSignstuds");
		public static readonly StepString sicCdaPathologiesSignstuds = new StepString("CdaPathologiesSignstuds");

		public CDA_RESINFO_SIGNSTUD() : base(CDA_RESINFO_SIGNSTUD._Entity) {}

		protected CDA_RESINFO_SIGNSTUD(string DataName) : base(DataName ) { }
		protected CDA_RESINFO_SIGNSTUD(IObjectDescription od, Apartment apartment, object pkValue): base(od, apartment, pkValue) { }
		protected CDA_RESINFO_SIGNSTUD(SerializationInfo info, StreamingContext context) : base(info, context) {}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_RESINFO_SIGNSTUD(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_RESINFO_SIGNSTUD(DataName);
		}

	/// <summary>
	/// Свойство доступа к ссылке: Онкоподозрение результата инструментального исследования
	/// </summary>
	public CDA_SIGNSTUD_ONKO CdaSignstudOnko
		{ 
			get { return (CDA_SIGNSTUD_ONKO)Fields[pCdaSignstudOnko].Value; }
			set { Fields[pCdaSignstudOnko].Value = value; } 
		}

	/// <summary>
	/// Свойство доступа к ссылке: Запись в ЭМК о протоколе исследования
	/// </summary>
	public CARD_NOTE CardNote
		{ 
			get { return (CARD_NOTE)Fields[pCardNote].Value; }
			set { Fields[pCardNote].Value = value; } 
		}

	/// <summary>
	/// Свойство доступа к дочерней таблице: Оборудование, на котором выполнялось исследование
	/// </summary>
	public ChildList CdaEquipmentSignstuds
		{ get { return (ChildList)Fields[cCdaEquipmentSignstuds]; } }

	/// <summary>
	/// Свойство доступа к дочерней таблице: Патологии в результатах инструментального исследования
	/// </summary>
	public ChildList CdaPathologiesSignstuds
		{ get { return (ChildList)Fields[cCdaPathologiesSignstuds]; } }

		/// <summary>
		/// Создает объект типа "Инструментальное исследование"
		/// </summary>
		/// <returns>Cоздает объект  в кеше и возвращает ссылку на него</returns>
		public static CDA_RESINFO_SIGNSTUD GetInstance(bool isNew=true, Apartment apartment = null)
		{
			// Without an apartment the shared BaseObject cache is used; with one, the object is
			// created inside that apartment.
			if (apartment == null)
				return (CDA_RESINFO_SIGNSTUD)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_RESINFO_SIGNSTUD)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Возвращает объект типа "Инструментальное исследование" по указанному значению
		/// первичного ключа
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа</param>
		public static CDA_RESINFO_SIGNSTUD GetInstance(object primaryKey, Apartment apartment = null )
		{
			if (apartment == null)
				return (CDA_RESINFO_SIGNSTUD)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_RESINFO_SIGNSTUD)apartment.GetInstance(_Entity, primaryKey);
		}

		/// <summary>
		/// On top of the base class requirements, pathology and equipment rows are held to their
		/// own entity's required attributes.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			var c = base.GetRequiredAttributes(context);
			if (context is ValidationContext)
			{
				c.GetCollection(sicCdaPathologiesSignstuds).Add(GetRequiredAttributes("AKUZ.CDA_PATHOLOGIES_SIGNSTUD", context));
				c.GetCollection(sicCdaEquipmentSignstuds).Add(GetRequiredAttributes("AKUZ.CDA_EQUIPMENT_SIGNSTUD", context));
			}
			return c;
		}

		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			var e = base.InternalValidate(context);

			// At least one equipment row is mandatory. An empty table gets the "Обязательное поле"
			// error on the list itself; otherwise every row is validated.
			if (CdaEquipmentSignstuds.Count == 0)
				e[this, sicCdaEquipmentSignstuds] = "Обязательное поле";
			else
				Validate(context,sicCdaEquipmentSignstuds, e);

			// Pathologies are optional, and their rows are validated only when present.
			if (CdaPathologiesSignstuds.Count > 0) 
				Validate(context,sicCdaPathologiesSignstuds, e);

			return e;
		}
	}
}
