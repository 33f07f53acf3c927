/*
 * Describes a supplier record for a dosage form using the same pattern as the neighbouring
 * entities. Name constants key a field table in the base object, typed properties cast those
 * fields, static StepStrings wrap the names for expressions, and the GetInstance overloads choose
 * between the base factory and a supplied Apartment. The record carries a Guid identifier, integer
 * codes, a start and end date, three strings and a reference to its DRUG_FORM. DefineCommands has
 * an empty body, so the object adds no commands of its own.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;
using VCLib.Expressions;
using PHARM.Entities;
using EHR.Entities;

namespace AKUZ.Entities
{
	/// <summary>
	/// Лекарственные препараты - Поставщики
	/// </summary>
	[Serializable]
	public class DRUG_FORM_SPPOST : AKUZDataObject
	{
	
		
		/// <summary>
		///  Идентификатор записи
		/// </summary>
		public const string aDrugFormSppostID = "DrugFormSppostID";
		
		/// <summary>
		/// C_LSFO has no summary, but like every other constant it must equal the field name in the
		/// entity description, because the getter fetches Fields by this exact string.
		/// </summary>
		public const string aC_LSFO = "C_LSFO";
		/// <summary>
		///  Дата начала
		/// </summary>
		public const string aDATE_B = "DATE_B";
		/// <summary>
		///  Дата окончания
		/// </summary>
		public const string aDATE_E = "DATE_E";
		public const string aNAME = "NAME";
		public const string aPRODUCER = "PRODUCER";
		public const string aCOUNTRY = "COUNTRY";
		public const string aCODEPOST = "CODEPOST";
		public const string pDrugForm = "DrugForm";
		/// <summary>
		///  Имя сущности
		/// </summary>
		public const string ObjectDescription = "Лекарственные препараты - Поставщики";
		/// <summary>
		/// Key shared by the public constructor and both GetInstance overloads; all of them must
		/// use the same value to reach this type's description.
		/// </summary>
		public const string _Entity = "AKUZ.DRUG_FORM_SPPOST";
	
		#region constructors
		public DRUG_FORM_SPPOST() : base(_Entity)
		{
		
		}

		protected DRUG_FORM_SPPOST(string DataName) : base(DataName)
		{
		}
		
		protected DRUG_FORM_SPPOST(IObjectDescription od, Apartment apartment, Object pkValue) : base(od, apartment, pkValue)
			{
			}

		protected DRUG_FORM_SPPOST(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
		
		#endregion
		
		#region Кэширование
		
		/// <summary>
		/// Builds this concrete type when the framework materialises a record from a description,
		/// apartment and primary key.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue) 
		{
			return new DRUG_FORM_SPPOST(od, apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject()
		{
			return new DRUG_FORM_SPPOST(this.DataName);
		}
		#endregion		
	
		#region поля объекта
		
		/// <summary>
		///  Идентификатор записи
		/// </summary>
		public PriteTra.Common.Fields.GuidField DrugFormSppostID
		{
			// The identifier is a GuidField; the cast throws InvalidCastException if the
			// description declares DrugFormSppostID with another field class.
			get { return ((PriteTra.Common.Fields.GuidField)Fields[aDrugFormSppostID]); }
		}
		
		public PriteTra.Common.Fields.IntField C_LSFO
		{
			get { return ((PriteTra.Common.Fields.IntField)Fields[aC_LSFO]); }
		}
		/// <summary>
		///  Дата начала
		/// </summary>
		public PriteTra.Common.Fields.DateTimeField DATE_B
		{
			get { return ((PriteTra.Common.Fields.DateTimeField)Fields[aDATE_B]); }
		}
		/// <summary>
		///  Дата окончания
		/// </summary>
		public PriteTra.Common.Fields.DateTimeField DATE_E
		{
			get { return ((PriteTra.Common.Fields.DateTimeField)Fields[aDATE_E]); }
		}
		
		public PriteTra.Common.Fields.StringField NAME
		{
			get { return ((PriteTra.Common.Fields.StringField)Fields[aNAME]); }
		}
		
		public PriteTra.Common.Fields.StringField PRODUCER
		{
			get { return ((PriteTra.Common.Fields.StringField)Fields[aPRODUCER]); }
		}
		
		public PriteTra.Common.Fields.StringField COUNTRY
		{
			get { return ((PriteTra.Common.Fields.StringField)Fields[aCOUNTRY]); }
		}
		
		public PriteTra.Common.Fields.IntField CODEPOST
		{
			get { return ((PriteTra.Common.Fields.IntField)Fields[aCODEPOST]); }
		}
		
		
		#endregion поля объекта
		
		#region свойства объекта
		
		/// <summary>
		/// Reference to the owning DRUG_FORM, stored in the field's Value; an empty Value reads
		/// back as null.
		/// </summary>
		public DRUG_FORM  DrugForm
		{
			get {return (DRUG_FORM)this.Fields[pDrugForm].Value; }
			set {this.Fields[pDrugForm].Value = value; }
		}
		#endregion свойства объекта

		#region мнемники выражений
		/// <summary>
		/// One step per constant, including sipDrugForm for the reference, so expressions over this
		/// entity use the same names as Fields.
		/// </summary>
		public static readonly StepString siaDrugFormSppostID  = new StepString( aDrugFormSppostID );
		public static readonly StepString siaC_LSFO  = new StepString( aC_LSFO );
		public static readonly StepString siaDATE_B  = new StepString( aDATE_B );
		public static readonly StepString siaDATE_E  = new StepString( aDATE_E );
		public static readonly StepString siaNAME  = new StepString( aNAME );
		public static readonly StepString siaPRODUCER  = new StepString( aPRODUCER );
		public static readonly StepString siaCOUNTRY  = new StepString( aCOUNTRY );
		public static readonly StepString siaCODEPOST  = new StepString( aCODEPOST );
		public static readonly StepString sipDrugForm  = new StepString( pDrugForm );
		#endregion
	
		
		/// <summary>
		/// Получить экземпляр объекта DRUG_FORM_SPPOST.
		/// </summary>
		/// <param name="isNew">Способ инициализации. <see langword="false"/> - получить готовый к работе объект из пула существующих.</param>
		/// <param name="apartment">Узел карты объектов, в котором будет располагаться экземпляр.</param>
		/// <returns>Экземпляр объекта DRUG_FORM_SPPOST.</returns>
		public static DRUG_FORM_SPPOST GetInstance(bool isNew = true, Apartment apartment = null)
		{
            // A null apartment falls back to the base static GetInstance(_Entity, isNew);
            // otherwise the given apartment creates or supplies the instance, which is then cast
            // to DRUG_FORM_SPPOST.
            if (apartment == null)
            {
                return (DRUG_FORM_SPPOST)GetInstance(_Entity, isNew);
            }            
            else
            {
                return (DRUG_FORM_SPPOST)apartment.GetInstance(_Entity, isNew);
            }
		}

		/// <summary>
		/// Поиск экземпляра объекта DRUG_FORM_SPPOST.
		/// </summary>
		/// <param name="primaryKey">Первичный ключ экземпляра DRUG_FORM_SPPOST.</param>
		/// <param name="apartment">В каком из загруженных узлов карты объектов будет производиться поиск экземпляра.</param>
		/// <returns>Экземпляр объекта DRUG_FORM_SPPOST при успешном обнаружении. Null, если экземпляр не найден.</returns>
		public static DRUG_FORM_SPPOST GetInstance(Object primaryKey, Apartment apartment = null) 
		{
            if (apartment == null)
            {
                // Looks up the key in the default map or in the given apartment. Overload
                // resolution sends bool arguments to the isNew overload, so a boolean key must be
                // passed typed as object.
                return (DRUG_FORM_SPPOST)GetInstance(_Entity, primaryKey);
            }            
            else
            {
                return (DRUG_FORM_SPPOST)apartment.GetInstance(_Entity, primaryKey);
            }
  		}
        
        /// <summary>
        /// The override has an empty body and does not call base.DefineCommands, so no open or
        /// other command is added for this entity, unlike DRUG_FORM_LIM.
        /// </summary>
        public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
		{
        }
	}
}
