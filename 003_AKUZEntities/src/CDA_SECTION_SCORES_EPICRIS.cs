using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;

namespace AKUZ.Entities
{
	/// <summary>
	/// Объективизированная оценка состояния больного
	/// </summary>
	[Serializable]
	public class CDA_SECTION_SCORES_EPICRIS : AKUZDataObject
	{

		#region Field names
	
		/// <summary>
		/// 3.5.2.1 Дата-время измерения
		/// </summary>
		public const string aDate = "Date";
		/// <summary>
		/// 3.5.2.2 Используемая шкала
		/// </summary>
		public const string aScale = "Scale";
		/// <summary>
		/// 3.5.2.3 Результат
		/// </summary>
		public const string aResult = "Result";
		/// <summary>
		/// Key field name. The key property and siaCdaSectionScoresEpicrisID both read it, so it
		/// must keep matching the stored field name.
		/// </summary>
		public const string aCdaSectionScoresEpicrisID = "CdaSectionScoresEpicrisID";
		/// <summary>
		/// Сообщества выписной эпикриз[<see cref="VIMIS_HOSPITAL_EPICRISIS"/>]
		/// </summary>
		public const string pVimisHospitalEpicrisis = "VimisHospitalEpicrisis";

		#endregion // Field names
		#region Entity Description

		/// <summary>
		/// Описание сущности
		/// </summary>
		public const string ObjectDescription = "Объективизированная оценка состояния больного";

		/// <summary>
		/// Идентификатор сущности
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_SCORES_EPICRIS";


		/// <summary>
		///  Конструктор по умолчанию. Создает новый объект Объективизированная оценка состояния больного
		/// </summary>
		public CDA_SECTION_SCORES_EPICRIS() : base("AKUZ.CDA_SECTION_SCORES_EPICRIS")
		{
		}

		/// <summary>
		/// Создает новый объект Объективизированная оценка состояния больного
		/// </summary>
		protected CDA_SECTION_SCORES_EPICRIS(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Создает новый объект Объективизированная оценка состояния больного
		/// </summary>
		/// <param name="od">Описание создаваемого объекта</param>
		/// <param name="apartment">Окружение объекта</param>
		/// <param name="pkValue">Идентификатор класса структуры. Если null, новый объект</param>
		protected CDA_SECTION_SCORES_EPICRIS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}
		
			
		/// <summary>
		/// Создает новый объект Объективизированная оценка состояния больного c использованием сериализации
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected CDA_SECTION_SCORES_EPICRIS(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		#endregion // Entity Description

			#region Construction

		/// <summary>
		/// Создает и возвращает новый объект Объективизированная оценка состояния больного .
		/// </summary>
		/// <param name="od">Описание создаваемого объекта</param>
		/// <param name="pkValue">Идентификатор класса структуры. Если null, новый объект</param>
		/// <param name="apartment">Окружение объекта</param>
		/// <returns>Объект Объективизированная оценка состояния больного </returns>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Returns this class. GetInstance casts what it gets for _Entity to
			// CDA_SECTION_SCORES_EPICRIS, and the cast throws InvalidCastException for any other
			// type.
			return new CDA_SECTION_SCORES_EPICRIS(od, apartment, pkValue);
		}

		/// <summary>
		/// Создает и возвращает демонстрационный объект для структуры данных Объективизированная оценка состояния больного .
		/// </summary>
		/// <returns>Демонстрационный объект объект Объективизированная оценка состояния больного </returns>
		protected override BaseObject KernelGetObject()
		{
			// Passes the current DataName on, so the demonstration object describes the same data
			// structure as this one.
			return new CDA_SECTION_SCORES_EPICRIS(this.DataName);
		}

		#endregion // Construction

		#region Template Fields

		#region Scalar attributes

		/// <summary>
		/// 3.5.2.1 Дата-время измерения
		/// </summary>
		public DateTimeField Date { get { return (DateTimeField) Fields[aDate]; } }

		/// <summary>
		/// 3.5.2.2 Используемая шкала
		/// </summary>
		public StringField Scale { get { return (StringField) Fields[aScale]; } }

