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
	/// Секция сведений по иммунизации (Версия 4)
	/// 
	/// Обязательность секции: Опционально (требуется указание в деталях о неиспользовании)
	/// </summary>
	[Serializable]
	public class CDA_SECTION_IMM_V4 : AKUZDataObject
	{
		// Fields

		/// <summary>Идентификатор объекта &quot;Секция сведений по иммунизации (Версия 4)&quot;.
		/// Используется как  первичный ключ.</summary>
		public const string aCdaSectionImmV4ID = "CdaSectionImmV4ID";

		/// <summary>Ambulatory Summary-Документ ambulatory summary. Прототип для коллекций в рамках CDA документа.</summary>
		/// <remarks>Дочерний объект (ссылка) CDA_AMBULATORY_SUMMARY_DOCUMENT_V4</remarks>
		public const string pCdaAmbulatorySummaryDocumentV4 = "CdaAmbulatorySummaryDocumentV4";


		// Children field

		/// <summary>Горизонтальная линия, дата, наименование вакцинации. Данный объект описывает наименование препарата, дату вакцинации, дозировку медикамента, его производителя и другие сведения о вакцинации.
		/// </summary>
		public const string cCdaImmVaccineV4s = "CdaImmVaccineV4s";


		/// <summary>Description for entity</summary>
		public new const string ObjectDescription = "Секция сведений по иммунизации (Версия 4)";
		/// <summary>Entity name</summary>
		public new const string _Entity = "AKUZ.CDA_SECTION_IMM_V4";

		/// <summary>
		/// Initialize new object
		/// </summary>
		public CDA_SECTION_IMM_V4():
			base("AKUZ.CDA_SECTION_IMM_V4")
		{
		}
		/// <summary>
		/// <see cref="PriteTra.Common.BaseObject"/>
		/// </summary>
		protected CDA_SECTION_IMM_V4(string DataName) : base(DataName) { }
		/// <summary>
		/// <see cref="PriteTra.Common.BaseObject"/>
		/// </summary>
		protected CDA_SECTION_IMM_V4(IObjectDescription od, Apartment apartment, object pkValue) : 
            base(od, apartment, pkValue) { }
		/// <summary>
		/// <see cref="PriteTra.Common.BaseObject"/>
		/// </summary>
		protected CDA_SECTION_IMM_V4(SerializationInfo info, StreamingContext context) : base(info, context) { }
		/// <summary>
		/// <see cref="PriteTra.Common.BaseObject"/>
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Factory hook the base class uses. Returning another class would make the GetInstance
			// casts throw.
			return new CDA_SECTION_IMM_V4(od, apartment, pkValue);
		}
		/// <summary>
		/// <see cref="PriteTra.Common.BaseObject"/>
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			// The new object keeps this DataName and the entity description bound to it.
			return new CDA_SECTION_IMM_V4(this.DataName);
		}


        public GuidField CdaSectionImmV4ID
            {
                get{return (GuidField)this.Fields[aCdaSectionImmV4ID];}
            }


        public AKUZ.Entities.CDA_AMBULATORY_SUMMARY_DOCUMENT_V4 CdaAmbulatorySummaryDocumentV4
            {
                // Returns the linked summary document, or null when no link is set.
                get{return (AKUZ.Entities.CDA_AMBULATORY_SUMMARY_DOCUMENT_V4)this.Fields[pCdaAmbulatorySummaryDocumentV4].Value;}
                set{this.Fields[pCdaAmbulatorySummaryDocumentV4].Value = value;}
            }


        /// <summary>
        /// No validation override exists here, so neither an empty list nor any of its entries is
        /// checked beyond the base rules.
        /// </summary>
        public ChildList CdaImmVaccineV4s => (ChildList)this.Fields[cCdaImmVaccineV4s];

		/// <summary>
		/// Static method for retrieve instance of CDA_SECTION_IMM_V4 object
		///
		/// If primary key is null, new instance will be created.
		///
		/// If primary key is not null, the object will be retrieved from database or from cache.
		/// </summary>
		public static CDA_SECTION_IMM_V4 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Without an apartment the global factory supplies the instance. With one, that
			// apartment resolves it.
			if(apartment == null)
				return (CDA_SECTION_IMM_V4) BaseObject.GetInstance(CDA_SECTION_IMM_V4._Entity, isNew);
			else
				return (CDA_SECTION_IMM_V4) apartment.GetInstance(CDA_SECTION_IMM_V4._Entity, isNew);
		}
		/// <summary>
		/// Static method for retrieve instance of CDA_SECTION_IMM_V4 object
		///
		/// If primary key is null, new instance will be created.
		///
		/// If primary key is not null, the object will be retrieved from database or from cache.
		/// </summary>
		public static CDA_SECTION_IMM_V4 GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Lookup by primary key, with the same apartment routing.
			if(apartment == null)
				return (CDA_SECTION_IMM_V4) BaseObject.GetInstance(CDA_SECTION_IMM_V4._Entity, primaryKey);
			else
				return (CDA_SECTION_IMM_V4) apartment.GetInstance(CDA_SECTION_IMM_V4._Entity, primaryKey);
		}


        /// <summary>
        /// Step keys for paths and errors. "new" hides base-class statics with these names.
        /// </summary>
        public new static readonly StepString siaCdaSectionImmV4ID = new StepString(aCdaSectionImmV4ID);

        public new static readonly StepString sipCdaAmbulatorySummaryDocumentV4 = new StepString(pCdaAmbulatorySummaryDocumentV4);

        public new static readonly StepString sicCdaImmVaccineV4s = new StepString(cCdaImmVaccineV4s);
	}
}
