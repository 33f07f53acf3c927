namespace AKUZ.Entities
{
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;
	using PriteTra.Common;
	using PriteTra.Common.Fields;
	using PriteTra.Common.Collections;
	using PriteTra.Description;
	using PriteTra.Expression;

	/// <summary>
	/// Вакцинация и иммунизация (новорожденный)
	/// </summary>
	[Serializable]
	public class CDA_SECTION_IMM_NEWBORN : AKUZDataObject
	{
		// Fields

		/// <summary>Идентификатор объекта &quot;Вакцинация и иммунизация (новорожденный)&quot;.
		/// Используется как  первичный ключ.</summary>
		public const string aCdaSectionImmNewbornID = "CdaSectionImmNewbornID";

		/// <summary>Новорожденный. Прототип для коллекций в рамках CDA документа.</summary>
		/// <remarks>Дочерний объект (ссылка) CDA_NEWBORN</remarks>
		public const string pCdaNewborn = "CdaNewborn";


		// Children field

		/// <summary>Вакцинации. Данный объект содержит информацию о проведенных мероприятиях по иммунизации.
		/// Тэг: обязательный часть документа: /ClinicalDocument/component/structuredBody/component/section</summary>
		public const string cCdaVaccines = "CdaVaccines";


		/// <summary>Description for entity</summary>
		public new const string ObjectDescription = "Вакцинация и иммунизация (новорожденный)";
		/// <summary>Entity name</summary>
		public new const string _Entity = "AKUZ.CDA_SECTION_IMM_NEWBORN";

		/// <summary>
		/// Initialize new object
		/// </summary>
		public CDA_SECTION_IMM_NEWBORN():
			base("AKUZ.CDA_SECTION_IMM_NEWBORN")
		{
		}
		/// <summary>
		/// <see cref="PriteTra.Common.BaseObject"/>
		/// </summary>
		protected CDA_SECTION_IMM_NEWBORN(string DataName) : base(DataName) { }
		/// <summary>
		/// <see cref="PriteTra.Common.BaseObject"/>
		/// </summary>
		protected CDA_SECTION_IMM_NEWBORN(IObjectDescription od, Apartment apartment, object pkValue) : 
            base(od, apartment, pkValue) { }
		/// <summary>
		/// <see cref="PriteTra.Common.BaseObject"/>
		/// </summary>
		protected CDA_SECTION_IMM_NEWBORN(SerializationInfo info, StreamingContext context) : base(info, context) { }
		/// <summary>
		/// <see cref="PriteTra.Common.BaseObject"/>
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Factory hook the base class uses. It must build this class so the GetInstance casts
			// succeed.
			return new CDA_SECTION_IMM_NEWBORN(od, apartment, pkValue);
		}
		/// <summary>
		/// <see cref="PriteTra.Common.BaseObject"/>
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			// Keeps the current DataName, so the new object uses the same description.
			return new CDA_SECTION_IMM_NEWBORN(this.DataName);
		}


        public GuidField CdaSectionImmNewbornID
            {
                get{return (GuidField)this.Fields[aCdaSectionImmNewbornID];}
            }


        public AKUZ.Entities.CDA_NEWBORN CdaNewborn
            {
                // Returns the linked newborn, or null when no link is set.
                get{return (AKUZ.Entities.CDA_NEWBORN)this.Fields[pCdaNewborn].Value;}
                set{this.Fields[pCdaNewborn].Value = value;}
            }


        /// <summary>
        /// This class overrides neither GetRequiredAttributes nor InternalValidate, so only the
        /// base rules run and the vaccine children are not validated from here.
        /// </summary>
        public ChildList CdaVaccines => (ChildList)this.Fields[cCdaVaccines];

		/// <summary>
		/// Static method for retrieve instance of CDA_SECTION_IMM_NEWBORN object
		///
		/// If primary key is null, new instance will be created.
		///
		/// If primary key is not null, the object will be retrieved from database or from cache.
		/// </summary>
		public static CDA_SECTION_IMM_NEWBORN GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment uses the global factory. Otherwise the apartment resolves the
			// instance.
			if(apartment == null)
				return (CDA_SECTION_IMM_NEWBORN) BaseObject.GetInstance(CDA_SECTION_IMM_NEWBORN._Entity, isNew);
			else
				return (CDA_SECTION_IMM_NEWBORN) apartment.GetInstance(CDA_SECTION_IMM_NEWBORN._Entity, isNew);
		}
		/// <summary>
		/// Static method for retrieve instance of CDA_SECTION_IMM_NEWBORN object
		///
		/// If primary key is null, new instance will be created.
		///
		/// If primary key is not null, the object will be retrieved from database or from cache.
		/// </summary>
		public static CDA_SECTION_IMM_NEWBORN GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Lookup by primary key, routed the same way.
			if(apartment == null)
				return (CDA_SECTION_IMM_NEWBORN) BaseObject.GetInstance(CDA_SECTION_IMM_NEWBORN._Entity, primaryKey);
			else
				return (CDA_SECTION_IMM_NEWBORN) apartment.GetInstance(CDA_SECTION_IMM_NEWBORN._Entity, primaryKey);
		}


        /// <summary>
        /// Step keys built from the name constants. "new" hides same-named base statics.
        /// </summary>
        public new static readonly StepString siaCdaSectionImmNewbornID = new StepString(aCdaSectionImmNewbornID);

        public new static readonly StepString sipCdaNewborn = new StepString(pCdaNewborn);

        public new static readonly StepString sicCdaVaccines = new StepString(cCdaVaccines);
	}
}
