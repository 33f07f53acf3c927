using System;

using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;

namespace AKUZ.Entities
{
    /// <summary>
    /// Файл обновления
    /// </summary>
	[Serializable]
    public partial class BUILD_FILE : VCLib.Entities.FILE
	{
		#region Константы

        #region Имена атрибутов
        /// <summary>
        /// These strings are the keys into Fields and must match the attribute names in the object
        /// description, or the property getters below will fail on lookup.
        /// </summary>
        public const string aBuildVersion = "BuildVersion";
        public const string aBuildDescription = "BuildDescription";
        public const string aRequiredVersion = "RequiredVersion";
        public const string aBuildDate = "BuildDate";
		#endregion
		#region Имена псевдонимов для атрибутов
		#endregion
		#region Имена указателей
		#endregion
		#region Имена обратных указателей
		#endregion
		#region Имена дочерних списков
		#endregion
		#region Локализованные имена

        #endregion
		#region Системные имена
		/// <summary>
		/// Имя класса
		/// </summary>
        public const string ObjectDescription = "Файл обновления";
		/// <summary>
		/// Путь к классу
		/// </summary>
        public const string _Entity = "AKUZ.BUILD_FILE";
		#endregion
		#endregion

		#region Конструкторы

		/// <summary>
		/// Конструктор объекта "Файл обновления"
		/// </summary>
		/// Используется для инициализации нового объекта. Присваивает имя объекта "AKUZ.BUILD_FILE"
        public BUILD_FILE() 
            : base(_Entity) 
		{ 

		}

        /// <summary>
        /// Keeps the caller's DataName so a copy made through KernelGetObject keeps the same entity
        /// name, even in a subclass.
        /// </summary>
        protected BUILD_FILE(string DataName)
            : base(DataName)
        {

        }

		/// <summary>
		/// Конструктор
		/// </summary> 
		protected BUILD_FILE(IObjectDescription od, Apartment apartment, Object pkValue)
			: base(od, apartment, pkValue) 
		{
		}

		/// <summary>
		/// Конструктор
		/// </summary> 
		protected BUILD_FILE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context) 
		{
		}

		#endregion
		
		#region методы

		/// <summary>
		/// Метод возвращает объект BUILD_FILE
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
		{
			// Each derived entity has to override this, otherwise the base class would build the
			// base type instead of BUILD_FILE.
			return new BUILD_FILE(od, apartment, pkValue);
		}

		/// <summary>
		/// Метод возвращает объект BUILD_FILE
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
            return new BUILD_FILE(DataName);
		}

		#endregion

		#region Свойства
		
		/// <summary>
		/// Версия сборки
		/// </summary>
		public StringField BuildVersion 
		{
			get 
			{
				return (StringField)Fields[aBuildVersion];
			}
		}

		/// <summary>
		/// Описание обновления
		/// </summary>
		public StringField BuildDescription 
		{
			get 
			{
				return (StringField)Fields[aBuildDescription];
			}
		}

		/// <summary>
		/// Версия клиента, с которой приложение обновляется
		/// </summary>
		public StringField RequiredVersion 
		{
			get 
			{
				return (StringField)Fields[aRequiredVersion];
			}
		}

		/// <summary>
		/// Дата сборки обновления
		/// </summary>
		public DateTimeField BuildDate 
		{
			get 
			{
				return (DateTimeField)Fields[aBuildDate];
			}
		}
		#endregion
		#region Методы для работы с сущностью на уровне системы

		/// <summary>
		/// 	<para>Создает объект BUILD_FILE.</para>
		/// </summary>
        public static new BUILD_FILE GetInstance(bool isNew = true, Apartment apartment = null)
		{
            // With no apartment given, the object comes from the default context; passing one
            // makes it belong to that apartment.
            if (apartment == null)
            {
                return (BUILD_FILE)GetInstance(_Entity, isNew);
            }
            return (BUILD_FILE)apartment.GetInstance(_Entity, isNew);
		}

        /// <summary>
        /// 	<para>Загружает объект BUILD_FILE c первичным ключем primaryKey.</para>
        /// </summary> 
        public static new BUILD_FILE GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (BUILD_FILE)GetInstance(_Entity, primaryKey);
            }
            return (BUILD_FILE)apartment.GetInstance(_Entity, primaryKey);
        }

		#endregion	
		#region Пути к атрибутам

        // Атрибут: BuildVersion
		public static readonly PriteTra.Expression.StepString siaBuildVersion = new PriteTra.Expression.StepString( "BuildVersion" );

		// Атрибут: BuildDescription
		public static readonly PriteTra.Expression.StepString siaBuildDescription = new PriteTra.Expression.StepString( "BuildDescription" );

		// Атрибут: RequiredVersion
		public static readonly PriteTra.Expression.StepString siaRequiredVersion = new PriteTra.Expression.StepString( "RequiredVersion" );

		// Атрибут: BuildDate
		public static readonly PriteTra.Expression.StepString siaBuildDate = new PriteTra.Expression.StepString( "BuildDate" );
        #endregion	
		#region Инициализация

		/// <summary>
		/// The base initialisation has to run first, so that the fields exist before BuildDate is
		/// set.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
			// Only the date part is kept, so a new file built at 15:40 gets today's date with the
			// time at 00:00.
			BuildDate.Value = LocalConfiguration.GetDateTime().Date;
		}
		#endregion
	}
}
