using System;
using System.Data;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.DataAccess;
using PriteTra.Expression;
using PriteTra.Description;

namespace AKUZ.Entities {
	// generator fold: Entity|Classes|Entity Object|begin|2d65139c-2f42-410d-9c48-4521e812b3c0
	/// <summary>
	/// <para>Анамнез жизни</para>
	/// </summary>
	/// <remarks>
	///   <para />
    ///   <para>
    /// 	<h4> 
    ///   		Поля и свойства
    ///     </h4>
    ///		<para />
	///     <li>
    ///       <para><see cref="AMBULANCE_CARD_RECORD.PostingDate">PostingDate</see></para>
    ///       <para><see cref="AMBULANCE_CARD_RECORD.Destination">Destination</see></para>
    ///       <para><see cref="AMBULANCE_CARD_RECORD.DestinationComment">DestinationComment</see></para>
    ///       <para><see cref="AMBULANCE_CARD_RECORD.Triage">Triage</see></para>
    ///       <para><see cref="AMBULANCE_CARD_RECORD.Anamnes">Anamnes</see></para>
    ///       <para><see cref="AMBULANCE_CARD_RECORD.IsCleared">IsCleared</see></para>
    ///       <para><see cref="AMBULANCE_CARD_RECORD.Diagnosis">Diagnosis</see></para>
    ///       <para><see cref="AMBULANCE_CARD_RECORD.Disposal">Disposal</see></para>
    ///       <para><see cref="AMBULANCE_CARD_RECORD.ExcludeFromStatistics">ExcludeFromStatistics</see></para>
    ///       <para><see cref="AMBULANCE_CARD_RECORD.DiagnosticsResults">DiagnosticsResults</see></para>
    ///       <para><see cref="AMBULANCE_CARD_RECORD.PerformedServices">PerformedServices</see></para>
    ///       <para><see cref="AMBULANCE_CARD_RECORD.AdditionalFields">AdditionalFields</see></para>
    ///       <para><see cref="AMBULANCE_CARD_RECORD.ProgramFields">ProgramFields</see></para>
    ///       <para><see cref="ANAMNES_TALRAFEN.AnamnesisTalrafen">AnamnesisTalrafen</see></para> Анамнез жизни
    ///       <para><see cref="ANAMNES_TALRAFEN.SocialStatus">SocialStatus</see></para> Социальный статус
    ///       <para><see cref="AMBULANCE_CARD_RECORD.PostingDate">PostingDate</see></para>
    ///       <para><see cref="AMBULANCE_CARD_RECORD.Destination">Destination</see></para>
    ///       <para><see cref="AMBULANCE_CARD_RECORD.DestinationComment">DestinationComment</see></para>
    ///       <para><see cref="AMBULANCE_CARD_RECORD.Triage">Triage</see></para>
    ///       <para><see cref="AMBULANCE_CARD_RECORD.Anamnes">Anamnes</see></para>
    ///       <para><see cref="AMBULANCE_CARD_RECORD.IsCleared">IsCleared</see></para>
    ///       <para><see cref="AMBULANCE_CARD_RECORD.Diagnosis">Diagnosis</see></para>
    ///       <para><see cref="AMBULANCE_CARD_RECORD.Disposal">Disposal</see></para>
    ///       <para><see cref="AMBULANCE_CARD_RECORD.ExcludeFromStatistics">ExcludeFromStatistics</see></para>
    ///       <para><see cref="AMBULANCE_CARD_RECORD.DiagnosticsResults">DiagnosticsResults</see></para>
    ///       <para><see cref="AMBULANCE_CARD_RECORD.PerformedServices">PerformedServices</see></para>
    ///       <para><see cref="AMBULANCE_CARD_RECORD.AdditionalFields">AdditionalFields</see></para>
    ///       <para><see cref="AMBULANCE_CARD_RECORD.ProgramFields">ProgramFields</see></para>
    ///		<para />
    ///		<para><see cref="ANAMNES_TALRAFEN.AnamnesTalrafenDiseaseRelativess">AnamnesTalrafenDiseaseRelativess</see></para>
    ///		<para><see cref="ANAMNES_TALRAFEN.AnamnesTalrafenRiskfactors">AnamnesTalrafenRiskfactors</see></para>
    ///		<para />
    ///		<para><see cref="AMBULANCE_CARD_RECORD.AmbulanceEvent">AmbulanceEvent</see></para>
    ///		<para />
    ///	</li>
	///   </para>
	///   <para />
	/// </remarks>
    [Serializable]
	public class ANAMNES_TALRAFEN : AMBULANCE_CARD_RECORD {
		#region Fields constants


