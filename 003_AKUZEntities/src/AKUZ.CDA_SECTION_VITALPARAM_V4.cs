/*
 * Maps a vital-parameters section owned by a CDA_AMBULATORY_SUMMARY_DOCUMENT_V4 onto the inherited
 * Fields store, with a child list of V4 vital parameters. It overrides neither
 * GetRequiredAttributes nor InternalValidate, so required paths and validation come from the base
 * class alone. No check here covers the parent link or an empty child list.
 */
namespace AKUZ.Entities
{
	using System;
	using System.Runtime.Serialization;
	using PriteTra;
	using PriteTra.Common;
	using PriteTra.Expression;
	using PriteTra.Common.Fields;
	using PriteTra.Common.Collections;
	using PriteTra.Description;

	[Serializable]
	public class CDA_SECTION_VITALPARAM_V4 : AKUZDataObject
	{
		#region Описание

		/// <summary>
		/// Keys for the Fields indexer that the accessors below rely on.
		/// </summary>
		public const string aCdaSectionVitalparamV4ID = "CdaSectionVitalparamV4ID";
		public const string pCdaAmbulatorySummaryDocumentV4 = "CdaAmbulatorySummaryDocumentV4";
		public const string cCdaVitalparamV4s = "CdaVitalparamV4s";

		/// <summary>
		/// StepString forms of the keys; nothing in this class reads them, since it adds no
		/// required paths or validation.
		/// </summary>
		public static readonly StepString siaCdaSectionVitalparamV4ID = new StepString(aCdaSectionVitalparamV4ID);
		public static readonly StepString sipCdaAmbulatorySummaryDocumentV4 = new StepString(pCdaAmbulatorySummaryDocumentV4);
		public static readonly StepString sicCdaVitalparamV4s = new StepString(cCdaVitalparamV4s);

		#region Сущность

		public const string ObjectDescription = "Кодирование витальных параметров (Версия 4)";
        /// <summary>
        /// Name used by the public constructor and by both GetInstance overloads.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SECTION_VITALPARAM_V4";

		#endregion
		#endregion

		#region Конструкторы

		public CDA_SECTION_VITALPARAM_V4() : base("AKUZ.CDA_SECTION_VITALPARAM_V4")
		{
		}

		/// <summary>
		/// Используется для создания производного объекта
		/// </summary>
		protected CDA_SECTION_VITALPARAM_V4(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Used by the KernelGetObject override that receives a description, apartment and key.
		/// </summary>
		protected CDA_SECTION_VITALPARAM_V4(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

		/// <summary>
		/// Deserialization constructor; all state handling is left to the base.
		/// </summary>
		protected CDA_SECTION_VITALPARAM_V4(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_VITALPARAM_V4(od, apartment, pkValue);
		}

		/// <summary>
		/// Copies this object's DataName into the new instance, keeping a derived entity name.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_VITALPARAM_V4(DataName);
		}

		#endregion

		#region Атрибуты

		
		/// <summary>
		/// Returns the identifier as a GuidField; the cast throws if the field holds another type.
		/// </summary>
		public GuidField CdaSectionVitalparamV4ID
		{
			get { return (GuidField)Fields[aCdaSectionVitalparamV4ID]; }
		}
		
		#endregion

		#region Связи

		/// <summary>
		/// The getter returns null when no parent is set and throws if Value is of another type.
		/// </summary>
		public CDA_AMBULATORY_SUMMARY_DOCUMENT_V4 CdaAmbulatorySummaryDocumentV4
		{
			get	{ return (CDA_AMBULATORY_SUMMARY_DOCUMENT_V4)Fields[pCdaAmbulatorySummaryDocumentV4].Value; }
			set { Fields[pCdaAmbulatorySummaryDocumentV4].Value = value; }
		}

		/// <summary>
		/// Not validated by this class, so an empty list passes whatever the base allows.
		/// </summary>
		public ChildList CdaVitalparamV4s { get { return (ChildList) Fields[cCdaVitalparamV4s]; } }
		
		#endregion

		#region Методы

		/// <summary>
		/// A null apartment uses the static base GetInstance; otherwise the apartment creates or
		/// fetches the object.
		/// </summary>
		public static CDA_SECTION_VITALPARAM_V4 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SECTION_VITALPARAM_V4)GetInstance(_Entity, isNew);
			else
				return (CDA_SECTION_VITALPARAM_V4)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Primary-key variant with the same routing and an unchecked cast to this class.
		/// </summary>
		public static CDA_SECTION_VITALPARAM_V4 GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SECTION_VITALPARAM_V4)GetInstance(_Entity, primaryKey);
			else
				return (CDA_SECTION_VITALPARAM_V4)apartment.GetInstance(_Entity, primaryKey);
		}
	
		#endregion

	}
}
//==============================
// aCdaSectionVitalparamV4ID         CdaSectionVitalparamV4ID
// pCdaAmbulatorySummaryDocumentV4   CdaAmbulatorySummaryDocumentV4
// cCdaVitalparamV4s                 CdaVitalparamV4s
