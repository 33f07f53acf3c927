/*
 * Defines the additional-information entity attached to a diagnostics route, with a Guid
 * identifier and a reference back to a PRESCRIPTION_RECORD. Its values are read through the
 * inherited Fields collection using the string keys, and instances come from GetInstance, either
 * new or loaded by primary key.
 */
using System;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using Expr = PriteTra.Expression;
using PriteTra.Expression;

using VCLib.Processes;

namespace AKUZ.Entities
{
	#region Описание класса
	
	/// <summary>
	/// Дополнительная информация направления на диагностику
	/// </summary>
	[Serializable]
	public class ROUTE_TO_DIAGNOSTICS_ADD_INFO : AKUZDataObject
	{
		#region Имена атрибутов, связей и коллекций
		
		/// <summary>
		/// Keys into Fields; each must equal the configured attribute name.
		/// </summary>
		public const String aRouteToDiagnosticsAddInfoID = "RouteToDiagnosticsAddInfoID";
		public const String pRouteToDiagnostics = "RouteToDiagnostics";

		#endregion Имена атрибутов, связей и коллекций
	
		#region Guid объекта в конфигурации
		
		public const string ObjectDescription      = @"Дополнительная информация направления на диагностику";
		/// <summary>
		/// Entity name used by the default constructor and both GetInstance overloads.
		/// </summary>
		public const string _Entity                = "AKUZ.ROUTE_TO_DIAGNOSTICS_ADD_INFO";
		
		#endregion Guid объекта в конфигурации
		
		/// <summary>
		/// Конструктор по умолчанию
		/// </summary>
		public ROUTE_TO_DIAGNOSTICS_ADD_INFO()
			: base(_Entity)
		{
		}

		#region Методы класса
		protected ROUTE_TO_DIAGNOSTICS_ADD_INFO(string DataName)
			:base(DataName)
		{
		}

		protected ROUTE_TO_DIAGNOSTICS_ADD_INFO(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) :
			base(od,apartment,pkValue)
		{
		}
		
		protected ROUTE_TO_DIAGNOSTICS_ADD_INFO(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) :
			base(info, context)
		{
		}
		
		#region KernelGetObject
		/// <summary>
		/// Both overrides return this subclass, so objects the base creates through them keep this
		/// type.
		/// </summary>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new ROUTE_TO_DIAGNOSTICS_ADD_INFO(od, apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject()
		{
			return new ROUTE_TO_DIAGNOSTICS_ADD_INFO(DataName);
		}
		#endregion KernelGetObject
		#endregion Методы класса
	
		#region Свойства
		
		public GuidField RouteToDiagnosticsAddInfoID
		{
			get { return (GuidField)Fields[aRouteToDiagnosticsAddInfoID]; }
		}

		/// <summary>
		/// Typed as PRESCRIPTION_RECORD, so any record of that type or a subtype can be stored; a
		/// null link gives null.
		/// </summary>
		public PRESCRIPTION_RECORD RouteToDiagnostics
		{
			get { return (PRESCRIPTION_RECORD)Fields[pRouteToDiagnostics].Value; }
			set { Fields[pRouteToDiagnostics].Value = value; }
		}

		#endregion Свойства
		
		#region Создание объекта
		#region GetInstance
		/// <summary>
		/// Without an apartment the static base lookup is used; otherwise the object comes from the
		/// given apartment.
		/// </summary>
		public static ROUTE_TO_DIAGNOSTICS_ADD_INFO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (ROUTE_TO_DIAGNOSTICS_ADD_INFO)GetInstance(_Entity, isNew);
			else
				return (ROUTE_TO_DIAGNOSTICS_ADD_INFO)apartment.GetInstance(_Entity, isNew);
		}
		
		public static ROUTE_TO_DIAGNOSTICS_ADD_INFO GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (ROUTE_TO_DIAGNOSTICS_ADD_INFO)GetInstance(_Entity, primaryKey);
			else
				return (ROUTE_TO_DIAGNOSTICS_ADD_INFO)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion GetInstance
		#endregion Создание объекта
	
		#region Атрибуты
		#region Статические константы
		/// <summary>
		/// Path steps naming the same attributes, for use when building fetch and validation paths.
		/// </summary>
		public static readonly StepString siaRouteToDiagnosticsAddInfoID = new StepString("RouteToDiagnosticsAddInfoID");
		public static readonly StepString sipRouteToDiagnostics = new StepString("RouteToDiagnostics");
		#endregion Статические константы
		#endregion Атрибуты
	}
	#endregion Описание класса
}
