/*
 * Benefits section linked to a CDA_DOCUMENT_VMPSMP_DIRECTION document. It holds a Guid key field
 * and a reference to an EHR.Entities.EHR_RUS_6LE4NGIG4C object, both stored in the base Fields
 * collection under the constant keys. Instances come from GetInstance via the global factory or a
 * given Apartment, and KernelGetObject supplies the concrete type. The class adds no validation
 * rules of its own.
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
	public class CDA_SECTION_BENEFITS_VMPSMP : AKUZDataObject
	{

		public const string aCdaSectionBenefitsVmpsmpID = "CdaSectionBenefitsVmpsmpID";
		/// <summary>
		/// Key text for the EhrRus6le4ngig4c reference; sipEhrRus6le4ngig4c below must carry the
		/// same string.
		/// </summary>
		public const string pEhrRus6le4ngig4c = "EhrRus6le4ngig4c";
		public const string pCdaDocumentVmpsmpDirection = "CdaDocumentVmpsmpDirection";

		/// <summary>
		/// Same description text as the sanatory card benefits section, so this text alone does not
		/// tell the two entity kinds apart.
		/// </summary>
		public const string ObjectDescription = "Льготы";
		public const string _Entity = "AKUZ.CDA_SECTION_BENEFITS_VMPSMP";

		#region Конструкторы
		public CDA_SECTION_BENEFITS_VMPSMP() : base("AKUZ.CDA_SECTION_BENEFITS_VMPSMP") {}
		protected CDA_SECTION_BENEFITS_VMPSMP(string DataName) : base(DataName) { }
		protected CDA_SECTION_BENEFITS_VMPSMP(IObjectDescription od, Apartment apartment, Object pkValue) : base(od, apartment, pkValue){}
		protected CDA_SECTION_BENEFITS_VMPSMP(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context){}
		#endregion

		#region Методы Фабрики
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
		{
			return new CDA_SECTION_BENEFITS_VMPSMP (od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_BENEFITS_VMPSMP (this.DataName);
		}
		#endregion Методы Фабрики

		#region Поля
		public PriteTra.Common.Fields.GuidField CdaSectionBenefitsVmpsmpID
		{
			get { return (PriteTra.Common.Fields.GuidField)this.Fields[aCdaSectionBenefitsVmpsmpID]; }
		}
		#endregion
		#region Псевдонимы
		public static readonly PriteTra.Expression.StepString siaCdaSectionBenefitsVmpsmpID = new PriteTra.Expression.StepString("CdaSectionBenefitsVmpsmpID");
		#endregion

		#region Свойства с объектами
		/// <summary>
		/// Typed view over the stored field's Value: reading casts it and writing assigns directly.
		/// </summary>
		public EHR.Entities.EHR_RUS_6LE4NGIG4C EhrRus6le4ngig4c
		{
			get { return (EHR.Entities.EHR_RUS_6LE4NGIG4C)this.Fields[pEhrRus6le4ngig4c].Value; }
			set { this.Fields[pEhrRus6le4ngig4c].Value = value; }
		}

		/// <summary>
		/// Reference to the owning direction document; this class sets no requirement that it be
		/// filled.
		/// </summary>
		public CDA_DOCUMENT_VMPSMP_DIRECTION CdaDocumentVmpsmpDirection
		{
			get { return (CDA_DOCUMENT_VMPSMP_DIRECTION)this.Fields[pCdaDocumentVmpsmpDirection].Value; }
			set { this.Fields[pCdaDocumentVmpsmpDirection].Value = value; }
		}
		#endregion Свойства с Объектами

		#region Методы для получения экземпляров объекта
		/// <summary>
		/// With no apartment the global BaseObject.GetInstance is used, otherwise the apartment's
		/// own GetInstance; the result is cast to this type.
		/// </summary>
		public static CDA_SECTION_BENEFITS_VMPSMP GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SECTION_BENEFITS_VMPSMP)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_SECTION_BENEFITS_VMPSMP)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_SECTION_BENEFITS_VMPSMP GetInstance(Object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SECTION_BENEFITS_VMPSMP)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_SECTION_BENEFITS_VMPSMP)apartment.GetInstance(_Entity, primaryKey);
		}

		#region Псевдонимы
		public static readonly PriteTra.Expression.StepString sipEhrRus6le4ngig4c = new PriteTra.Expression.StepString("EhrRus6le4ngig4c");
		public static readonly PriteTra.Expression.StepString sipCdaDocumentVmpsmpDirection = new PriteTra.Expression.StepString("CdaDocumentVmpsmpDirection");
		#endregion

		#endregion
		#region Реализация проверки бизнес-правил

		#endregion
	}
}
