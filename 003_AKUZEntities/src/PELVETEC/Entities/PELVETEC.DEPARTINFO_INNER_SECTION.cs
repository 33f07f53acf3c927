/*
 * Defines the inner subsection record for a patient's stay in a department, which carries only its
 * Guid key and one reference to a HOSP_PATIENTROUTE_DEPARTINFO record. The key is read as a
 * GuidField from Fields, while the reference is read and written through that field's Value.
 * Instances come from the two GetInstance factories, through an apartment when one is given. The
 * class declares no validation or initialization overrides, so those rules come from the base.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Server;


namespace AKUZ.Entities
{
	[Serializable()]
	public class DEPARTINFO_INNER_SECTION : AKUZDataObject
	{
	#region Public Constants
        public const string aDepartinfoInnerSectionID = "DepartinfoInnerSectionID";
        public const string pHospPatientrouteDepartinfo = "HospPatientrouteDepartinfo";
	#endregion

		public const string ObjectDescription = "Подсекция Сведения о пребывании пациента в отдел";
		/// <summary>
		/// Must equal the name passed to the base by the default constructor, because both
		/// factories request instances by this key.
		/// </summary>
		public const string _Entity = "AKUZ.DEPARTINFO_INNER_SECTION";

	#region Constructors
		/// <summary>
		/// Default constructor.
		/// </summary>
		public DEPARTINFO_INNER_SECTION() :
			base("AKUZ.DEPARTINFO_INNER_SECTION") 
		{
		}
        
        protected DEPARTINFO_INNER_SECTION(string DataName) :
            base(DataName)
        {
        }

        /// <summary>
        /// Used by the three-argument KernelGetObject to create an instance bound to a description,
        /// an apartment and a primary key value.
        /// </summary>
        protected DEPARTINFO_INNER_SECTION(IObjectDescription od, Apartment apartment, object pkValue) :
            base(od, apartment, pkValue)
        {
        }

        protected DEPARTINFO_INNER_SECTION(SerializationInfo info, StreamingContext context) :
            base(info, context)
        {
        }
	#endregion

	#region Base class method overrides
        override protected BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new DEPARTINFO_INNER_SECTION(od, apartment, pkValue);
        }

        /// <summary>
        /// Creates a fresh object under this instance's DataName, so a derived type that passed its
        /// own name keeps it.
        /// </summary>
        override protected BaseObject KernelGetObject()
        {
            return new DEPARTINFO_INNER_SECTION(DataName);
        }
	#endregion

	#region Public step text constants
        public static readonly StepString siaDepartinfoInnerSectionID = new StepString(aDepartinfoInnerSectionID);
        public static readonly StepString sipHospPatientrouteDepartinfo = new StepString(pHospPatientrouteDepartinfo);
	#endregion

	#region Properties
		/// <summary>
		/// PK: Подсекция Сведения о пребывании пациента в отдел/DepartinfoInnerSectionID
		/// </summary>
		public GuidField DepartinfoInnerSectionID
		{
			get 
			{ 
				return ((GuidField)Fields[aDepartinfoInnerSectionID]); 
			}
		}

		/// <summary>
		/// Подсекция Сведения о пребывании пациента в отдел/Сведения о пребывании пациента в отдел
		/// </summary>
		public HOSP_PATIENTROUTE_DEPARTINFO HospPatientrouteDepartinfo
		{
			get 
			{ 
				// Casts the field's Value to the route record type; a null Value yields null.
				return ((HOSP_PATIENTROUTE_DEPARTINFO)Fields[pHospPatientrouteDepartinfo].Value); 
			}
			set 
			{
				Fields[pHospPatientrouteDepartinfo].Value = value; 
			}
		}
    #endregion

	#region Factory methods
		/// <summary>
		/// Instance request.
		/// </summary>
		public static DEPARTINFO_INNER_SECTION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment falls back to the inherited name-keyed GetInstance; otherwise the
			// given apartment performs the request.
			if (apartment == null)
				return (DEPARTINFO_INNER_SECTION)GetInstance(_Entity, isNew);

			return (DEPARTINFO_INNER_SECTION)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Instance request. 
		/// </summary>
		/// <param name="primaryKey">Primary key.</param>
		public static DEPARTINFO_INNER_SECTION GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A bool argument binds to the isNew overload instead, so only non-bool keys such as a
			// Guid reach this primary-key lookup.
			if (apartment == null)
				return (DEPARTINFO_INNER_SECTION)GetInstance(_Entity, primaryKey);

			return (DEPARTINFO_INNER_SECTION)apartment.GetInstance(_Entity, primaryKey);
		}
	#endregion
	}
}
