// THIS IS GENERATED SOURCE CODE. DO NOT MODIFY
using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;
using System.Security.Permissions;
using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using EHR.Entities;


namespace AKUZ.Entities
{
 	/// <summary>
	/// Псевдоним: Осложнение при ВРТ по МКБ<br />
	/// </summary>	
	[Serializable]
	public class CDA_COMPLICATIONS_ART_MKB : AKUZDataObject
	{

 		#region Атрибуты       



 		/// <summary>
		/// Ключевое поле
		/// </summary>
		public const string aCdaComplicationsArtMkbID = "CdaComplicationsArtMkbID";

 		#endregion
 		#region Отношения



		/// <summary>
		/// This key names the relation to the parent CDA_CODING_PREVIOUS_ART. It must stay equal to
		/// the property name and to the sipCdaCodingPreviousArt step, since all three refer to one
		/// field.
		/// </summary>
		public const string pCdaCodingPreviousArt = "CdaCodingPreviousArt";
		/// <summary>
		/// Название заболевания, состояния (по классификатору)
		/// </summary>
		public const string pEhrRusMkb308 = "EhrRusMkb308";



 		#endregion

 		#region Описание 
		/// <summary>
		/// Описание объекта
		/// </summary>
		public const string ObjectDescription = "Осложнение при ВРТ по МКБ";
		/// <summary>
		/// Сущность
		/// </summary>
		public const string _Entity = "AKUZ.CDA_COMPLICATIONS_ART_MKB";
		#endregion

 		#region Конструкторы
		/// <summary>
        /// Инициализация нового экземпляра класса CDA_COMPLICATIONS_ART_MKB.
		/// </summary>
		public CDA_COMPLICATIONS_ART_MKB() : base("AKUZ.CDA_COMPLICATIONS_ART_MKB") {}

		/// <summary>
		/// Инициализация нового экземпляра класса CDA_COMPLICATIONS_ART_MKB.
		/// </summary>
		protected CDA_COMPLICATIONS_ART_MKB(string DataName) : base(DataName) { }

		/// <summary>
        /// Инициализация нового экземпляра класса CDA_COMPLICATIONS_ART_MKB.
		/// </summary>
		protected CDA_COMPLICATIONS_ART_MKB(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue) { }

		/// <summary>
        /// Инициализация нового экземпляра класса CDA_COMPLICATIONS_ART_MKB.
		/// </summary>
		protected CDA_COMPLICATIONS_ART_MKB(SerializationInfo info, StreamingContext context) : base(info, context) { }

		/// <summary>
		/// This returns this class, so the casts in GetInstance hold for objects made for this
		/// entity.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) {
			return new CDA_COMPLICATIONS_ART_MKB(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject() {
			return new CDA_COMPLICATIONS_ART_MKB(DataName);
		}
		#endregion

 		#region Поля     



		/// <summary>
		/// Ключевое поле поле
		/// </summary>
		public GuidField CdaComplicationsArtMkbID {
			// The key field is read by its constant. The same name is used in
			// siaCdaComplicationsArtMkbID, and the two must change together.
			get { return (GuidField)Fields[aCdaComplicationsArtMkbID]; }
		}

 		#endregion
 		#region Свойства

		/// <summary>
		/// This is the parent record. CDA_COMPLICATIONS_ART_ONKO hangs off the same parent type
		/// under the same relation name.
		/// </summary>
		public CDA_CODING_PREVIOUS_ART CdaCodingPreviousArt
		{
			get { return (CDA_CODING_PREVIOUS_ART)this.Fields[pCdaCodingPreviousArt].Value; }
			set { this.Fields[pCdaCodingPreviousArt].Value = value; }
		}

		/// <summary>
		/// This is the classifier entry for the complication. An unset value reads as null.
		/// </summary>
		public EHR_RUS_MKB308 EhrRusMkb308
		{
			get { return (EHR_RUS_MKB308)this.Fields[pEhrRusMkb308].Value; }
			set { this.Fields[pEhrRusMkb308].Value = value; }
		}
		#endregion
 		#region Назначеия порта
		#endregion

 		#region GetInstance
		/// <summary>
        /// Возвращает экземпляр объекта системы Осложнение при ВРТ по МКБ
		/// </summary>
		/// <param name="isNew">True - требуется новый экземпляр объекта, False - в экземпляре объекта необходимо загрузить данные</param>
		public static CDA_COMPLICATIONS_ART_MKB GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment, BaseObject creates the object, otherwise the apartment does. The
			// cast needs _Entity to resolve to this class.
			if (apartment == null)
				return (CDA_COMPLICATIONS_ART_MKB)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_COMPLICATIONS_ART_MKB)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
        /// Возвращает объект системы Осложнение при ВРТ по МКБ по его идентификатору.
		/// </summary>
		/// <param name="primaryKey">Идентификатор записи объекта <c>Осложнение при ВРТ по МКБ</c>.</param>
		public static CDA_COMPLICATIONS_ART_MKB GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A bool argument binds to the isNew overload, so a key must never be typed as bool.
			if (apartment == null)
				return (CDA_COMPLICATIONS_ART_MKB)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_COMPLICATIONS_ART_MKB)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
 		#region GetRequiredAttributes



		/// <summary>
		/// This class adds no required attributes or validation of its own. The steps are public so
		/// paths in other entities can reach these fields, as CDA_COMMERCIAL_RECIPE does with
		/// CDA_RECIPE's step.
		/// </summary>
		public static readonly StepString siaCdaComplicationsArtMkbID = new StepString("CdaComplicationsArtMkbID");



		public static readonly StepString sipCdaCodingPreviousArt = new StepString("CdaCodingPreviousArt");
		public static readonly StepString sipEhrRusMkb308 = new StepString("EhrRusMkb308");
		#endregion

 	}
		
 }
