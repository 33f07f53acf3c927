/*
 * Benefits section for the version 4 ambulatory summary document. It holds a Guid key field, a
 * reference back to CDA_AMBULATORY_SUMMARY_DOCUMENT_V4 and a ChildList of benefit entries, all
 * reached through the base Fields collection by the constant keys. GetInstance obtains objects
 * from the global BaseObject factory or from a supplied Apartment, and KernelGetObject builds
 * them. No validation or required-attribute rules are added, so both behave as in AKUZDataObject.
 */
using System;
using System.Xml.Serialization;
using System.Data.SqlClient;
using System.Data.Common;

using PriteTra.Common;
using PriteTra.Description;
using PriteTra.DataAccess;

namespace AKUZ.Entities
{
	[Serializable]
	public class CDA_SECTION_BENEFITS_V4 : AKUZDataObject
	{

		public const string aCdaSectionBenefitsV4ID = "CdaSectionBenefitsV4ID";
		public const string pCdaAmbulatorySummaryDocumentV4 = "CdaAmbulatorySummaryDocumentV4";
		/// <summary>
		/// The "c" prefix marks a child collection key; sicCdaBenefitV4s below carries the same
		/// text for path expressions, so the two must change together.
		/// </summary>
		public const string cCdaBenefitV4s = "CdaBenefitV4s";

		public const string ObjectDescription = "Секция льгот (Версия 4)";
		public const string _Entity = "AKUZ.CDA_SECTION_BENEFITS_V4";

		#region Конструкторы
		public CDA_SECTION_BENEFITS_V4() : base("AKUZ.CDA_SECTION_BENEFITS_V4") {}
		protected CDA_SECTION_BENEFITS_V4(string DataName) : base(DataName) { }
		protected CDA_SECTION_BENEFITS_V4(IObjectDescription od, Apartment apartment, Object pkValue) : base(od, apartment, pkValue){}
		protected CDA_SECTION_BENEFITS_V4(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context){}
		#endregion

		#region Методы Фабрики
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
		{
			return new CDA_SECTION_BENEFITS_V4 (od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_BENEFITS_V4 (this.DataName);
		}
		#endregion Методы Фабрики

		#region Поля
		public PriteTra.Common.Fields.GuidField CdaSectionBenefitsV4ID
		{
			get { return (PriteTra.Common.Fields.GuidField)this.Fields[aCdaSectionBenefitsV4ID]; }
		}
		#endregion
		#region Псевдонимы
		public static readonly PriteTra.Expression.StepString siaCdaSectionBenefitsV4ID = new PriteTra.Expression.StepString("CdaSectionBenefitsV4ID");
		#endregion

		#region Свойства с объектами
		public CDA_AMBULATORY_SUMMARY_DOCUMENT_V4 CdaAmbulatorySummaryDocumentV4
		{
			get { return (CDA_AMBULATORY_SUMMARY_DOCUMENT_V4)this.Fields[pCdaAmbulatorySummaryDocumentV4].Value; }
			set { this.Fields[pCdaAmbulatorySummaryDocumentV4].Value = value; }
		}

		/// <summary>
		/// Returns the field object itself cast to ChildList, not its Value, so entries added or
		/// removed by callers change what this object holds.
		/// </summary>
		public PriteTra.Common.Collections.ChildList CdaBenefitV4s
		{
			get { return (PriteTra.Common.Collections.ChildList)this.Fields[cCdaBenefitV4s]; }
		}
		#endregion Свойства с Объектами

		#region Методы для получения экземпляров объекта
		/// <summary>
		/// Routes to the apartment when one is given, else to BaseObject; isNew defaults to true,
		/// so a call with no arguments asks for a new object.
		/// </summary>
		public static CDA_SECTION_BENEFITS_V4 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SECTION_BENEFITS_V4)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_SECTION_BENEFITS_V4)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Same routing with a key instead of isNew; passing a bool picks the other overload, since
		/// bool is the closer match than Object.
		/// </summary>
		public static CDA_SECTION_BENEFITS_V4 GetInstance(Object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SECTION_BENEFITS_V4)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_SECTION_BENEFITS_V4)apartment.GetInstance(_Entity, primaryKey);
		}

		#region Псевдонимы
		public static readonly PriteTra.Expression.StepString sipCdaAmbulatorySummaryDocumentV4 = new PriteTra.Expression.StepString("CdaAmbulatorySummaryDocumentV4");
		public static readonly PriteTra.Expression.StepString sicCdaBenefitV4s = new PriteTra.Expression.StepString("CdaBenefitV4s");
		#endregion

		#endregion
		#region Реализация проверки бизнес-правил

		#endregion
	}
}
