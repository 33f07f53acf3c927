/*
 * Defines the version-4 services section entity, which references one
 * CDA_AMBULATORY_SUMMARY_DOCUMENT_V4 and owns a child list held under CdaServicesV4s. Every
 * property is a typed view over a slot of the inherited Fields collection, keyed by the string
 * constants. The StepString statics repeat those names for path use. GetInstance supplies typed
 * instances, and the KernelGetObject overrides let the framework create this concrete class. The
 * class adds no validation rules of its own beyond what it inherits.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Expression;


namespace AKUZ.Entities
{
	/// <summary>
	/// Serializable; rebuilding from SerializationInfo is handed to the base constructor.
	/// </summary>
	[Serializable()]
	public class CDA_SECTION_SERVICES_V4 : AKUZDataObject
	{
		public const string aCdaSectionServicesV4ID = "CdaSectionServicesV4ID";
		public const string pCdaAmbulatorySummaryDocumentV4 = "CdaAmbulatorySummaryDocumentV4";
		public const string cCdaServicesV4s = "CdaServicesV4s";

		public const string ObjectDescription = "Секция медицинских услуг (Версия 4)";
		public const string _Entity = "AKUZ.CDA_SECTION_SERVICES_V4";

		#region Constructors

		public CDA_SECTION_SERVICES_V4() : base(_Entity) {}

		protected CDA_SECTION_SERVICES_V4(string DataName) : base(DataName) { }

		protected CDA_SECTION_SERVICES_V4(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

		protected CDA_SECTION_SERVICES_V4(SerializationInfo info, StreamingContext context) : base(info, context) {}

		/// <summary>
		/// Both KernelGetObject overrides return this concrete type, which keeps the casts in
		/// GetInstance valid.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_SERVICES_V4(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new CDA_SECTION_SERVICES_V4(this.DataName);
		}

		#endregion

		#region Properties
		public GuidField CdaSectionServicesV4ID
		{
			get { return (GuidField)this.Fields[aCdaSectionServicesV4ID]; }
		}

		/// <summary>
		/// The getter casts the stored Value, so an unset slot whose Value is null reads as null.
		/// </summary>
		public CDA_AMBULATORY_SUMMARY_DOCUMENT_V4 CdaAmbulatorySummaryDocumentV4
		{
			get { return (CDA_AMBULATORY_SUMMARY_DOCUMENT_V4)this.Fields[pCdaAmbulatorySummaryDocumentV4].Value; }
			set	{ this.Fields[pCdaAmbulatorySummaryDocumentV4].Value = value; }
		}

        public ChildList CdaServicesV4s
		{
			get { return (ChildList)this.Fields[cCdaServicesV4s]; }
		}

		#endregion

		#region Static Methods
		/// <summary>
		/// Routes through the given Apartment, or through the inherited static factory when none is
		/// passed, with _Entity naming the entity.
		/// </summary>
		public static CDA_SECTION_SERVICES_V4 GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
            if (apartment == null)
			    return (CDA_SECTION_SERVICES_V4)GetInstance(_Entity, isNew);
            else
                return (CDA_SECTION_SERVICES_V4)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Looks up an existing record by primary key, using the same Apartment-or-static routing
		/// as the overload above.
		/// </summary>
		public static CDA_SECTION_SERVICES_V4 GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
            if (apartment == null)
    			return (CDA_SECTION_SERVICES_V4)GetInstance(_Entity, primaryKey);
            else
                return (CDA_SECTION_SERVICES_V4)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion

		#region Fields
		/// <summary>
		/// Same spellings as the key constants above; keep each pair in step when renaming.
		/// </summary>
		public static readonly StepString siaCdaSectionServicesV4ID = new StepString("CdaSectionServicesV4ID");
		public static readonly StepString sipCdaAmbulatorySummaryDocumentV4= new StepString("CdaAmbulatorySummaryDocumentV4");
		public static readonly StepString sicCdaServicesV4s = new StepString("CdaServicesV4s");
		#endregion

		#region Отладка
		#endregion

	}
}
