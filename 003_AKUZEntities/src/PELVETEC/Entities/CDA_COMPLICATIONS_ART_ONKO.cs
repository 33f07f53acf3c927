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
	/// Псевдоним: Осложнение при ВРТ по справочнику Осложнения лечения онкологических заболеваний<br />
	/// </summary>	
	[Serializable]
	public class CDA_COMPLICATIONS_ART_ONKO : AKUZDataObject
	{

 		#region Атрибуты       



 		/// <summary>
		/// Осложнение при ВРТ по справочнику Осложнения лечения онкологических заболеваний
		/// </summary>
		public const string aCdaComplicationsArtOnkoID = "CdaComplicationsArtOnkoID";

 		#endregion
 		#region Отношения



		/// <summary>
		/// Осложнение при ВРТ по МКБ
		/// </summary>
		public const string pCdaCodingPreviousArt = "CdaCodingPreviousArt";
		/// <summary>
		/// V024_Осложнения лечения онкологических заболеваний
		/// </summary>
		public const string pEhrRusRvu1atm49n = "EhrRusRvu1atm49n";



 		#endregion

 		#region Описание 
		/// <summary>
		/// Описание объекта
		/// </summary>
		public const string ObjectDescription = "Осложнение при ВРТ по справочнику Осложнения лечения онкологических заболеваний";
		/// <summary>
		/// Сущность
		/// </summary>
		public const string _Entity = "AKUZ.CDA_COMPLICATIONS_ART_ONKO";
		#endregion

 		#region Конструкторы
		/// <summary>
        /// Инициализация нового экземпляра класса CDA_COMPLICATIONS_ART_ONKO.
		/// </summary>
		public CDA_COMPLICATIONS_ART_ONKO() : base("AKUZ.CDA_COMPLICATIONS_ART_ONKO") {}

		/// <summary>
		/// Инициализация нового экземпляра класса CDA_COMPLICATIONS_ART_ONKO.
		/// </summary>
		protected CDA_COMPLICATIONS_ART_ONKO(string DataName) : base(DataName) { }

		/// <summary>
        /// Инициализация нового экземпляра класса CDA_COMPLICATIONS_ART_ONKO.
		/// </summary>
		protected CDA_COMPLICATIONS_ART_ONKO(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue) { }

		/// <summary>
        /// Инициализация нового экземпляра класса CDA_COMPLICATIONS_ART_ONKO.
		/// </summary>
		protected CDA_COMPLICATIONS_ART_ONKO(SerializationInfo info, StreamingContext context) : base(info, context) { }

		/// <summary>
		/// This returns this class, so the casts in GetInstance hold for objects made for this
		/// entity.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) {
			return new CDA_COMPLICATIONS_ART_ONKO(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject() {
			return new CDA_COMPLICATIONS_ART_ONKO(DataName);
		}
		#endregion

 		#region Поля     



		/// <summary>
		/// Осложнение при ВРТ по справочнику Осложнения лечения онкологических заболеваний поле
		/// </summary>
		public GuidField CdaComplicationsArtOnkoID {
			// The key field is read by its constant. Keep it in step with
			// siaCdaComplicationsArtOnkoID.
			get { return (GuidField)Fields[aCdaComplicationsArtOnkoID]; }
		}

 		#endregion
 		#region Свойства

		/// <summary>
		/// The parent is the same CDA_CODING_PREVIOUS_ART that CDA_COMPLICATIONS_ART_MKB uses,
		/// under the same relation name. One parent can therefore hold complications coded either
		/// way.
		/// </summary>
		public CDA_CODING_PREVIOUS_ART CdaCodingPreviousArt
		{
			get { return (CDA_CODING_PREVIOUS_ART)this.Fields[pCdaCodingPreviousArt].Value; }
			set { this.Fields[pCdaCodingPreviousArt].Value = value; }
		}

		/// <summary>
		/// This is the entry from the oncology-treatment complications reference, used here in
		/// place of a disease-classifier code. An unset value reads as null.
		/// </summary>
		public EHR_RUS_RVU1ATM49N EhrRusRvu1atm49n
		{
			get { return (EHR_RUS_RVU1ATM49N)this.Fields[pEhrRusRvu1atm49n].Value; }
			set { this.Fields[pEhrRusRvu1atm49n].Value = value; }
		}
		#endregion
 		#region Назначеия порта
		#endregion

 		#region GetInstance
		/// <summary>
        /// Возвращает экземпляр объекта системы Осложнение при ВРТ по справочнику Осложнения лечения онкологических заболеваний
		/// </summary>
		/// <param name="isNew">True - требуется новый экземпляр объекта, False - в экземпляре объекта необходимо загрузить данные</param>
		public static CDA_COMPLICATIONS_ART_ONKO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment, BaseObject creates the object, otherwise the apartment does. The
			// cast needs _Entity to resolve to this class.
			if (apartment == null)
				return (CDA_COMPLICATIONS_ART_ONKO)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_COMPLICATIONS_ART_ONKO)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
        /// Возвращает объект системы Осложнение при ВРТ по справочнику Осложнения лечения онкологических заболеваний по его идентификатору.
		/// </summary>
		/// <param name="primaryKey">Идентификатор записи объекта <c>Осложнение при ВРТ по справочнику Осложнения лечения онкологических заболеваний</c>.</param>
		public static CDA_COMPLICATIONS_ART_ONKO GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A bool argument binds to the isNew overload, so a key must never be typed as bool.
			if (apartment == null)
				return (CDA_COMPLICATIONS_ART_ONKO)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_COMPLICATIONS_ART_ONKO)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
 		#region GetRequiredAttributes



		public static readonly StepString siaCdaComplicationsArtOnkoID = new StepString("CdaComplicationsArtOnkoID");



		/// <summary>
		/// This class adds no required attributes of its own. These public steps let paths in other
		/// entities reach the parent and the reference entry by name.
		/// </summary>
		public static readonly StepString sipCdaCodingPreviousArt = new StepString("CdaCodingPreviousArt");
		public static readonly StepString sipEhrRusRvu1atm49n = new StepString("EhrRusRvu1atm49n");
		#endregion

 	}
		
 }