		/// <summary>
		/// 3.5.2.3 Результат
		/// </summary>
		public StringField Result { get { return (StringField) Fields[aResult]; } }

		/// <summary>
		/// Ключевое поле Ключевое поле
		/// </summary>
		public GuidField CdaSectionScoresEpicrisID { get { return (GuidField) Fields[aCdaSectionScoresEpicrisID]; } }

		#endregion // Scalar attributes
		#region Parent attributes

		/// <summary>
		/// Сообщества выписной эпикриз
		/// </summary>
		public VIMIS_HOSPITAL_EPICRISIS VimisHospitalEpicrisis
		{
			// Single parent link. This class overrides neither GetRequiredAttributes nor
			// InternalValidate, so only the base rules apply. Nothing here requires the link,
			// date, scale or result to be filled. Scale and Result are string fields, so this
			// class checks no numeric range.
			[System.Diagnostics.DebuggerStepThrough]
			get { return (VIMIS_HOSPITAL_EPICRISIS) Fields[pVimisHospitalEpicrisis].Value; }
			[System.Diagnostics.DebuggerStepThrough]
			set { Fields[pVimisHospitalEpicrisis].Value = value; }
		}
				
		#endregion // Parent attributes
		#endregion // Template Fields 

		#region Functions

		/// <summary>
		///  Конструктор по умолчанию. Создает новый объект Объективизированная оценка состояния больного
		/// </summary>
		/// <param name="isNew">Указывает, можно ли модифицировать полученный объект. По умолчанию, объект можно только прочитать</param>
		/// <param name="apartment">Апартамент в котором должен быть создан объект. Если null будет создан объект в своем апартаменте</param>
		/// <returns>Созданный объект CDA_SECTION_SCORES_EPICRIS</returns>
		public new static CDA_SECTION_SCORES_EPICRIS GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// GetInstance() and GetInstance(false) bind to this overload. A bool meant as a key
			// must be cast to object to reach the primary key overload.
			if (apartment == null) 
			{
				return (CDA_SECTION_SCORES_EPICRIS) PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			}
			else 
			{
				return (CDA_SECTION_SCORES_EPICRIS) apartment.GetInstance(_Entity, isNew);
			}
		}


		/// <summary>
		/// Создать объект Объективизированная оценка состояния больного по первичному ключу
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа для создаваемого экземпляра</param>
		/// <param name="apartment">Апартамент в котором должен быть создан объект. Если null будет создан объект в своем апартаменте</param>
		/// <returns>Созданный объект CDA_SECTION_SCORES_EPICRIS</returns>
		public new static CDA_SECTION_SCORES_EPICRIS GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A null from either branch passes through the cast unchanged. Any type other than
			// this class throws InvalidCastException.
			if (apartment == null) 
			{
				return (CDA_SECTION_SCORES_EPICRIS) BaseObject.GetInstance(_Entity, primaryKey);
			}
			else 
			{
				return (CDA_SECTION_SCORES_EPICRIS) apartment.GetInstance(_Entity, primaryKey);
			}
		}

		#endregion Functions

		#region Static Path fields

		/// <summary>
		/// 3.5.2.1 Дата-время измерения
		/// </summary>
		public static readonly StepString siaDate = new StepString(aDate);

		/// <summary>
		/// 3.5.2.2 Используемая шкала
		/// </summary>
		public static readonly StepString siaScale = new StepString(aScale);

		/// <summary>
		/// 3.5.2.3 Результат
		/// </summary>
		public static readonly StepString siaResult = new StepString(aResult);

		/// <summary>
		/// Ключевое поле
		/// </summary>
		public static readonly StepString siaCdaSectionScoresEpicrisID = new StepString(aCdaSectionScoresEpicrisID);

		/// <summary>
		/// Сообщества выписной эпикриз
		/// </summary>
		public static readonly StepString sipVimisHospitalEpicrisis = new StepString(pVimisHospitalEpicrisis);

		#endregion // Static Path Fields

	}
}
