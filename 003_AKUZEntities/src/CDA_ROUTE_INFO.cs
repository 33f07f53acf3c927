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


namespace AKUZ.Entities
{
	/// <summary>
	/// Сведения о направлении
	/// </summary>
	[System.Serializable()]
	public class CDA_ROUTE_INFO : AKUZDataObject
	{
		#region Constants
	
	
		// Field names
		/// <summary> Идентификатор документа </summary>
		public const string aCdaRouteInfoID = "CdaRouteInfoID";
		/// <summary> ID направления </summary>
		public const string aRouteId = "RouteId";
		/// <summary> Дополнение к ID </summary>
		public const string aRouteIdExtension = "RouteIdExtension";
	
		// Pointer names
		/// <summary> Структура номера резерва </summary>
		public const string pEhrRusUfv619e3su = "EhrRusUfv619e3su";
		/// <summary> Карта записи </summary>
		public const string pCardNote = "CardNote";
	
	
		// Object description
		/// <summary> Object description </summary>
		public new const string ObjectDescription = "Сведения о направлении";
	
		// Entity name
		/// <summary> Entity name </summary>
		public new const string _Entity = "AKUZ.CDA_ROUTE_INFO";
	
		#endregion
	
	
		#region Constructors
	
		/// <summary>
		/// Creates an instance of this class
		/// </summary>
		public CDA_ROUTE_INFO(): base("AKUZ.CDA_ROUTE_INFO")
        {
        }
	
	    /// <summary>
		/// Creates an instance of this class with given data name
		/// </summary>
		protected CDA_ROUTE_INFO(string DataName) :
            base(DataName)
        {
        }
	
		/// <summary>
		/// Creates an instance of this class 
		/// </summary>
		protected CDA_ROUTE_INFO(
			IObjectDescription od,
			Apartment apartment,
			object pkValue) :
			base(od, apartment, pkValue)
		{
		}
	
		/// <summary>
		/// Creates an instance from serialized data
		/// </summary>
		protected CDA_ROUTE_INFO(SerializationInfo info, StreamingContext context) :
			base(info, context)
		{
		}
	
        /// <summary>
        /// Factory override that returns this class for a description, apartment and key.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_ROUTE_INFO(od, apartment, pkValue);
		}
	
		/// <summary>
		/// Factory override for the case where only the data name is known.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_ROUTE_INFO(DataName);
		}
	
		#endregion
	
		#region Методы доступа к полям и указателям
        public GuidField CdaRouteInfoID
        {
            get
            {
                // The cast requires the field under this name to be a GuidField; any other type
                // throws InvalidCastException.
                return (GuidField)Fields[aCdaRouteInfoID];
            }
        }
        
        public StringField RouteId
        {
            get
            {
                return (StringField)Fields[aRouteId];
            }
        }
        
        public StringField RouteIdExtension
        {
            get
            {
                return (StringField)Fields[aRouteIdExtension];
            }
        }
        
        /// <summary>
        /// Структура номера резерва
        /// </summary>
        public EHR.Entities.EHR_RUS_UFV619E3SU EhrRusUfv619e3su
        {
            get
            {
                // Reads the referenced object through Value. An empty pointer yields null, since
                // casting null succeeds.
                return (EHR.Entities.EHR_RUS_UFV619E3SU)Fields[pEhrRusUfv619e3su].Value;
            }
            set
            {
                Fields[pEhrRusUfv619e3su].Value = value;
            }
        }
        
        /// <summary>
        /// Карта записи
        /// </summary>
        public CARD_NOTE CardNote
        {
            get
            {
                // The card note is held as a pointer, and assigning null clears it.
                return (CARD_NOTE)Fields[pCardNote].Value;
            }
            set
            {
                Fields[pCardNote].Value = value;
            }
        }
        
	    #endregion
	
	    #region Static methods
	
		/// <summary>
		/// Get instance of the CDA_ROUTE_INFO object
		/// </summary>
		public static new CDA_ROUTE_INFO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment the static lookup is used; otherwise the object comes from the
			// given apartment. isNew defaults to true.
			if (apartment == null)
				return (CDA_ROUTE_INFO)GetInstance(_Entity, isNew);
			else
				return (CDA_ROUTE_INFO)apartment.GetInstance(_Entity, isNew);
		}
	
		/// <summary>
		/// Get instance of the CDA_ROUTE_INFO object with given primary key
		/// </summary>
		public static new CDA_ROUTE_INFO GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Primary-key overload with the same routing: the static lookup without an apartment,
			// the apartment's lookup otherwise.
			if (apartment == null)
				return (CDA_ROUTE_INFO)GetInstance(_Entity, primaryKey);
			else
				return (CDA_ROUTE_INFO)apartment.GetInstance(_Entity, primaryKey);
		}
	
		#endregion


		#region Пути к атрибутам класса

        // Атрибуты
	    public static readonly StepString siaCdaRouteInfoID							= new StepString("CdaRouteInfoID"); 
	    /// <summary>
	    /// These strings must stay equal to the field-name constants above, or paths and field
	    /// lookups diverge.
	    /// </summary>
	    public static readonly StepString siaRouteId								= new StepString("RouteId"); 
	    public static readonly StepString siaRouteIdExtension						= new StepString("RouteIdExtension"); 
       
        // Указатели
	    public static readonly StepString sipEhrRusUfv619e3su						= new StepString("EhrRusUfv619e3su"); 
	    /// <summary>
	    /// Pointer paths mirror the pointer-name constants in the same way.
	    /// </summary>
	    public static readonly StepString sipCardNote								= new StepString("CardNote"); 
		#endregion
	}
}
