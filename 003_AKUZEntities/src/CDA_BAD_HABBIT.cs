using System;
using System.CodeDom.Compiler;
using System.Net.Configuration;
using System.Data.SqlClient;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Common.Fields; 
using PriteTra.Description;


using EHR.Entities;
using FIAS.Entities;
using VCLib.SDProcessing;


namespace AKUZ.Entities
{
		/// <summary>
	///  класс CDA Кодирование вредных привычек и зависимостей
	/// </summary>
	[Serializable]
	public class CDA_BAD_HABBIT  : AKUZDataObject
	{

		#region Constants

		/// <summary>
		/// These names are the keys into Fields and the source of the StepString paths at the end
		/// of the class. Renaming one breaks every lookup that uses it.
		/// </summary>
		public const string aCdaBadHabbitID = "CdaBadHabbitID";
		public const string aDescription = "Description";
		public const string pEhrRusHbt180 = "EhrRusHbt180";
		public const string pCdaSectionSocanam = "CdaSectionSocanam";
		public const string ObjectDescription = "Кодирование вредных привычек и зависимостей CDA";
		/// <summary>
		/// This is the data name the public constructor and both GetInstance overloads pass. The
		/// object description must be registered under this exact string.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_BAD_HABBIT";

		#endregion

		#region Constructors

		/// <summary>
		/// Конструктор класса.
		/// </summary>
		public CDA_BAD_HABBIT() : base(_Entity)
		{}
		/// <summary>
		/// Конструктор класса.
		/// </summary>
		/// <param name="DataName">Имя данных.</param>
		protected CDA_BAD_HABBIT(string DataName) : base(DataName)
		{}
		/// <summary>
		/// Конструктор класса. Используется при чтении из базы данных.
		/// </summary>
		/// <param name="od">Описание объекта.</param>
		/// <param name="apartment">Квартира для размещения объекта.</param>
		/// <param name="pkValue">Первичный ключ.</param>
		protected CDA_BAD_HABBIT(IObjectDescription od, Apartment apartment, Object pkValue) : base(od, apartment, pkValue)
		{}
		/// <summary>
		/// Конструктор класса. Используется для десериализации объекта.
		/// </summary>
		/// <param name="info">Данные для десериализации объекта.</param>
		/// <param name="context">Контекст десериализации.</param>
		protected CDA_BAD_HABBIT(SerializationInfo info, StreamingContext context) : base(info, context)
		{}

		#endregion

		/// <summary>
		/// Преобразование
		/// </summary>
		/// <returns>Объект приложения, соответствующий объекту данных.</returns>
		protected override BaseObject  KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
      {
	        // Returns the concrete type so that objects read from the database come back as
	        // CDA_BAD_HABBIT and the casts in GetInstance succeed.
	        return new CDA_BAD_HABBIT(od, apartment, pkValue);
	    }

        /// <summary>
		/// Создание объекта.
		/// </summary>
		/// <returns>Созданный объект.</returns>
		protected override BaseObject  KernelGetObject()
		{
			// Passes this.DataName rather than _Entity, so an object created through the protected
			// constructor with another data name keeps that name.
			return new CDA_BAD_HABBIT(this.DataName);
		}

        #region FlatFields
	/// <summary>
	/// Cправочник Атрибута ID Правила
	/// </summary>
	 public PriteTra.Common.Fields.GuidField CdaBadHabbitID 
	{ 
		get{ return (PriteTra.Common.Fields.GuidField)this.Fields[aCdaBadHabbitID]; } 
	}
	/// <summary>
	/// Cправочник Атрибута Описание
	/// </summary>
	 public PriteTra.Common.Fields.StringField Description 
	{ 
		get{ return (PriteTra.Common.Fields.StringField)this.Fields[aDescription]; } 
	}
#endregion

#region Class Navigation Properties
	/// <summary>
	/// Cправочник Ссылки на код правила CDA
	/// </summary>
	public EHR_RUS_HBT180 EhrRusHbt180
	{ 
		// This is a direct cast of the stored value. An empty link yields null, and a value of any
		// other type throws InvalidCastException.
		get{return (EHR_RUS_HBT180)this.Fields[pEhrRusHbt180].Value;} 
		set{this.Fields[pEhrRusHbt180].Value = value;}
	}
#endregion

#region Collection Navigation Properties
	/// <summary>
	/// Cправочник Ссылки на секцию Профессиональный анамнез
	/// </summary>
	public CDA_SECTION_SOCANAM CdaSectionSocanam
	{ 
		get{return (CDA_SECTION_SOCANAM)this.Fields[pCdaSectionSocanam].Value;} 
		set{this.Fields[pCdaSectionSocanam].Value = value;}
	}
#endregion

		#region Статические методы

		/// <summary>
		/// Создает экземпляр объекта.
		/// </summary>
		/// <param name="isNew">true - если новый объект, false - передается существующий объект.</param>
		/// <param name="apartment">Квартира для объекта.</param>
		/// <returns>Сущность.</returns>
		public static CDA_BAD_HABBIT GetInstance(bool isNew = true, Apartment apartment = null)
		{
            // A bool argument always binds to this overload, and any other argument reaches the
            // primary-key one. Without an apartment the static BaseObject.GetInstance is used,
            // otherwise the apartment's own.
            if (apartment == null) return (CDA_BAD_HABBIT)BaseObject.GetInstance(_Entity, isNew);
            else return (CDA_BAD_HABBIT)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Находит объект с определенным первичным ключом, если объект не найден, создает новый объект.
		/// </summary>
		/// <param name="primaryKey">Первичный ключ объекта.</param>
		/// <param name="apartment">Квартира для объекта</param>
		/// <returns>Сущность.</returns>
		public static CDA_BAD_HABBIT GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null) return (CDA_BAD_HABBIT)BaseObject.GetInstance(_Entity, primaryKey);
            else return (CDA_BAD_HABBIT)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion

		/// <summary>
		/// These are path objects for the same names, for members that take paths rather than
		/// strings. Keep each one in step with its constant.
		/// </summary>
		public static readonly StepString	siaCdaBadHabbitID = new StepString(aCdaBadHabbitID);
		public static readonly StepString	siaDescription = new StepString(aDescription);
		public static readonly StepString	sipEhrRusHbt180 = new StepString(pEhrRusHbt180);
		public static readonly StepString	sipCdaSectionSocanam = new StepString(pCdaSectionSocanam);
	}
}
