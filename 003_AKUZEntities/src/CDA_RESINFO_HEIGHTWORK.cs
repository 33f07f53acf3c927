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
	/// Specialist examination record belonging to CDA_SECTION_RESINFO_HEIGHTWORK. It overrides
	/// neither GetRequiredAttributes nor InternalValidate, so only the base AKUZDataObject rules
	/// apply to it.
	/// </summary>
	[Serializable]
	public class CDA_RESINFO_HEIGHTWORK : AKUZDataObject
	{
		public const string aCdaResinfoHeightworkID = "CdaResinfoHeightworkID";
		public const string aExaminationDate = "ExaminationDate";
		public const string aConclusion = "Conclusion";
		/// <summary>
		/// Post is the examining specialist, a reference to a POST row.
		/// </summary>
		public const string pPost = "Post";
		public const string pCdaSectionResinfoHeightwork = "CdaSectionResinfoHeightwork";

		public const string ObjectDescription = "Осмотр врача-специалиста";
		public const string _Entity = "AKUZ.CDA_RESINFO_HEIGHTWORK";
		public static readonly StepString siaCdaResinfoHeightworkID = new StepString("CdaResinfoHeightworkID");
		public static readonly StepString siaExaminationDate = new StepString("ExaminationDate");
		public static readonly StepString siaConclusion = new StepString("Conclusion");
		public static readonly StepString sipPost = new StepString("Post");
		public static readonly StepString sipCdaSectionResinfoHeightwork = new StepString("CdaSectionResinfoHeightwork");

		public CDA_RESINFO_HEIGHTWORK() : base(CDA_RESINFO_HEIGHTWORK._Entity) {}

		protected CDA_RESINFO_HEIGHTWORK(string DataName) : base(DataName ) { }
		protected CDA_RESINFO_HEIGHTWORK(IObjectDescription od, Apartment apartment, object pkValue): base(od, apartment, pkValue) { }
		protected CDA_RESINFO_HEIGHTWORK(SerializationInfo info, StreamingContext context) : base(info, context) {}

		/// <summary>
		/// The framework creates instances through these two overrides, so each must return this
		/// concrete type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_RESINFO_HEIGHTWORK(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_RESINFO_HEIGHTWORK(DataName);
		}

	/// <summary>
	/// Свойство доступа к полю: Ид Осмотра врача специалиста
	/// </summary>
	public GuidField CdaResinfoHeightworkID
		{ get { return (GuidField)Fields[aCdaResinfoHeightworkID]; } }

	/// <summary>
	/// Свойство доступа к полю: Дата и время осмотра
	/// </summary>
	public DateTimeField ExaminationDate
		{ get { return (DateTimeField)Fields[aExaminationDate]; } }

	/// <summary>
	/// Свойство доступа к полю: Заключение
	/// </summary>
	public StringField Conclusion
		{ get { return (StringField)Fields[aConclusion]; } }

	/// <summary>
	/// Свойство доступа к ссылке: Специалист
	/// </summary>
	public POST Post
		{ 
			get { return (POST)Fields[pPost].Value; }
			set { Fields[pPost].Value = value; } 
		}

	/// <summary>
	/// Свойство доступа к ссылке: СЕКЦИЯ: Осмотры врачей-специалистов в рамках медицинских осмотров
	/// </summary>
	public CDA_SECTION_RESINFO_HEIGHTWORK CdaSectionResinfoHeightwork
		{ 
			get { return (CDA_SECTION_RESINFO_HEIGHTWORK)Fields[pCdaSectionResinfoHeightwork].Value; }
			set { Fields[pCdaSectionResinfoHeightwork].Value = value; } 
		}

		/// <summary>
		/// Создает объект типа "Осмотр врача-специалиста"
		/// </summary>
		/// <returns>Cоздает объект  в кеше и возвращает ссылку на него</returns>
		public static CDA_RESINFO_HEIGHTWORK GetInstance(bool isNew=true, Apartment apartment = null)
		{
			// Without an apartment the shared BaseObject cache is used; with one, the object is
			// created inside that apartment.
			if (apartment == null)
				return (CDA_RESINFO_HEIGHTWORK)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_RESINFO_HEIGHTWORK)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Возвращает объект типа "Осмотр врача-специалиста" по указанному значению
		/// первичного ключа
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа</param>
		public static CDA_RESINFO_HEIGHTWORK GetInstance(object primaryKey, Apartment apartment = null )
		{
			if (apartment == null)
				return (CDA_RESINFO_HEIGHTWORK)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_RESINFO_HEIGHTWORK)apartment.GetInstance(_Entity, primaryKey);
		}
	}
}
