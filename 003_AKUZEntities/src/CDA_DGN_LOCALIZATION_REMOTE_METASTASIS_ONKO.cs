/*
 * Defines an entity class whose Guid key field and two reference fields are read through the
 * inherited Fields collection, using the name constants declared at its top as keys. Instances
 * come from the static GetInstance overloads, which ask either the global BaseObject factory or a
 * given apartment for the entity named by _Entity and cast the result to this class. The
 * KernelGetObject overrides return this concrete type, so base-class code that creates objects
 * gets this subclass. The static StepString members repeat the field names for use in PriteTra
 * expressions.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using EHR.Entities;

namespace AKUZ.Entities
{
	/// <summary>
	/// Локализация отдаленных метастазов (при IV стадии заболевания)
	/// </summary>
	[SerializableAttribute]
	public class CDA_DGN_LOCALIZATION_REMOTE_METASTASIS_ONKO: AKUZDataObject
	{
		/// <summary>
		/// Field-name keys: the a-prefixed one names a field object returned as is, and the
		/// p-prefixed ones name reference fields whose Value holds another entity.
		/// </summary>
		public const string aCdaDgnLocalizationRemoteMetastasisOnkoID = "CdaDgnLocalizationRemoteMetastasisOnkoID";
		public const string pEhrRusNk0444 = "EhrRusNk0444";
		public const string pCdaDgnNosologicalOnko = "CdaDgnNosologicalOnko";
		public const string ObjectDescription = " Локализация отдаленных метастазов (при IV стадии заболевания)";
		public const string _Entity = "AKUZ.CDA_DGN_LOCALIZATION_REMOTE_METASTASIS_ONKO";
		
		/// <summary>
		/// The base name here is the same text as _Entity, so changing one without the other makes
		/// the default constructor and GetInstance name different entities.
		/// </summary>
		public CDA_DGN_LOCALIZATION_REMOTE_METASTASIS_ONKO()
			: base("AKUZ.CDA_DGN_LOCALIZATION_REMOTE_METASTASIS_ONKO")
		{
		}

		protected CDA_DGN_LOCALIZATION_REMOTE_METASTASIS_ONKO(string DataName)
			: base(DataName)
		{
		}

		protected CDA_DGN_LOCALIZATION_REMOTE_METASTASIS_ONKO(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		protected CDA_DGN_LOCALIZATION_REMOTE_METASTASIS_ONKO(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new CDA_DGN_LOCALIZATION_REMOTE_METASTASIS_ONKO(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_DGN_LOCALIZATION_REMOTE_METASTASIS_ONKO(DataName);
		}

		public GuidField CdaDgnLocalizationRemoteMetastasisOnkoID
		{
			get { return (GuidField)Fields[aCdaDgnLocalizationRemoteMetastasisOnkoID]; }
		}

		public EHR_RUS_NK0444 EhrRusNk0444
		{
			// A null Value casts to null, and a Value of any other type throws
			// InvalidCastException.
			get { return (EHR_RUS_NK0444)Fields[pEhrRusNk0444].Value; }
			set { Fields[pEhrRusNk0444].Value = value; }
		}

		public CDA_DGN_NOSOLOGICAL_ONKO CdaDgnNosologicalOnko
		{
			get { return (CDA_DGN_NOSOLOGICAL_ONKO)Fields[pCdaDgnNosologicalOnko].Value; }
			set { Fields[pCdaDgnNosologicalOnko].Value = value; }
		}

		/// <summary>
		/// With no apartment, the global BaseObject factory is used. Otherwise the given apartment
		/// is used, and isNew is passed on unchanged, defaulting to true.
		/// </summary>
		public new static CDA_DGN_LOCALIZATION_REMOTE_METASTASIS_ONKO GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (CDA_DGN_LOCALIZATION_REMOTE_METASTASIS_ONKO)BaseObject.GetInstance(_Entity, isNew);
			}
			else
			{
				return (CDA_DGN_LOCALIZATION_REMOTE_METASTASIS_ONKO)apartment.GetInstance(_Entity, isNew);
			}
		}

		public new static CDA_DGN_LOCALIZATION_REMOTE_METASTASIS_ONKO GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (CDA_DGN_LOCALIZATION_REMOTE_METASTASIS_ONKO)BaseObject.GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (CDA_DGN_LOCALIZATION_REMOTE_METASTASIS_ONKO)apartment.GetInstance(_Entity, primaryKey);
			}
		}

		/// <summary>
		/// These literals repeat the name constants above instead of referencing them, so renaming
		/// a field means updating both.
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaCdaDgnLocalizationRemoteMetastasisOnkoID = new PriteTra.Expression.StepString("CdaDgnLocalizationRemoteMetastasisOnkoID");
		public static readonly PriteTra.Expression.StepString sipEhrRusNk0444 = new PriteTra.Expression.StepString("EhrRusNk0444");
		public static readonly PriteTra.Expression.StepString sipCdaDgnNosologicalOnko = new PriteTra.Expression.StepString("CdaDgnNosologicalOnko");

	}
}
