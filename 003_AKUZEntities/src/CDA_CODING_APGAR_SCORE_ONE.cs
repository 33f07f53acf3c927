using System;
using System.Runtime.Serialization;

using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// <para>Класс может использоваться:
	///	<br></br> Для выборки с сервера
	///	<br></br> Для создания как на клиенте, так и на сервере
	///	<br></br> Для удаления как на клиенте, так и на сервере
	///	</para>
	/// Шкала Апгар, баллов на 1 минуте
	/// </summary>
	[Serializable()]
	public class CDA_CODING_APGAR_SCORE_ONE : AKUZDataObject
	{
	    #region Названия констант, описывающих поля сущности
	    /// <summary>
	    /// <para>Класс может использоваться:
	    ///	<br></br> Для выборки с сервера
	    ///	<br></br> Для создания как на клиенте, так и на сервере
	    ///	<br></br> Для удаления как на клиенте, так и на сервере
	    ///	</para>		
		/// </summary>
        public new const string aCdaCodingApgarScoreOneID = "CdaCodingApgarScoreOneID";
        /// <summary>
        /// <para>Класс может использоваться:
        ///	<br></br> Для выборки с сервера
        ///	<br></br> Для создания как на клиенте, так и на сервере
        ///	<br></br> Для удаления как на клиенте, так и на сервере
        ///	</para>		
        /// [1] Момент времени измерения АПГАР баллов (1 мин)
        /// </summary>
        public new const string aTimeMeasure = "TimeMeasure";
        /// <summary>
        /// <para>Класс может использоваться:
        ///	<br></br> Для выборки с сервера
        ///	<br></br> Для создания как на клиенте, так и на сервере
        ///	<br></br> Для удаления как на клиенте, так и на сервере
        ///	</para>		
        /// [2] Сумма баллов по шкале АПГАР (1 мин)
        /// </summary>
        public new const string aResultScore = "ResultScore";
        /// <summary>
	    /// <para>Класс может использоваться:
	    ///	<br></br> Для выборки с сервера
	    ///	<br></br> Для создания как на клиенте, так и на сервере
	    ///	<br></br> Для удаления как на клиенте, так и на сервере
	    ///	</para>		
		/// </summary>
        public new const string pCdaSectionObjStateNewborn = "CdaSectionObjStateNewborn";
	    #endregion

        /// <summary>
        /// Шкала Апгар, баллов на 1 минуте
        /// </summary>
        public new const string ObjectDescription = "Шкала Апгар, баллов на 1 минуте";
        /// <summary>
        /// Сущность Шкала Апгар, баллов на 1 минуте в синтаксисе dbServer (xxx.yyy) 
        /// </summary>
        public new const string _Entity = "AKUZ.CDA_CODING_APGAR_SCORE_ONE";

		#region Конструкторы
        
        /// <summary>
        /// Создание экземпляра сущности "Шкала Апгар, баллов на 1 минуте"
        /// Не вызывать конструктор напрямую, использовать метод BaseObject.GetInstance("AKUZ.CDA_CODING_APGAR_SCORE_ONE")
        /// </summary>
        public CDA_CODING_APGAR_SCORE_ONE() : base("AKUZ.CDA_CODING_APGAR_SCORE_ONE")
        {
        }

		/// <summary>
		///		Создание экземпляра сущности "Шкала Апгар, баллов на 1 минуте"
		///		Не вызывать конструктор напрямую, использовать метод BaseObject.GetInstance("AKUZ.CDA_CODING_APGAR_SCORE_ONE")
		/// </summary>
		/// <param name="DataName"> Имя объекта </param>
		protected CDA_CODING_APGAR_SCORE_ONE(string DataName) : base(DataName){}

        /// <summary>
        /// Инициализация полей объекта "Шкала Апгар, баллов на 1 минуте"
        /// Не вызывать конструктор напрямую, использовать метод BaseObject.GetInstance("AKUZ.CDA_CODING_APGAR_SCORE_ONE")
        /// </summary>
        protected CDA_CODING_APGAR_SCORE_ONE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }

		/// <summary>
		/// Конструктор, использующийся сериализатором объектов при передачи объекта между клиент/сервер
		/// Не вызывать конструктор напрямую, использовать метод BaseObject.GetInstance("AKUZ.CDA_CODING_APGAR_SCORE_ONE")
		/// </summary>
		protected CDA_CODING_APGAR_SCORE_ONE(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

        /// <summary>
        /// <para>Возвращает экземпляр объекта</para>
        /// <para>Не рекомендуется использовать напрямую этот метод - используйте в коде BaseObject.GetInstance(entityName, pkValue) что бы он использовал правильную схему доступа к объектам вместо этого метода</para>
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Must construct this exact class, because the typed GetInstance methods cast the
            // returned object to CDA_CODING_APGAR_SCORE_ONE.
            return new CDA_CODING_APGAR_SCORE_ONE(od, apartment, pkValue);
        }

         /// <summary>
        /// <para>Возвращает экземпляр объекта</para>
        /// <para>Не рекомендуется использовать напрямую этот метод - используйте в коде BaseObject.GetInstance(entityName) что бы он использовал правильную схему доступа к объектам вместо этого метода</para>
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            // Reuses this instance's DataName, so the created object carries the same entity name.
            return new CDA_CODING_APGAR_SCORE_ONE(DataName);
        }

		#endregion

		#region Properties

        /// <summary>
        /// Первичный ключ
        /// </summary>
        public new GuidField CdaCodingApgarScoreOneID
        {
            // The key is returned as the field object. Its name constant must match the
            // description, or the cast to GuidField fails.
            get { return (GuidField)Fields[CDA_CODING_APGAR_SCORE_ONE.aCdaCodingApgarScoreOneID]; }
        }
        /// <summary>
        /// [1] Момент времени измерения АПГАР баллов (1 мин)
        /// </summary>
        public new StringField TimeMeasure
        {
            // The measurement moment is kept as text, not as a time value, so no parsing, ordering
            // or range check is applied to it here.
            get { return (StringField)Fields[CDA_CODING_APGAR_SCORE_ONE.aTimeMeasure]; }
        }
        /// <summary>
        /// [2] Сумма баллов по шкале АПГАР (1 мин)
        /// </summary>
        public new IntField ResultScore
        {
            // The standard Apgar scale scores five signs from 0 to 2 each, so the first-minute
            // total lies between 0 and 10, for example 2+2+1+2+1 = 8. This class enforces no
            // bound, so any value an IntField holds is accepted here.
            get { return (IntField)Fields[CDA_CODING_APGAR_SCORE_ONE.aResultScore]; }
        }
        /// <summary>
        /// Состояние новорожденного
        /// </summary>
        public new CDA_SECTION_OBJ_STATE_NEWBORN CdaSectionObjStateNewborn
        {
            // The parent newborn-state section. A null Value casts to null, so this returns null
            // while the score is not attached to a section.
            get { return (CDA_SECTION_OBJ_STATE_NEWBORN)Fields[CDA_CODING_APGAR_SCORE_ONE.pCdaSectionObjStateNewborn].Value; }
            // Writes the link through the field, so detaching means assigning null here.
            set { Fields[CDA_CODING_APGAR_SCORE_ONE.pCdaSectionObjStateNewborn].Value = value; }
        }        
		#endregion
	
        #region Статические методы

        /// <summary>
        /// <para>Получить экземпляр сущности</para>
        /// </summary>        
        public static new CDA_CODING_APGAR_SCORE_ONE GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            // A null apartment uses the global BaseObject.GetInstance; otherwise the apartment
            // creates the object. A call with no arguments lands here with isNew = true.
            if(apartment == null)
                return (CDA_CODING_APGAR_SCORE_ONE)PriteTra.Common.BaseObject.GetInstance(CDA_CODING_APGAR_SCORE_ONE._Entity, isNew);
            else
                return (CDA_CODING_APGAR_SCORE_ONE)apartment.GetInstance(CDA_CODING_APGAR_SCORE_ONE._Entity, isNew);
        }
        
        /// <summary>
        /// Получить экземпляр сущности
        /// </summary>
        /// <param name="primaryKey">Значение первичного ключа</param>
		public static new CDA_CODING_APGAR_SCORE_ONE GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            // A bool argument never reaches this overload because it binds to isNew, so keys must
            // be passed as non-bool values.
            if(apartment == null)
                return (CDA_CODING_APGAR_SCORE_ONE)PriteTra.Common.BaseObject.GetInstance(CDA_CODING_APGAR_SCORE_ONE._Entity, primaryKey);
            else
                return (CDA_CODING_APGAR_SCORE_ONE)apartment.GetInstance(CDA_CODING_APGAR_SCORE_ONE._Entity, primaryKey);
        }
        #endregion

        #region Константы
        /// <summary>
        /// Представление имени свойства CdaCodingApgarScoreOneID
        /// </summary>        
        public new static readonly StepString siaCdaCodingApgarScoreOneID = new StepString("CdaCodingApgarScoreOneID");        
        /// <summary>
        /// Представление имени свойства TimeMeasure
        /// </summary>        
        public new static readonly StepString siaTimeMeasure = new StepString("TimeMeasure");        
        /// <summary>
        /// Представление имени свойства ResultScore
        /// </summary>        
        public new static readonly StepString siaResultScore = new StepString("ResultScore");        
        /// <summary>
        /// Представление имени свойства CdaSectionObjStateNewborn
        /// </summary>        
        public new static readonly StepString sipCdaSectionObjStateNewborn = new StepString("CdaSectionObjStateNewborn");

        #endregion
	}
}