		/// <summary>
		/// Поле Анамнез жизни
		/// </summary>
		public const string aAnamnesisTalrafen = "AnamnesisTalrafen";

		/// <summary>
		/// Поле Социальный статус
		/// </summary>
		public const string aSocialStatus = "SocialStatus";

		#endregion

		#region Collection Constants

		/// <summary>
		/// Ссылки на Объект ANAMNES_TALRAFEN_DISEASE_RELATIVES
		/// </summary>
		public const string cAnamnesTalrafenDiseaseRelativess = "AnamnesTalrafenDiseaseRelativess";

		/// <summary>
		/// Ссылки на Объект ANAMNES_TALRAFEN_RISKFACTOR
		/// </summary>
		public const string cAnamnesTalrafenRiskfactors = "AnamnesTalrafenRiskfactors";

		#endregion

		#region Steps

		/// <summary>
		/// ANAMNES_TALRAFEN derives directly from AMBULANCE_CARD_RECORD, not AMBULANCE_RECORD, so it
		/// does not get the required AmbulanceEvent check defined there. The steps mirror the field
		/// and collection constants and are used to build attribute paths.
		/// </summary>
		public static readonly StepString siaAnamnesisTalrafen = new StepString("AnamnesisTalrafen");
		public static readonly StepString siaSocialStatus = new StepString("SocialStatus");
		public static readonly StepString sicAnamnesTalrafenDiseaseRelativess = new StepString("AnamnesTalrafenDiseaseRelativess");
		public static readonly StepString sicAnamnesTalrafenRiskfactors = new StepString("AnamnesTalrafenRiskfactors");

		#endregion


        /// <summary>
		/// Описание сущности ANAMNES_TALRAFEN
		/// </summary>
		/// <value>Анамнез жизни</value>
		public new const string ObjectDescription = "Анамнез жизни";
		/// <summary>
		/// Название сущности в системе
		/// </summary>
		/// <value>AKUZ.ANAMNES_TALRAFEN</value>
		public new const string _Entity = "AKUZ.ANAMNES_TALRAFEN";
		#region Constructors

		/// <summary>
		/// Создание экземпляра класса ANAMNES_TALRAFEN
		/// </summary>
		public ANAMNES_TALRAFEN() : base("AKUZ.ANAMNES_TALRAFEN") {
		}

		/// <summary>
		/// Создание экземпляра класса ANAMNES_TALRAFEN. Сложный конструктор.
		/// </summary>
		protected ANAMNES_TALRAFEN(string DataName) : base(DataName) {
		}

		/// <summary>
		/// Создание экземпляра класса ANAMNES_TALRAFEN. Сложный конструктор.
		/// </summary>
		protected ANAMNES_TALRAFEN(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

		/// <summary>
		/// Создание экземпляра класса ANAMNES_TALRAFEN. Сложный конструктор, используемый для выполнения сериализации.
		/// </summary>
		protected ANAMNES_TALRAFEN(SerializationInfo info, StreamingContext context) : base(info, context) {
		}
		#endregion

		
		/// <summary>
		/// Фабричный метод.
		/// </summary>
		/// <remarks>
		/// Используется инфраструктурой при создании экземпляра сущности.
		/// </remarks>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
			// Builds a loaded instance as ANAMNES_TALRAFEN so that the life-history record keeps its
			// runtime type.
			return new ANAMNES_TALRAFEN(od, apartment, pkValue);
		}

		/// <summary>
		/// Фабричный метод.
		/// </summary>
		/// <remarks>
		/// Используется инфраструктурой при создании экземпляра.
		/// </remarks>
		protected override BaseObject KernelGetObject() {
			// Reuses this object's DataName, so an instance built through a subclass constructor
			// keeps that subclass's entity name.
			return new ANAMNES_TALRAFEN(this.DataName);
		}

