/*
 * Defines a persisted entity, registered under the name in _Entity, that links one CDA_NEWBORN
 * reference to a child list of instrumental research service rows. Every property reads or writes
 * a slot of the inherited Fields collection, looked up by one of the string constants. The
 * StepString statics repeat the same names for path-based access. Typed instances come from the
 * static GetInstance overloads, and the framework calls the KernelGetObject overrides to build
 * this concrete class.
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
	/// The class is serializable, and the protected SerializationInfo constructor hands rebuilding
	/// to the base class. The class declares no instance fields, so all of its state lives in the
	/// Fields slots.
	/// </summary>
	[Serializable()]
	public class CDA_SECTION_SERVICES_NEWBORN : AKUZDataObject
	{
		public const string aCdaSectionServicesNewbornID = "CdaSectionServicesNewbornID";
		public const string pCdaNewborn = "CdaNewborn";
		public const string cCdaInstrumentalResearchServices = "CdaInstrumentalResearchServices";

		public const string ObjectDescription = "Медицинские услуги (новорожденный)";
		public const string _Entity = "AKUZ.CDA_SECTION_SERVICES_NEWBORN";

		#region Constructors

		public CDA_SECTION_SERVICES_NEWBORN() : base(_Entity) {}

		protected CDA_SECTION_SERVICES_NEWBORN(string DataName) : base(DataName) { }

		protected CDA_SECTION_SERVICES_NEWBORN(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

		protected CDA_SECTION_SERVICES_NEWBORN(SerializationInfo info, StreamingContext context) : base(info, context) {}

		/// <summary>
		/// Both KernelGetObject overrides return this concrete type, which is why the casts in
		/// GetInstance succeed for objects the framework creates.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_SERVICES_NEWBORN(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new CDA_SECTION_SERVICES_NEWBORN(this.DataName);
		}

		#endregion

		#region Properties
		public GuidField CdaSectionServicesNewbornID
		{
			get { return (GuidField)this.Fields[aCdaSectionServicesNewbornID]; }
		}

		public CDA_NEWBORN CdaNewborn
		{
			// If the stored Value is null, the cast also yields null, so callers must check before
			// using the reference.
			get { return (CDA_NEWBORN)this.Fields[pCdaNewborn].Value; }
			set	{ this.Fields[pCdaNewborn].Value = value; }
		}

        public ChildList CdaInstrumentalResearchServices
		{
			get { return (ChildList)this.Fields[cCdaInstrumentalResearchServices]; }
		}

		#endregion

		#region Static Methods
		/// <summary>
		/// When an Apartment is supplied, the call goes to apartment.GetInstance; otherwise it goes
		/// to the inherited static GetInstance. Both receive _Entity and isNew unchanged, and the
		/// result is cast back to this type.
		/// </summary>
		public static CDA_SECTION_SERVICES_NEWBORN GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
            if (apartment == null)
			    return (CDA_SECTION_SERVICES_NEWBORN)GetInstance(_Entity, isNew);
            else
                return (CDA_SECTION_SERVICES_NEWBORN)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_SECTION_SERVICES_NEWBORN GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
            if (apartment == null)
    			return (CDA_SECTION_SERVICES_NEWBORN)GetInstance(_Entity, primaryKey);
            else
                return (CDA_SECTION_SERVICES_NEWBORN)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion

		#region Fields
		/// <summary>
		/// These use the same spellings as the key constants above, so renaming a field means
		/// changing both the constant and its StepString.
		/// </summary>
		public static readonly StepString siaCdaSectionServicesNewbornID = new StepString("CdaSectionServicesNewbornID");
		public static readonly StepString sipCdaNewborn= new StepString("CdaNewborn");
		public static readonly StepString sicCdaInstrumentalResearchServices = new StepString("CdaInstrumentalResearchServices");
		#endregion

		#region Отладка
		#endregion

	}
}
