/*
 * Defines a stored questionnaire result that extends AMBULANCE_RECORD with seven boolean answers
 * and a link back to an AGED_DESTINATION_LIST. It uses the same field-lookup, factory, GetInstance
 * and Initialize pattern as AGED_DESTINATION_LIST, with its own entity name
 * "AKUZ.AGED_QUESTIONNAIRE_RECORD".
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description;
using AKUZ.Entities;

namespace AKUZ.Entities
{
	/// <summary>
	/// Класс - сущность "Результат заполнения анкеты" (Возраст не помеха).
	/// </summary>
	[Serializable]
	public partial class AGED_QUESTIONNAIRE_RECORD : AMBULANCE_RECORD
	{
		/// <summary>
		/// The literal equals _Entity, so a rename must change both.
		/// </summary>
		public AGED_QUESTIONNAIRE_RECORD() : base("AKUZ.AGED_QUESTIONNAIRE_RECORD") { }
		protected AGED_QUESTIONNAIRE_RECORD(string DataName) : base(DataName) { }
		protected AGED_QUESTIONNAIRE_RECORD(IObjectDescription od, Apartment apartment, object pkValue) 
			: base(od, apartment, pkValue) { }
		protected AGED_QUESTIONNAIRE_RECORD(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info,context) { }
		/// <summary>
		/// Returns AGED_QUESTIONNAIRE_RECORD so that the casts in GetInstance succeed for objects
		/// made through this hook.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new AGED_QUESTIONNAIRE_RECORD(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			return new AGED_QUESTIONNAIRE_RECORD(this.DataName);
		}
	#region Свойства, обеспечивающие доступ к реквизитам объекта
	#region Константы для обозначения имен реквизитов объекта

	/// <summary>
	/// These are the keys for the Fields indexer, and each is also written out again as a literal
	/// in the matching sia field below.
	/// </summary>
	public const string aves = "ves";
	public const string azrenie_sluh = "zrenie_sluh";
	public const string apadeniya = "padeniya";
	public const string anastroenie = "nastroenie";
	public const string apamyat_orientaciya = "pamyat_orientaciya";
	public const string anederzhanie = "nederzhanie";
	public const string aperemeshchenie = "peremeshchenie";
	

	#endregion

	/// <summary>
	/// Дескриптор реквизита "Вес"
	/// </summary>
	public BoolField ves { get { return (BoolField)this.Fields[aves]; } }
	/// <summary>
	/// Дескриптор реквизита "Зрение, слух"
	/// </summary>
	public BoolField zrenie_sluh { get { return (BoolField)this.Fields[azrenie_sluh]; } }
	/// <summary>
	/// Дескриптор реквизита "Падения"
	/// </summary>
	public BoolField padeniya { get { return (BoolField)this.Fields[apadeniya]; } }
	/// <summary>
	/// Дескриптор реквизита "Настроение"
	/// </summary>
	public BoolField nastroenie { get { return (BoolField)this.Fields[anastroenie]; } }
	/// <summary>
	/// Дескриптор реквизита "Память / Ориентация"
	/// </summary>
	public BoolField pamyat_orientaciya { get { return (BoolField)this.Fields[apamyat_orientaciya]; } }
	/// <summary>
	/// Дескриптор реквизита "Недержание"
	/// </summary>
	public BoolField nederzhanie { get { return (BoolField)this.Fields[anederzhanie]; } }
	/// <summary>
	/// Дескриптор реквизита "Перемещение"
	/// </summary>
	public BoolField peremeshchenie { get { return (BoolField)this.Fields[aperemeshchenie]; } }
	#endregion

		#region Свойства, обеспечивающие доступ к свойствам объекта
	 		/// <summary>
		/// Лист назначений
		/// </summary>
		public AGED_DESTINATION_LIST AgedDestinationList 
		{ 
			// A null Value comes back as null, and any other type throws InvalidCastException.
			// Setting this does not set AGED_DESTINATION_LIST.AgedQuestionnaireRecord.
			get { return (AGED_DESTINATION_LIST)Fields[lAgedDestinationList].Value; } 
			set { Fields[lAgedDestinationList].Value = value; }
		}
	 
		#endregion
		//---------------------------------------------

		/// <summary>
		/// Константы, обозначающие имена свойств объекта
		/// </summary>
		public const string lAgedDestinationList = "AgedDestinationList";
	#region Статические методы

		/// <summary>
		/// Получение экземпляра сущности
		/// </summary>
		/// <param name="isNew">Если true, то при отсутсвии требуемого в БД объекта, он создается.
		/// В противном случае экземпляр не создается и функция возвращает null</param>
		public static AGED_QUESTIONNAIRE_RECORD GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// With no apartment, the static BaseObject path is used; GetInstance() passes isNew
			// true.
			if (apartment == null)
				return (AGED_QUESTIONNAIRE_RECORD)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			return (AGED_QUESTIONNAIRE_RECORD)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Получение экземпляра сущности
		/// </summary>
		public static AGED_QUESTIONNAIRE_RECORD GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			// A GUID or other non-bool key binds here; a bool argument always selects the isNew
			// overload above.
			if (apartment == null)
				return (AGED_QUESTIONNAIRE_RECORD)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			return (AGED_QUESTIONNAIRE_RECORD)apartment.GetInstance(_Entity, primaryKey);
		}
	#endregion
		#region Свойства и методы из описания

		/// <summary>
		/// Имя сущности в описании
		/// </summary>
		public const string ObjectDescription = "Результат опроса Возраст не помеха";

		public const string _Entity = "AKUZ.AGED_QUESTIONNAIRE_RECORD";
		#endregion

		/// <summary>
		/// base.Initialize runs AMBULANCE_RECORD's own setup before the seven answers are written.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
			// The right-to-left chain gives every one of the seven answer flags false, the same
			// value in each setter.
			ves.Value = zrenie_sluh.Value = padeniya.Value = nastroenie.Value = pamyat_orientaciya.Value = nederzhanie.Value = peremeshchenie.Value = false;
		}
	}//AGED_QUESTIONNAIRE_RECORD

	public partial class AGED_QUESTIONNAIRE_RECORD : AMBULANCE_RECORD
	{
		#region Строковые аксессоры скалярных свойств
#pragma warning disable 1591

		/// <summary>
		/// Each of these is a separate literal that matches its "a" constant.
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaves = new PriteTra.Expression.StepString("ves");
		public static readonly PriteTra.Expression.StepString siazrenie_sluh = new PriteTra.Expression.StepString("zrenie_sluh");
		public static readonly PriteTra.Expression.StepString siapadeniya = new PriteTra.Expression.StepString("padeniya");
		public static readonly PriteTra.Expression.StepString sianastroenie = new PriteTra.Expression.StepString("nastroenie");
		public static readonly PriteTra.Expression.StepString siapamyat_orientaciya = new PriteTra.Expression.StepString("pamyat_orientaciya");
		public static readonly PriteTra.Expression.StepString sianederzhanie = new PriteTra.Expression.StepString("nederzhanie");
		public static readonly PriteTra.Expression.StepString siaperemeshchenie = new PriteTra.Expression.StepString("peremeshchenie");


#pragma warning restore 1591
#endregion
#region Строковые аксессоры свойств-объектов
		/// <summary>
		/// Built from the lAgedDestinationList constant, so it follows any rename of that constant.
		/// </summary>
		public static readonly PriteTra.Expression.StepString silAgedDestinationList = new PriteTra.Expression.StepString(lAgedDestinationList);
#endregion

	}//AGED_QUESTIONNAIRE_RECORD
}
