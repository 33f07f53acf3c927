namespace AKUZ.Entities
{
	using System;
	using PriteTra.Common;

	 /// <summary>
	 /// Сведения о документе
	 /// </summary>
	[Serializable]
	public class CDA_SECTION_DOCINFO_CHILD_SAN_CARD : CDA_SECTION_DOCINFO_SANATORY_CARD
	{
		
		#region Common	
		/// <summary>
		/// Константа для доступа к полю объекта <see cref="EdicationOrgName"/>
		/// </summary>
		public const string aEdicationOrgName = "EdicationOrgName";
		/// <summary>
		/// Константа для доступа к полю объекта <see cref="MotherFatherWorkplace"/>
		/// </summary>
		public const string aMotherFatherWorkplace = "MotherFatherWorkplace";
			
		
		/// <summary>
		/// Константа для доступа к полю объекта <see cref="CdaDocChildSanatoryCard"/>
		/// </summary>
		public const string pCdaDocChildSanatoryCard = "CdaDocChildSanatoryCard";

		
		
		/// <summary>
		/// Константа для доступа к метаданным объекта
		/// </summary>
		public const string ObjectDescription = "Сведения о документе";
		/// <summary>
		/// Константа имени сущности (таблицы, представления)
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_DOCINFO_CHILD_SAN_CARD";
		#endregion
		#region Constructors
		/// <summary>
		/// Создает объект <see cref="CDA_SECTION_DOCINFO_CHILD_SAN_CARD"/>, привязанный к таблице AKUZ.CDA_SECTION_DOCINFO_CHILD_SAN_CARD
		/// </summary>
		public CDA_SECTION_DOCINFO_CHILD_SAN_CARD() : base("AKUZ.CDA_SECTION_DOCINFO_CHILD_SAN_CARD")
		{
		}
		
		/// <summary>
		/// Создает объект <see cref="CDA_SECTION_DOCINFO_CHILD_SAN_CARD"/>
		/// </summary>
		protected CDA_SECTION_DOCINFO_CHILD_SAN_CARD(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Used by KernelGetObject to build an object from a description, an apartment and a
		/// primary key value. The parameters go to the sanatory card base.
		/// </summary>
		protected CDA_SECTION_DOCINFO_CHILD_SAN_CARD(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization constructor chained to the base's. Without it, objects of this class
		/// cannot be rebuilt when deserialized.
		/// </summary>
		protected CDA_SECTION_DOCINFO_CHILD_SAN_CARD(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// Must return this class, not the sanatory card base. Otherwise objects built here lose
		/// the child-card fields.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_DOCINFO_CHILD_SAN_CARD(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			// Keeps the current DataName, so the copy stays bound to the child-card entity.
			return new CDA_SECTION_DOCINFO_CHILD_SAN_CARD(DataName);
		}		
		#endregion
		#region Fields
		/// <summary>
		/// Доступ к полю объекта <see cref="CDA_SECTION_DOCINFO_CHILD_SAN_CARD.EdicationOrgName"/>
		/// </summary>
		public PriteTra.Common.Fields.StringField EdicationOrgName
		{
			get { return (PriteTra.Common.Fields.StringField)Fields[CDA_SECTION_DOCINFO_CHILD_SAN_CARD.aEdicationOrgName]; }
		}
		/// <summary>
		/// Доступ к полю объекта <see cref="CDA_SECTION_DOCINFO_CHILD_SAN_CARD.MotherFatherWorkplace"/>
		/// </summary>
		public PriteTra.Common.Fields.StringField MotherFatherWorkplace
		{
			get { return (PriteTra.Common.Fields.StringField)Fields[CDA_SECTION_DOCINFO_CHILD_SAN_CARD.aMotherFatherWorkplace]; }
		}
		
		public static readonly PriteTra.Expression.StepString siaEdicationOrgName = new PriteTra.Expression.StepString(CDA_SECTION_DOCINFO_CHILD_SAN_CARD.aEdicationOrgName);
		public static readonly PriteTra.Expression.StepString siaMotherFatherWorkplace = new PriteTra.Expression.StepString(CDA_SECTION_DOCINFO_CHILD_SAN_CARD.aMotherFatherWorkplace);

				#endregion
		#region Properties
		/// <summary>
		/// Доступ к объекту связи <see cref="CDA_SECTION_DOCINFO_CHILD_SAN_CARD.CdaDocChildSanatoryCard"/>
		/// </summary>
		public CDA_DOC_CHILD_SANATORY_CARD CdaDocChildSanatoryCard
		{
			// Link to the child sanatory card document. The inherited sanatory card links are
			// reached through the base members.
			get { return (CDA_DOC_CHILD_SANATORY_CARD)Fields[CDA_SECTION_DOCINFO_CHILD_SAN_CARD.pCdaDocChildSanatoryCard].Value; }
			set { Fields[pCdaDocChildSanatoryCard].Value = value; }
		}

		public static readonly PriteTra.Expression.StepString sipCdaDocChildSanatoryCard = new PriteTra.Expression.StepString(CDA_SECTION_DOCINFO_CHILD_SAN_CARD.pCdaDocChildSanatoryCard);
				#endregion
		#region Object Get Instance
		/// <summary>
		/// Фабричный метод для получения экземпляра объекта типа <see cref="CDA_SECTION_DOCINFO_CHILD_SAN_CARD"/>
		/// </summary>
		/// <param name="isNew">Если передано значение false, то объект будет извлечён из базы данных или из контейнера <see cref="apartment"/>, если таковой указан(не null)</param>
		/// <param name="apartment">Если указан, то отвечает за кэширование объекта</param>
		public static CDA_SECTION_DOCINFO_CHILD_SAN_CARD GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SECTION_DOCINFO_CHILD_SAN_CARD)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			return (CDA_SECTION_DOCINFO_CHILD_SAN_CARD)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Фабричный метод для получения экземпляра объекта типа <see cref="CDA_SECTION_DOCINFO_CHILD_SAN_CARD"/>, извлекаемого из базы данных по первичному ключу
		/// </summary>
		/// <param name="primaryKey">Первичный ключ извлекаемого объекта</param>
		/// <param name="apartment">Если указан, то отвечает за кэширование объекта</param>
		public static CDA_SECTION_DOCINFO_CHILD_SAN_CARD GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SECTION_DOCINFO_CHILD_SAN_CARD)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			return (CDA_SECTION_DOCINFO_CHILD_SAN_CARD)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Initialize
		/// <summary>
		/// Sets a default on a field inherited from the sanatory card base.
		/// </summary>
		protected override void Initialize()
		{
			// Assigned before base.Initialize. Whatever the base initialization puts into
			// AccompanyNeedSign replaces this false.
			AccompanyNeedSign.Value = false;
			
			base.Initialize();
		}
		#endregion
	}
}