		#region Fields

		/// <summary>
		/// Поле Анамнез жизни.
		/// </summary>
		public StringField AnamnesisTalrafen => (StringField)this.Fields[aAnamnesisTalrafen];

		/// <summary>
		/// Поле Социальный статус.
		/// </summary>
		public StringField SocialStatus => (StringField)this.Fields[aSocialStatus];

		#endregion

		#region Properties

		/// <summary>
		/// Набор дочерних объектов ANAMNES_TALRAFEN_DISEASE_RELATIVES: <see cref="AKUZ.Entities.ANAMNES_TALRAFEN_DISEASE_RELATIVES"/>
		/// </summary>
        public ChildList AnamnesTalrafenDiseaseRelativess => (ChildList)this.Fields["AnamnesTalrafenDiseaseRelativess"];

		/// <summary>
		/// Набор дочерних объектов ANAMNES_TALRAFEN_RISKFACTOR: <see cref="AKUZ.Entities.ANAMNES_TALRAFEN_RISKFACTOR"/>
		/// </summary>
        public ChildList AnamnesTalrafenRiskfactors => (ChildList)this.Fields["AnamnesTalrafenRiskfactors"];

		#endregion


		#region Static methods

		/// <summary>
		/// Получить новый или существующий экземпляр сущности ANAMNES_TALRAFEN.
		/// </summary>
		/// <remarks>
		/// Если основной ключ представляет собой комбинацию из нескольких колонок, а isNew имеет значение false,
		/// то данный метод не может быть использован. В таких случаях следует вызывать метод с параметром primaryKey.
		/// </remarks>
		/// <param name="isNew">Создание нового экземпляра сущности. Значение по умолчанию для isNew - true.</param>
		/// <param name="apartment">Apartment, в котором должен быть создан объект. Если экземпляр создается вне запроса из клиента, то apartment задавать не нужно.</param>
	    /// <seealso cref="PriteTra.Common.BaseObject.GetInstance(string, bool, PriteTra.Common.Apartment)"/>
		public static new ANAMNES_TALRAFEN GetInstance(bool isNew = true, Apartment apartment = null) {
			// Without an apartment the shared BaseObject factory is used; otherwise the apartment
			// creates the object. The cast holds only while _Entity names this class.
			if (apartment == null) {
				return (ANAMNES_TALRAFEN)BaseObject.GetInstance(_Entity, isNew);
			} else {
				return (ANAMNES_TALRAFEN)apartment.GetInstance(_Entity, isNew);
			}
		}

		/// <summary>
		/// Получить существующий экземпляр сущности ANAMNES_TALRAFEN
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа.</param>
		/// <param name="apartment">Apartment, в котором должен быть создан объект. Если экземпляр создается вне запроса из клиента, то apartment задавать не нужно.</param>
	    /// <seealso cref="PriteTra.Common.BaseObject.GetInstance(string, object, PriteTra.Common.Apartment)"/>
		public static new ANAMNES_TALRAFEN GetInstance(object primaryKey, Apartment apartment = null) {
			// Loads by primary key, with the same routing between the BaseObject factory and the
			// apartment.
			if (apartment == null) {
				return (ANAMNES_TALRAFEN)BaseObject.GetInstance(_Entity, primaryKey);
			} else {
				return (ANAMNES_TALRAFEN)apartment.GetInstance(_Entity, primaryKey);
			}
		}
		#endregion

		#region Initialize

		/// <summary>
		/// base.Initialize runs first, so the posting date set below overrides any PostingDate the
		/// base assigns.
		/// </summary>
		protected override void Initialize() {
			base.Initialize();
			// The posting date is the local configured date with the time part dropped. For
			// example, 14:35 on a given day becomes midnight of that day.
			this.PostingDate.Value = LocalConfiguration.GetDateTime().Date;
		}
		#endregion
	}
	// generator fold: Entity|Classes|Entity Object|end|2d65139c-2f42-410d-9c48-4521e812b3c0
}
