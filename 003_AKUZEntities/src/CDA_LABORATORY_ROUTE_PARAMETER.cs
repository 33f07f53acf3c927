using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// Необходимый параметр
	/// </summary>
	[Serializable]
	public class CDA_LABORATORY_ROUTE_PARAMETER : AKUZDataObject
	{
		#region Constants

		/// <summary>
		/// These names are the keys into Fields and the getters below look them up by these names.
		/// The StepString values at the end of the class repeat the same names, so a rename must
		/// change both places.
		/// </summary>
		public const string aCdaLaboratoryRouteParameterID = "CdaLaboratoryRouteParameterID";
		public const string pCdaDicLaboratoryGrupperLinker = "CdaDicLaboratoryGrupperLinker";
		public const string pCdaLaboratoryRoute = "CdaLaboratoryRoute";
		public const string ObjectDescription = "Необходимый параметр";
		public const string _Entity = "AKUZ.CDA_LABORATORY_ROUTE_PARAMETER";

		#endregion

		/// <summary>
		/// Object instance creation 
		/// </summary>
		public CDA_LABORATORY_ROUTE_PARAMETER()
			: base("AKUZ.CDA_LABORATORY_ROUTE_PARAMETER")
		{
		}

		protected CDA_LABORATORY_ROUTE_PARAMETER(string DataName)
			: base(DataName)
		{
		}

		/// <summary> 
		/// Object instance creation 
		/// </summary>
		/// <param name="od">Object description</param>
		/// <param name="apartment">Apartment</param>
		/// <param name="pkValue">Primary key</param>
		protected CDA_LABORATORY_ROUTE_PARAMETER(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		#region Serialization Constructor

		/// <summary>
		/// Создает экземпляр объекта для десериализации
		/// </summary>
		/// <param name="info">Данные для создания объекта.</param>
		/// <param name="context">Контекст сериализации.</param>		
		protected CDA_LABORATORY_ROUTE_PARAMETER(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		#endregion

		/// <summary>
		/// Object instance creation 
		/// </summary>
		/// <param name="od">Object description</param>
		/// <param name="apartment">Apartment</param>
		/// <param name="pkValue">Primary key</param>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// The GetInstance overloads cast the result to this class, so the object built here
			// must be of this exact type or a subclass, or the cast throws InvalidCastException.
			return new CDA_LABORATORY_ROUTE_PARAMETER(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// The new object keeps this object's DataName, so a subclass created under another
			// entity name keeps that name.
			return new CDA_LABORATORY_ROUTE_PARAMETER(DataName);
		}
		#region Fields

		public GuidField CdaLaboratoryRouteParameterID
		{
			get { return (GuidField)Fields[aCdaLaboratoryRouteParameterID]; }
		}
		#endregion

		#region Properties

		/// <summary>
		/// Межлабораторный разделитель
		/// </summary>
		public CDA_DIC_LABORATORY_GRUPPER_LINKER CdaDicLaboratoryGrupperLinker
		{ 
			// An unset link gives null. A linked object of any other type throws
			// InvalidCastException.
			get { return (CDA_DIC_LABORATORY_GRUPPER_LINKER)Fields[pCdaDicLaboratoryGrupperLinker].Value; }  
			set { Fields[pCdaDicLaboratoryGrupperLinker].Value = value; }
		} 

		/// <summary>
		/// Маршрут для раздела Результат лабораторного исследования
		/// </summary>
		public CDA_SECTION_LABORATORY_ROUTE CdaLaboratoryRoute
		{ 
			get { return (CDA_SECTION_LABORATORY_ROUTE)Fields[pCdaLaboratoryRoute].Value; }  
			set { Fields[pCdaLaboratoryRoute].Value = value; }
		} 
		#endregion

		#region Instance of entity

		/// <summary>
		/// Returns object instance
		/// </summary>
		/// <param name="isNew">Flag is object new</param>
		/// <param name="apartment">Object apartment</param>
		/// <returns>Object</returns>
		public new static CDA_LABORATORY_ROUTE_PARAMETER GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Without an apartment the shared lookup by entity name is used. Otherwise the
			// instance comes from the given apartment.
			if (apartment == null)
				return (CDA_LABORATORY_ROUTE_PARAMETER)GetInstance(CDA_LABORATORY_ROUTE_PARAMETER._Entity, isNew);

			return (CDA_LABORATORY_ROUTE_PARAMETER)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Returns object instance
		/// </summary>
		/// <param name="primaryKey">
		/// Primary key
		/// </param>
		/// <param name = "apartment">Object apartment</param>
		/// <returns>Object</returns>
		public new static CDA_LABORATORY_ROUTE_PARAMETER GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_LABORATORY_ROUTE_PARAMETER)GetInstance(CDA_LABORATORY_ROUTE_PARAMETER._Entity, primaryKey);

			return (CDA_LABORATORY_ROUTE_PARAMETER)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion 

		#region Static Property

		/// <summary>
		/// Each path must match the matching name constant above, or path lookups and Fields
		/// lookups will disagree.
		/// </summary>
		public static readonly StepString siaCdaLaboratoryRouteParameterID = new StepString("CdaLaboratoryRouteParameterID");
		public static readonly StepString sipCdaDicLaboratoryGrupperLinker = new StepString("CdaDicLaboratoryGrupperLinker");
		public static readonly StepString sipCdaLaboratoryRoute = new StepString("CdaLaboratoryRoute");
		#endregion

	}
}
