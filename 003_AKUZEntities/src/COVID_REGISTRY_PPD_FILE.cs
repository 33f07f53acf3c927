using System;
using System.Xml.Serialization;

using System.Runtime.Serialization;

using VCLib.Entities;
using PriteTra;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Common;

#pragma warning disable 1591
namespace AKUZ.Entities
{
  [Serializable]/// <summary>
  /// Скан-копия первой части протокола патологоанатомического или судебно-медицинского исследования в предварительном диагнозе
  /// <see cref= "VCLib.Entities.FILE"/>
  /// </summary>

	public class COVID_REGISTRY_PPD_FILE : FILE
	{
		#region Constants

		/// <summary>
		/// Field name of the stage link. The property indexer and sipCovidRegistryStagePpd both
		/// depend on this exact string.
		/// </summary>
		public const string pCovidRegistryStagePpd = @"CovidRegistryStagePpd";
		/// <summary>
    /// Скан-копия первой части протокола патологоанатомического или судебно-медицинского исследования в предварительном диагнозе
    /// </summary>
		public const string ObjectDescription = @"Скан-копия первой части протокола патологоанатомического или судебно-медицинского исследования в предварительном диагнозе";
		/// <summary>
		/// Repository entity name. Both GetInstance overloads and the public constructor resolve
		/// the record through it.
		/// </summary>
		public const string _Entity = @"AKUZ.COVID_REGISTRY_PPD_FILE";

    #endregion

		/// <summary>
		/// Initializes a new instance of the <see cref="COVID_REGISTRY_PPD_FILE" /> class.
		///
		/// </summary>

		public COVID_REGISTRY_PPD_FILE()
			: base(_Entity)
		{

		}

		/// <summary>
		/// Initializes a new instance of the <see cref="COVID_REGISTRY_PPD_FILE" /> class with the data name.
		///
		/// </summary>
		/// <param name="DataName">Имя описания объекта в Репозитарии</param>
		protected COVID_REGISTRY_PPD_FILE(String DataName)
			: base(DataName)
		{
		}


		protected COVID_REGISTRY_PPD_FILE(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		#region Constructors for serialization

		protected COVID_REGISTRY_PPD_FILE(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		#endregion
		/// <summary>
		/// Re-creates this concrete type for a given description, apartment and key, so the base
		/// class never returns a plain FILE when this record is loaded.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
		  return new COVID_REGISTRY_PPD_FILE(od, apartment, pkValue);
		}
		/// <summary>
		/// Builds an empty instance under the same DataName, which keeps the description of a
		/// derived type instead of resetting it to _Entity.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
		  return new COVID_REGISTRY_PPD_FILE(DataName);
		}

		#region Fields

		#region Ссылка на стадию предварительного диагноза КОВИД регистра
		/// <summary>
    /// Ссылка на стадию предварительного диагноза КОВИД регистра
    /// Свойство
    /// </summary>

		public COVID_REGISTRY_STAGE_PPD CovidRegistryStagePpd
		{
				   // The cast assumes the field holds a COVID_REGISTRY_STAGE_PPD or null; any
				   // other value type throws InvalidCastException.
				   get	{ return (COVID_REGISTRY_STAGE_PPD)Fields[pCovidRegistryStagePpd].Value;}
				   set	{ Fields[pCovidRegistryStagePpd].Value = value;}
		}

		#endregion

		#endregion
    #region Methods

		/// <summary>
		/// With isNew left at its default of true, a new record is created, in the given apartment
		/// when one is passed.
		/// </summary>
		public static COVID_REGISTRY_PPD_FILE GetInstance(
			Boolean isNew = true
			,Apartment apartment = null)
		{
			if (apartment == null)
				return (COVID_REGISTRY_PPD_FILE)BaseObject.GetInstance(_Entity, isNew);
			else
				return (COVID_REGISTRY_PPD_FILE)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Loads an existing record by primary key. With no apartment the lookup goes through
		/// BaseObject; otherwise it stays inside the given apartment.
		/// </summary>
		public static COVID_REGISTRY_PPD_FILE GetInstance(
			 Object primaryKey
			, Apartment apartment = null)
		{
			if (apartment == null)
				return (COVID_REGISTRY_PPD_FILE)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (COVID_REGISTRY_PPD_FILE)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion

		/// <summary>
    /// Ссылка на стадию предварительного диагноза КОВИД регистра
		/// </summary>
		public static readonly StepString sipCovidRegistryStagePpd = new StepString(pCovidRegistryStagePpd); 
	}
}
#pragma warning restore 1591
