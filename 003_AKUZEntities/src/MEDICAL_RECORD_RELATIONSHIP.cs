using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Description;
using Expr = PriteTra.Expression;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;

namespace AKUZ.Entities
{
	[Serializable]
	public partial class MEDICAL_RECORD_RELATIONSHIP : AKUZDataObject
	{
		#region Атрибуты

		#region Автоматические атрибуты

		/// <summary>
		/// Атрибут индекса объекта Code = "MedicalRecordRelationshipID"
		/// </summary>
		public const string aMedicalRecordRelationshipID = "MedicalRecordRelationshipID";

		#endregion

		#region Типы записи + группа состояния

		/// <summary>
		/// Присоединяемый дочерний объект RelationshipType/ класса /. 
		/// </summary>
		public const string chRelationshipType = "RelationshipType";

		#region Допустимые типы записи - чоисфильды State = "RelationshipType"
		/// <summary>
		/// These are the values RelationshipType may hold. Initialize sets _0, and
		/// LinkEntryWithMedicalRecord uses _2.
		/// </summary>
		public static class _RelationshipType
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
			public const int _5 = 5;
			public const int _6 = 6;
			/// <summary>Referral to an operation and its cancellation (both directions)</summary>
			public const int ROUTE_TO_OPERATION_CANCEL_OPERATION = 7;
			/// <summary>First examination by the anesthetist before the operation</summary>
			public const int PreoperativeCare = 8;
			/// <summary>Anesthesia care card of the operation</summary>
			public const int AnesthesiaCareCard = 9;
		}
		#endregion
		#endregion

		#region Атрибуты, связанные с классами (Pointers)

		/// <summary>
		/// Присоединяемый указательный объект MedicalRecordLink/ класса MEDICAL_RECORD. 
		/// </summary>
		public const string pMedicalRecordLink = "MedicalRecordLink";

		/// <summary>
		/// Присоединяемый указательный объект MedicalRecord/ класса MEDICAL_RECORD. 
		/// </summary> 
		public const string pMedicalRecord = "MedicalRecord";
		#endregion

		#region Группы, в которые входит объект

		#endregion

		#region Дочерние атрибуты (Children)

		#endregion

		#endregion

		#region Типы, константные объекты

		/// <summary>
		/// Описание сущности для схемы БД, текстовое 
		/// </summary>
		public const string ObjectDescription = "Связанные записи";

		public const string _Entity = "AKUZ.MEDICAL_RECORD_RELATIONSHIP";

		#endregion

		public MEDICAL_RECORD_RELATIONSHIP()
			: base("AKUZ.MEDICAL_RECORD_RELATIONSHIP")
		{

		}

		protected MEDICAL_RECORD_RELATIONSHIP(string DataName) : base(DataName)
		{

		}

		protected MEDICAL_RECORD_RELATIONSHIP(IObjectDescription od, Apartment apartment,
			object pkValue) : base(od, apartment, pkValue)
		{

		}

		protected MEDICAL_RECORD_RELATIONSHIP(SerializationInfo info, StreamingContext context) : base(info, context)
		{

		}

