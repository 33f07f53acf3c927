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
	public class CDA_COMPLICATIONS_ART_MKB_REC : AKUZDataObject
	{

 		#region Атрибуты       



 		/// <summary>
		/// Идентификатор осложнения при ВРТ по МКБ
		/// </summary>
		public const string aCdaComplicationsArtMkID = "CdaComplicationsArtMkID";

 		#endregion
 		#region Отношения



		/// <summary>
		/// This key names the relation to the parent section. It must stay equal to the property
		/// name and the sipCdaSectionUseAssistRepTech step.
		/// </summary>
		public const string pCdaSectionUseAssistRepTech = "CdaSectionUseAssistRepTech";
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
		public const string _Entity = "AKUZ.CDA_COMPLICATIONS_ART_MKB_REC";
		#endregion

 		#region Конструкторы
		/// <summary>
        /// Инициализация нового экземпляра класса CDA_COMPLICATIONS_ART_MKB_REC.
		/// </summary>
		public CDA_COMPLICATIONS_ART_MKB_REC() : base("AKUZ.CDA_COMPLICATIONS_ART_MKB_REC") {}

		/// <summary>
		/// Инициализация нового экземпляра класса CDA_COMPLICATIONS_ART_MKB_REC.
		/// </summary>
		protected CDA_COMPLICATIONS_ART_MKB_REC(string DataName) : base(DataName) { }

		/// <summary>
        /// Инициализация нового экземпляра класса CDA_COMPLICATIONS_ART_MKB_REC.
		/// </summary>
		protected CDA_COMPLICATIONS_ART_MKB_REC(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue) { }

		/// <summary>
        /// Инициализация нового экземпляра класса CDA_COMPLICATIONS_ART_MKB_REC.
		/// </summary>
		protected CDA_COMPLICATIONS_ART_MKB_REC(SerializationInfo info, StreamingContext context) : base(info, context) { }

		/// <summary>
		/// This returns this class rather than the base, so the casts in GetInstance hold for
		/// objects of this entity.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) {
			return new CDA_COMPLICATIONS_ART_MKB_REC(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject() {
			return new CDA_COMPLICATIONS_ART_MKB_REC(DataName);
		}
		#endregion

 		#region Поля     



		/// <summary>
		/// Идентификатор осложнения при ВРТ по МКБ поле
		/// </summary>
		public GuidField CdaComplicationsArtMkID {
			// The key attribute is spelled CdaComplicationsArtMkID. The constant, this lookup and
			// siaCdaComplicationsArtMkID must keep exactly that spelling.
			get { return (GuidField)Fields[aCdaComplicationsArtMkID]; }
		}

 		#endregion
 		#region Свойства

		/// <summary>
		/// This class has the same description text as CDA_COMPLICATIONS_ART_MKB but a different
		/// _Entity and a different parent, a section rather than CDA_CODING_PREVIOUS_ART. Only the
		/// entity string tells the two apart.
		/// </summary>
		public CDA_SECTION_USE_ASSIST_REP_TECH CdaSectionUseAssistRepTech
		{
			get { return (CDA_SECTION_USE_ASSIST_REP_TECH)this.Fields[pCdaSectionUseAssistRepTech].Value; }
			set { this.Fields[pCdaSectionUseAssistRepTech].Value = value; }
		}

		/// <summary>
		/// This is the classifier entry for the complication. An unset value reads as null, and a
		/// value of another type throws on the cast.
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
		public static CDA_COMPLICATIONS_ART_MKB_REC GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment, BaseObject creates the object, otherwise the apartment does. The
			// cast needs _Entity to resolve to this class.
			if (apartment == null)
				return (CDA_COMPLICATIONS_ART_MKB_REC)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_COMPLICATIONS_ART_MKB_REC)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
        /// Возвращает объект системы Осложнение при ВРТ по МКБ по его идентификатору.
		/// </summary>
		/// <param name="primaryKey">Идентификатор записи объекта <c>Осложнение при ВРТ по МКБ</c>.</param>
		public static CDA_COMPLICATIONS_ART_MKB_REC GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A bool argument binds to the isNew overload, so a key must never be typed as bool.
			if (apartment == null)
				return (CDA_COMPLICATIONS_ART_MKB_REC)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_COMPLICATIONS_ART_MKB_REC)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
 		#region GetRequiredAttributes



		/// <summary>
		/// There is no override of GetRequiredAttributes or InternalValidate here. The steps are
		/// public for paths built in other entities, as CDA_COMMERCIAL_RECIPE builds one through
		/// CDA_RECIPE.
		/// </summary>
		public static readonly StepString siaCdaComplicationsArtMkID = new StepString("CdaComplicationsArtMkID");



		public static readonly StepString sipCdaSectionUseAssistRepTech = new StepString("CdaSectionUseAssistRepTech");
		public static readonly StepString sipEhrRusMkb308 = new StepString("EhrRusMkb308");
		#endregion

 	}
		
 }
