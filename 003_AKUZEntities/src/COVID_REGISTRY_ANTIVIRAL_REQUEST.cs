/*
 * Represents a request to remove an antiviral treatment from a treatment stage of a COVID-19
 * registry record, reusing every field of COVID_REGISTRY_BASE_REQUEST and adding only a link to
 * the COVID_REGISTRY_STAGE_ANTIVIRAL it concerns. Its own _Entity and GetInstance overloads hide
 * those of the base, so calls through this class create or fetch the derived entity rather than a
 * plain base request.
 */
using System;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using EHR.Entities;
using OBSC.Entities;
using FIAS.Entities;
using STOR.Entities;
using SELSARIA.Entities;
using VMP.Entities;
using PHARM.Entities;
using VCLib.Common;
using VCLib.Entities;

namespace AKUZ.Entities
{
    /// <summary>Запрос на удаление противовирусного лечения в этапе лечения регистровой записи регистра COVID-19</summary>
	[Serializable()]
	public class COVID_REGISTRY_ANTIVIRAL_REQUEST : COVID_REGISTRY_BASE_REQUEST
	{
	public const string ObjectDescription = "Запрос на удаление противовирусного лечения в этапе лечения регистровой записи регистра COVID-19";
	public const string pCovidRegistryStageAntiviral = "CovidRegistryStageAntiviral";
	/// <summary>
	/// Hides the base class constant of the same name, so _Entity inside this class, including in
	/// both GetInstance overloads, means the derived entity.
	/// </summary>
	public const string _Entity = "AKUZ.COVID_REGISTRY_ANTIVIRAL_REQUEST";

	protected COVID_REGISTRY_ANTIVIRAL_REQUEST(string DataName) : base(DataName) {
	}

	protected COVID_REGISTRY_ANTIVIRAL_REQUEST(IObjectDescription od, Apartment apartment, object pkValue)
		: base(od, apartment, pkValue)
	{
	}

	protected COVID_REGISTRY_ANTIVIRAL_REQUEST(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		: base(info, context)
	{
	}

	/// <summary>
	/// Overriding both KernelGetObject methods again keeps base-class creation paths from producing
	/// a plain base request for this entity.
	/// </summary>
	protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
	{
		return new COVID_REGISTRY_ANTIVIRAL_REQUEST(od, apartment, pkValue);
	}

	protected override BaseObject KernelGetObject()
	{
		return new COVID_REGISTRY_ANTIVIRAL_REQUEST(this.DataName);
	}

	/// <summary>Запрос на удаление противовирусного лечения в этапе лечения регистровой записи регистра COVID-19</summary>
	public COVID_REGISTRY_ANTIVIRAL_REQUEST()
		: base("AKUZ.COVID_REGISTRY_ANTIVIRAL_REQUEST") {
	}
	/// <summary>
	/// Reads and writes the field's Value directly; the getter's cast throws if the stored object
	/// is not a COVID_REGISTRY_STAGE_ANTIVIRAL.
	/// </summary>
	public COVID_REGISTRY_STAGE_ANTIVIRAL CovidRegistryStageAntiviral
	{
		get { return (COVID_REGISTRY_STAGE_ANTIVIRAL)Fields[pCovidRegistryStageAntiviral].Value; }
		set { Fields[pCovidRegistryStageAntiviral].Value = value; }
	}

		/// <summary>
		/// Calling COVID_REGISTRY_BASE_REQUEST.GetInstance instead would use the base entity name
		/// and return the base type.
		/// </summary>
		public static COVID_REGISTRY_ANTIVIRAL_REQUEST GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (COVID_REGISTRY_ANTIVIRAL_REQUEST)GetInstance(_Entity, isNew);
			}
			return (COVID_REGISTRY_ANTIVIRAL_REQUEST)apartment.GetInstance(_Entity, isNew);
		}

		public static COVID_REGISTRY_ANTIVIRAL_REQUEST GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (COVID_REGISTRY_ANTIVIRAL_REQUEST)GetInstance(_Entity, primaryKey);
			}
			return (COVID_REGISTRY_ANTIVIRAL_REQUEST)apartment.GetInstance(_Entity, primaryKey);
		}

	public static readonly StepString sipCovidRegistryStageAntiviral = new StepString(pCovidRegistryStageAntiviral);
	}
}