		protected override BaseObject KernelGetObject(IObjectDescription od,
			Apartment apartment, object pkValue)
		{
			return new MEDICAL_RECORD_RELATIONSHIP(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new MEDICAL_RECORD_RELATIONSHIP(this.DataName);
		}

		/// <summary>
		/// Гетер-сетер атрибута MedicalRecordRelationshipID - 
		/// <code>GuidVariable = "MedicalRecordRelationshipID"</code>
		/// </summary>
		public GuidField MedicalRecordRelationshipID
		{
			get { return (GuidField)Fields[aMedicalRecordRelationshipID]; }
		}

		#region Типы записи + группа состояния
		/// <summary>
		/// Гетер-сетер дочернего атрибута RelationshipType - /
		/// <para>парсинг - /</para>
		/// <para>/</para> 
		/// </summary>
		public ChoiceField RelationshipType 
		{ 
			// There is no setter here; write through RelationshipType.Value.
			get { return (ChoiceField)Fields[chRelationshipType]; } 
		}
		#endregion

		/// <summary>
		/// Гетер-сетер указательного атрибута MedicalRecordLink - 
		/// <para>парсинг - /</para>
		/// <para>/</para> 
		/// </summary>
		public MEDICAL_RECORD MedicalRecordLink 
		{ 
			// GetRelationMedicalRecord inspects this pointer before MedicalRecord, and
			// LinkEntryWithMedicalRecord sets only this side.
			get { return (MEDICAL_RECORD)Fields[pMedicalRecordLink].Value; } 
			set { Fields[pMedicalRecordLink].Value = value; }
		}

		/// <summary>
		/// Гетер-сетер указательного атрибута MedicalRecord - 
		/// <para>парсинг - /</para>
		/// <para>/</para> 
		/// </summary>
		public MEDICAL_RECORD MedicalRecord 
		{ 
			get { return (MEDICAL_RECORD)Fields[pMedicalRecord].Value; } 
			set { Fields[pMedicalRecord].Value = value; }
		}
		/// <summary>
		/// With no apartment, the base static registry is used; otherwise the apartment's. The cast
		/// throws if the entity resolves to another type.
		/// </summary>
		public static MEDICAL_RECORD_RELATIONSHIP GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (MEDICAL_RECORD_RELATIONSHIP)GetInstance(_Entity, isNew);
			}
			return (MEDICAL_RECORD_RELATIONSHIP)apartment.GetInstance(_Entity, isNew);
		}

		public static MEDICAL_RECORD_RELATIONSHIP GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (MEDICAL_RECORD_RELATIONSHIP)GetInstance(_Entity, primaryKey);
			}
			return (MEDICAL_RECORD_RELATIONSHIP)apartment.GetInstance(_Entity, primaryKey);
		}

		protected override void Initialize()
		{
			base.Initialize();
			// This runs after base.Initialize so every new row starts with type 0 until a caller
			// sets another value.
			this.RelationshipType.Value = 0;
		}

		#region Степы

		/// <summary>
		/// StepObject - StepString для атрибута MedicalRecordRelationshipID 
		/// <para>с парсингом = false, /</para>
		/// <para>комментарии: /</para>
		/// <para>varible = "MedicalRecordRelationshipID", /</para>
		/// <para>primaryKey = 0 /</para> 
		/// </summary>
		public new static readonly Expr.StepString siaMedicalRecordRelationshipID = new Expr.StepString("MedicalRecordRelationshipID");

		#region Типы записи + группа состояния
		/// <summary>
		/// StepObject - StepString для атрибута RelationshipType 
		/// <para>с парсингом = false, /</para>
		/// <para>комментарии: /</para>
		/// <para>varible = "RelationshipType", /</para>
		/// <para>primaryKey = 0 /</para> 
		/// </summary>
		public new static readonly Expr.StepString sichRelationshipType = new Expr.StepString("RelationshipType");
		#endregion

		/// <summary>
		/// StepObject - StepString для атрибута MedicalRecordLink 
		/// <para>с парсингом = false, /</para>
		/// <para>комментарии: /</para>
		/// <para>varible = "MedicalRecordLink", /</para>
		/// <para>primaryKey = 0 /</para> 
		/// </summary>
		public new static readonly Expr.StepString sipMedicalRecordLink = new Expr.StepString("MedicalRecordLink");

		/// <summary>
		/// StepObject - StepString для атрибута MedicalRecord 
		/// <para>с парсингом = false, /</para>
		/// <para>комментарии: /</para>
		/// <para>varible = "MedicalRecord", /</para>
		/// <para>primaryKey = 0 /</para> 
		/// </summary>
		public new static readonly Expr.StepString sipMedicalRecord = new Expr.StepString("MedicalRecord");
		#endregion
	}
}
