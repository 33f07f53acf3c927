/*
 * Defines the consultation-referral document entity, a CDA_DOCUMENT subtype tied to a card note by
 * a pointer and to two section objects by lookup paths. Instances are obtained through the
 * GetInstance helpers and created by the KernelGetObject overrides, and every property reads or
 * writes the Fields collection by its name constant. Validation is split over two methods that
 * share the same two section paths: GetRequiredAttributes lists them when the context is a
 * ValidationContext, and InternalValidate adds a message for each section that is absent.
 * CdaSectionsPaths exposes the same two paths as one list built on first read and then reused.
 */
using System;
using System.Linq;

using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Processes;

using VCLib.Entities;
using VCLib.Common;
using PriteTra.Processes.UI;


namespace AKUZ.Entities
{
	/// <summary>
	/// Направление на консультацию и во вспомогательные кабинеты
	/// </summary>
	[System.Serializable()]
	public class CDA_ROUTE_TO_CONSULTATION : CDA_DOCUMENT
	{
		#region Constants
	
	
		// Field names
		/// <summary> Идентификатор документа </summary>
		public const string aCdaRouteToConsultationID = "CdaRouteToConsultationID";
	
		// Pointer names
		/// <summary> Карта записи </summary>
		public const string pCardNote = "CardNote";
	
		// Lookup names
		/// <summary> Секция "Диагнозы" </summary>
		public const string lCdaSectionDgnRouteToCons = "CdaSectionDgnRouteToCons";
		/// <summary> Секция "Цель напр. и ЛПУ, куда напр." </summary>
		public const string lCdaSectionScoporgRouteToCons = "CdaSectionScoporgRouteToCons";
		
	
		// Object description
		/// <summary> Object description </summary>
		public new const string ObjectDescription = "Направление на консультацию и во вспомогательные кабинеты";
	
		// Entity name
		/// <summary> Entity name </summary>
		public new const string _Entity = "AKUZ.CDA_ROUTE_TO_CONSULTATION";
	
		#endregion
	
	
		#region Constructors
	
		/// <summary>
		/// Creates an instance of this class
		/// </summary>
		public CDA_ROUTE_TO_CONSULTATION(): base("AKUZ.CDA_ROUTE_TO_CONSULTATION")
        {
        }
	
	    /// <summary>
		/// Creates an instance of this class with given data name
		/// </summary>
		protected CDA_ROUTE_TO_CONSULTATION(string DataName) :
            base(DataName)
        {
        }
	
		/// <summary>
		/// Creates an instance of this class 
		/// </summary>
		protected CDA_ROUTE_TO_CONSULTATION(
			IObjectDescription od,
			Apartment apartment,
			object pkValue) :
			base(od, apartment, pkValue)
		{
		}
	
		/// <summary>
		/// Creates an instance from serialized data
		/// </summary>
		protected CDA_ROUTE_TO_CONSULTATION(SerializationInfo info, StreamingContext context) :
			base(info, context)
		{
		}
	
        /// <summary>
        /// Factory override that lets the framework create this subtype, rather than the base type,
        /// from an object description, apartment and primary-key value.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_ROUTE_TO_CONSULTATION(od, apartment, pkValue);
		}
	
