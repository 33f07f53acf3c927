/*
 * Defines the dosage-form price entity as a typed view over a name-keyed field table held by the
 * AKUZDataObject base. Each string constant names a slot in Fields, each property casts that slot
 * to its field class, and each static StepString wraps the same name for use in expressions. The
 * framework builds instances through the two KernelGetObject overrides. Callers use the static
 * GetInstance overloads, which route to either the base factory or a supplied Apartment.
 * DefineCommands contributes one default open-form command.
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
	/// Цена лекарственной формы
	/// </summary>
	[Serializable]
	public class DRUG_FORM_LIM : AKUZDataObject
	{
	
		
		/// <summary>
		///  UniqueCode
		/// </summary>
		public const string aCode = "Code";
		/// <summary>
		///  Дата начала действия
		/// </summary>
		public const string aDateBegin = "DateBegin";
		/// <summary>
		///  Дата окончания действия
		/// </summary>
		public const string aDateEnd = "DateEnd";
		/// <summary>
		/// These attribute names have no summaries, but they follow the same rule as the documented
		/// ones: each must equal a field name in the entity description, because the getters fetch
		/// Fields by this exact string and cast the result.
		/// </summary>
		public const string aPrice = "Price";
		public const string aKO_POST = "KO_POST";
		public const string aFED = "FED";
		public const string aPSN = "PSN";
		public const string aC_KATL = "C_KATL";
		public const string aREG = "REG";
		public const string pDrugForm = "DrugForm";
		public const string cMedicinePresences = "MedicinePresences";
		/// <summary>
		///  Имя сущности
		/// </summary>
		public const string ObjectDescription = "Цена лекарственной формы";
		/// <summary>
		/// Entity key passed by the public constructor and by both GetInstance overloads; all three
		/// must use the same value to reach this type's description.
		/// </summary>
		public const string _Entity = "AKUZ.DRUG_FORM_LIM";
	
		#region constructors
		/// <summary>
		/// Binds a new object to _Entity. The protected overloads serve the framework: by data name
		/// for KernelGetObject(), by description, apartment and primary key for materialised
		/// records, and by SerializationInfo for the [Serializable] round trip.
		/// </summary>
		public DRUG_FORM_LIM() : base(_Entity)
		{
		
		}

		protected DRUG_FORM_LIM(string DataName) : base(DataName)
		{
		}
		
		protected DRUG_FORM_LIM(IObjectDescription od, Apartment apartment, Object pkValue) : base(od, apartment, pkValue)
			{
			}

		protected DRUG_FORM_LIM(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
		
		#endregion
		
		#region Кэширование
		
		/// <summary>
		/// Framework hook that builds this concrete type when a record is materialised from a
		/// description, apartment and primary key.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue) 
		{
			return new DRUG_FORM_LIM(od, apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject()
		{
			return new DRUG_FORM_LIM(this.DataName);
		}
		#endregion		
	
		#region поля объекта
		
		/// <summary>
		///  UniqueCode
		/// </summary>
		public PriteTra.Common.Fields.IntField Code
		{
			// The cast assumes the description declares Code as an integer field; a field of any
			// other class makes the getter throw InvalidCastException.
			get { return ((PriteTra.Common.Fields.IntField)Fields[aCode]); }
		}
		/// <summary>
		///  Дата начала действия
		/// </summary>
		public PriteTra.Common.Fields.DateTimeField DateBegin
		{
			get { return ((PriteTra.Common.Fields.DateTimeField)Fields[aDateBegin]); }
		}
		/// <summary>
		///  Дата окончания действия
		/// </summary>
		public PriteTra.Common.Fields.DateTimeField DateEnd
		{
			get { return ((PriteTra.Common.Fields.DateTimeField)Fields[aDateEnd]); }
		}
		
		public PriteTra.Common.Fields.DecimalField Price
		{
			get { return ((PriteTra.Common.Fields.DecimalField)Fields[aPrice]); }
		}
		
		public PriteTra.Common.Fields.DecimalField KO_POST
		{
			get { return ((PriteTra.Common.Fields.DecimalField)Fields[aKO_POST]); }
		}
		
		public PriteTra.Common.Fields.BoolField FED
		{
			get { return ((PriteTra.Common.Fields.BoolField)Fields[aFED]); }
		}
		
		public PriteTra.Common.Fields.BoolField PSN
		{
			get { return ((PriteTra.Common.Fields.BoolField)Fields[aPSN]); }
		}
		
		public PriteTra.Common.Fields.StringField C_KATL
		{
			get { return ((PriteTra.Common.Fields.StringField)Fields[aC_KATL]); }
		}
		
		public PriteTra.Common.Fields.BoolField REG
		{
			get { return ((PriteTra.Common.Fields.BoolField)Fields[aREG]); }
		}
		
		
		#endregion поля объекта
		
		#region свойства объекта
		
		/// <summary>
		/// Reads and writes the referenced DRUG_FORM through the field's Value; an empty Value
		/// reads back as null, because a reference cast of null succeeds.
		/// </summary>
		public DRUG_FORM  DrugForm
		{
			get {return (DRUG_FORM)this.Fields[pDrugForm].Value; }
			set {this.Fields[pDrugForm].Value = value; }
		}
		/// <summary>
		/// Returns the field object itself cast to ChildList, not its Value, so callers enumerate
		/// or edit the child collection in place.
		/// </summary>
		public PriteTra.Common.Collections.ChildList MedicinePresences
		{
			get {return (PriteTra.Common.Collections.ChildList)this.Fields[cMedicinePresences]; }
		}
		#endregion свойства объекта

		#region мнемники выражений
		public static readonly StepString siaCode  = new StepString( aCode );
		public static readonly StepString siaDateBegin  = new StepString( aDateBegin );
		public static readonly StepString siaDateEnd  = new StepString( aDateEnd );
		public static readonly StepString siaPrice  = new StepString( aPrice );
		public static readonly StepString siaKO_POST  = new StepString( aKO_POST );
		public static readonly StepString siaFED  = new StepString( aFED );
		public static readonly StepString siaPSN  = new StepString( aPSN );
		public static readonly StepString siaC_KATL  = new StepString( aC_KATL );
		public static readonly StepString siaREG  = new StepString( aREG );
		public static readonly StepString sipDrugForm  = new StepString( pDrugForm );
		public static readonly StepString sicMedicinePresences  = new StepString( cMedicinePresences );
		#endregion
	
		
		/// <summary>
		/// Получить экземпляр объекта DRUG_FORM_LIM.
		/// </summary>
		/// <param name="isNew">Способ инициализации. <see langword="false"/> - получить готовый к работе объект из пула существующих.</param>
		/// <param name="apartment">Узел карты объектов, в котором будет располагаться экземпляр.</param>
		/// <returns>Экземпляр объекта DRUG_FORM_LIM.</returns>
		public static DRUG_FORM_LIM GetInstance(bool isNew = true, Apartment apartment = null)
		{
            // A null apartment falls back to the base static factory; otherwise the given
            // apartment creates or supplies the instance. A bool argument binds to this overload,
            // so a boolean primary key must be passed as object to reach the lookup overload.
            if (apartment == null)
            {
                return (DRUG_FORM_LIM)GetInstance(_Entity, isNew);
            }            
            else
            {
                return (DRUG_FORM_LIM)apartment.GetInstance(_Entity, isNew);
            }
		}

		/// <summary>
		/// Поиск экземпляра объекта DRUG_FORM_LIM.
		/// </summary>
		/// <param name="primaryKey">Первичный ключ экземпляра DRUG_FORM_LIM.</param>
		/// <param name="apartment">В каком из загруженных узлов карты объектов будет производиться поиск экземпляра.</param>
		/// <returns>Экземпляр объекта DRUG_FORM_LIM при успешном обнаружении. Null, если экземпляр не найден.</returns>
		public static DRUG_FORM_LIM GetInstance(Object primaryKey, Apartment apartment = null) 
		{
            if (apartment == null)
            {
                return (DRUG_FORM_LIM)GetInstance(_Entity, primaryKey);
            }            
            else
            {
                return (DRUG_FORM_LIM)apartment.GetInstance(_Entity, primaryKey);
            }
  		}
        
        public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
		{

            // Registers a default command that starts OpenFormProcess for this object in the given
            // context, marked ProcessCommandPurpose.Open, with an icon named by the two trailing
            // strings. The bo and requestType arguments are not consulted.
            collection.AddToAll(ProcessCommand.CreateForObjectDefault(OpenFormCommandName, PriteTra.Processes.UI.OpenFormProcess.Create(this, false, context), ProcessCommandPurpose.Open), "VCLib.Client", "VCLib.Client.DbControls.Icons.Properties.ico");

        }
	}
}