		/// <summary>
		/// The new instance gets this object's DataName rather than the constant entity name, so an
		/// instance created under another data name produces new objects under that same name.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_ROUTE_TO_CONSULTATION(DataName);
		}
	
		#endregion
	
		#region Методы доступа к полям и указателям
        public GuidField CdaRouteToConsultationID
        {
            get
            {
                return (GuidField)Fields[aCdaRouteToConsultationID];
            }
        }
        
        /// <summary>
        /// Карта записи
        /// </summary>
        public CN_CDA_ROUTE_TO_CONSULTATION CardNote
        {
            get
            {
                // The pointer's Value is cast to the card-note type specific to this document; a
                // null Value stays null, while a value of any other type throws
                // InvalidCastException.
                return (CN_CDA_ROUTE_TO_CONSULTATION)Fields[pCardNote].Value;
            }
            set
            {
                Fields[pCardNote].Value = value;
            }
        }
        
		/// <summary>
		/// Секция "Диагнозы"
		/// </summary>
		public CDA_SECTION_DGN_ROUTE_TO_CONS CdaSectionDgnRouteToCons
        {
            get
            {
                // Section lookups are stored as field values just like pointers; the same name
                // string backs the StepString silCdaSectionDgnRouteToCons used by validation and
                // CdaSectionsPaths.
                return (CDA_SECTION_DGN_ROUTE_TO_CONS)Fields[lCdaSectionDgnRouteToCons].Value;
            }
            set
            {
                Fields[lCdaSectionDgnRouteToCons].Value = value;
            }
        }

		/// <summary>
		/// Секция "Цель напр. и ЛПУ, куда напр."
		/// </summary>
		public CDA_SECTION_SCOPORG_ROUTE_TO_CONS CdaSectionScoporgRouteToCons
        {
            get
            {
                return (CDA_SECTION_SCOPORG_ROUTE_TO_CONS)Fields[lCdaSectionScoporgRouteToCons].Value;
            }
            set
            {
                Fields[lCdaSectionScoporgRouteToCons].Value = value;
            }
        }
		

	    #endregion
	
	    #region Static methods
	
		/// <summary>
		/// Get instance of the CDA_ROUTE_TO_CONSULTATION object
		/// </summary>
		public static new CDA_ROUTE_TO_CONSULTATION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Without an apartment the static base lookup by entity name is used; otherwise the
			// apartment supplies the object. isNew is passed through either way, and the cast
			// throws if the result is of another type.
			if (apartment == null)
				return (CDA_ROUTE_TO_CONSULTATION)GetInstance(_Entity, isNew);
			else
				return (CDA_ROUTE_TO_CONSULTATION)apartment.GetInstance(_Entity, isNew);
		}
	
		/// <summary>
		/// Get instance of the CDA_ROUTE_TO_CONSULTATION object with given primary key
		/// </summary>
		public static new CDA_ROUTE_TO_CONSULTATION GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_ROUTE_TO_CONSULTATION)GetInstance(_Entity, primaryKey);
			else
				return (CDA_ROUTE_TO_CONSULTATION)apartment.GetInstance(_Entity, primaryKey);
		}
	
        /// <summary>
        /// Registers three commands on every target through AddToAll: create-new at entity level
        /// via a list-create process for this DataName, delete at object level, and open-form as
        /// the default object command. base.DefineCommands is not called, and the bo and
        /// requestType arguments are not used.
        /// </summary>
        public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
        {
            collection.AddToAll(ProcessCommand.CreateForEntity(BaseObject.NewObjectCommandName, PriteTra.Processes.UI.ListCreateProcess.Create(this.DataName, true, context)),
				  "VCLib.Client", "VCLib.Client.DbControls.Icons.Add.ico");
			// The extra true argument is passed only for the delete command; its effect is set by
			// CommandCollection.AddToAll.
			collection.AddToAll(ProcessCommand.CreateForObject(BaseObject.DeleteObjectCommandName, "COMMAND_DELETE", ProcessCommandPurpose.Delete),
				  "VCLib.Client", "VCLib.Client.DbControls.Icons.Remove.ico", true);
			collection.AddToAll(ProcessCommand.CreateForObjectDefault(BaseObject.OpenFormCommandName, OpenFormProcess.Create(this, true, context), ProcessCommandPurpose.Open),
				  "VCLib.Client", "VCLib.Client.DbControls.Icons.Properties.ico");
       }
	
		#endregion
		#region Пути к атрибутам класса

        // Атрибуты
	    public static readonly StepString siaCdaRouteToConsultationID				= new StepString("CdaRouteToConsultationID"); 
       
        // Указатели
	    public static readonly StepString sipCardNote								= new StepString("CardNote"); 

		// Поиск
		public static readonly StepString silCdaSectionDgnRouteToCons				= new StepString("CdaSectionDgnRouteToCons");			
		public static readonly StepString silCdaSectionScoporgRouteToCons			= new StepString("CdaSectionScoporgRouteToCons");			
		#endregion
		#region Overrides

		/// <summary>
		/// Gets required attributes
		/// </summary>
		/// <param name="context"></param>
		/// <returns></returns>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection final = base.GetRequiredAttributes(context);

            
            if (context is ValidationContext)
            {
				// Both section paths become required only for validation; any other
				// RequiredAttributeContext gets just the base set.
				final.Add(CDA_ROUTE_TO_CONSULTATION.silCdaSectionScoporgRouteToCons);
				final.Add(CDA_ROUTE_TO_CONSULTATION.silCdaSectionDgnRouteToCons);
		    }
			return final;
		}



		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection errors = base.InternalValidate(context);
            
            // Each section is checked separately with no early exit, so a document missing both
            // sections gets two errors, one under each section path.
            if (this.GetAttribute(CDA_ROUTE_TO_CONSULTATION.silCdaSectionScoporgRouteToCons) == null)
				errors[this, CDA_ROUTE_TO_CONSULTATION.silCdaSectionScoporgRouteToCons] = "Секция \"Цель направления и медицинская организация, куда направлен\" обязательна к заполнению";
			if (this.GetAttribute(CDA_ROUTE_TO_CONSULTATION.silCdaSectionDgnRouteToCons) == null)
				errors[this, CDA_ROUTE_TO_CONSULTATION.silCdaSectionDgnRouteToCons] = "Секция \"Диагнозы\" обязательна к заполнению";

			// Holds the base errors plus at most two added here, one per missing section.
			return errors;
		}

		public override PathsList CdaSectionsPaths
		{
			get
			{
				// Lazy initialization: the list is created on first read and stored in the
				// inherited cdaSectionsPaths field, so later reads return the same list, ordered
				// Diagnoses first, then purpose and organization.
				if (cdaSectionsPaths == null)
				{
					cdaSectionsPaths = new PathsList {
						{silCdaSectionDgnRouteToCons},
						{silCdaSectionScoporgRouteToCons}
						};
				}
				return cdaSectionsPaths;
			}
		}

		#endregion
	}
}
