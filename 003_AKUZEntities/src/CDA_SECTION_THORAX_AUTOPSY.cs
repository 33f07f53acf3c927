	using System;
	using VCLib.Entities;
	using VCLib.Common;
	using PriteTra;
	using PriteTra.Entities;
	using PriteTra.Common;
	using PriteTra.Common.Fields;
	using PriteTra.Common.Collections;
	using PriteTra.Expression;
	using VCLib.SDProcessing;
	using VCLib.Expressions;
	using PriteTra.Description;
	using System.Runtime.Serialization;
	using System.Runtime.Serialization.Formatters;
	using ICSharpCode.SharpZipLib.Zip;

	using AKUZ;
	using AKUZ.Entities;

	namespace AKUZ.Entities
	{
		/// <summary>
		/// Thorax section of an autopsy, linked to one CDA_AUTOPSY. It needs at least seven vital
		/// parameters in the inherited list.
		/// </summary>
		[Serializable]
		public class CDA_SECTION_THORAX_AUTOPSY : CDA_SECTION_SYSTEMS_BODY_AUTOPSY 
		{
			#region Constants
			public const string pCdaAutopsy = "CdaAutopsy";

			/// <summary cref="Doc" autogen="true">
			/// Грудная клетка
			/// </summary>
			public  const string ObjectDescription = "Грудная клетка";

			/// <summary cref="Doc" autogen="true">
			/// AKUZ.CDA_SECTION_THORAX_AUTOPSY
			/// </summary>
			public const string _Entity = "AKUZ.CDA_SECTION_THORAX_AUTOPSY";

			public static readonly PriteTra.Expression.StepString sipCdaAutopsy = new PriteTra.Expression.StepString("CdaAutopsy");
			#endregion
			#region Constructors
			/// <summary>
			/// Passes the thorax entity name up through the base DataName constructor, so the base
			/// fields are created under this entity.
			/// </summary>
			public CDA_SECTION_THORAX_AUTOPSY() : base("AKUZ.CDA_SECTION_THORAX_AUTOPSY") { }
			protected CDA_SECTION_THORAX_AUTOPSY(String DataName) : base(DataName) { }
			protected CDA_SECTION_THORAX_AUTOPSY(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
			protected CDA_SECTION_THORAX_AUTOPSY(SerializationInfo info, StreamingContext context) : base(info, context) { }
			#endregion
			#region Get Object
			protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
			{
				return new CDA_SECTION_THORAX_AUTOPSY(od, apartment, pkValue);
			}
			protected override PriteTra.Common.BaseObject KernelGetObject()
			{
				return new CDA_SECTION_THORAX_AUTOPSY(this.DataName);
			}
			#endregion

			#region Fields
			public CDA_AUTOPSY CdaAutopsy
			{
				get 
				{
					return (CDA_AUTOPSY)(this.Fields[pCdaAutopsy].Value);
				}
				set 
				{
					this.Fields[pCdaAutopsy].Value = value;
				}
			}
			#endregion
			#region Get Instance
			/// <summary cref="Doc" autogen="true">
			/// Processes the requests for GetInstance(). 
			/// Persistent storage of <c>CDA_SECTION_THORAX_AUTOPSY</c> objects can be accessed through this object.
			/// </summary>
			/// <param name="isNew">Signals whether <c>CDA_SECTION_THORAX_AUTOPSY</c> is new or not.</param>
			/// <param name="apartment">Optional parameter. Determines in which <c>Apartment</c> file the requested object will be available.</param>
			/// <returns>Instance of the requested object in the required <c>Apartment</c>.</returns>
			public static new CDA_SECTION_THORAX_AUTOPSY GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
			{
				// These overloads hide the base GetInstance. A call made through
				// CDA_SECTION_SYSTEMS_BODY_AUTOPSY still returns the base entity.
				if (apartment == null)
				{
					return (CDA_SECTION_THORAX_AUTOPSY)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
				}
				else
				{
					return (CDA_SECTION_THORAX_AUTOPSY)apartment.GetInstance(_Entity, isNew);
				}
			}
			/// <summary cref="Doc" autogen="true">
			/// Processes the requests for GetInstance(). 
			/// Persistent storage of <c>CDA_SECTION_THORAX_AUTOPSY</c> objects can be accessed through this object.
			/// </summary>
			/// <param name="primaryKey">The primary key value of the object, to be read from the database.</param>
			/// <param name="apartment">Optional parameter. Determines in which <c>Apartment</c> file the requested object will be available.</param>
			/// <returns>Instance of the requested object in the required <c>Apartment</c>.</returns>
			public static new CDA_SECTION_THORAX_AUTOPSY GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
			{
				if (apartment == null)
				{
					return (CDA_SECTION_THORAX_AUTOPSY)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
				}
				else
				{
					return (CDA_SECTION_THORAX_AUTOPSY)apartment.GetInstance(_Entity, primaryKey);
				}
			}
			#endregion

			#region Validating
			public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
			{
				// The base call already nests each child's required attributes. This adds the list
				// path itself as required.
				PriteTra.Expression.PathsCollection result = base.GetRequiredAttributes(context);
				if (context is PriteTra.ValidationContext)
				{
					result.Add(CDA_SECTION_SYSTEMS_BODY_AUTOPSY.sicCdaSvedenVitAutopsy);
				}
				return result;
			}
			protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
			{
				// Base validation runs first, so the count error below is reported on top of any
				// per-child errors.
				PriteTra.Common.ValidateErrorsCollection result = base.InternalValidate(context);
				// With 6 entries the section fails and with 7 it passes. An empty list also fails.
				if (this.CdaSvedenVitAutopsy.Count < 7)
				{
					result[this, CDA_SECTION_SYSTEMS_BODY_AUTOPSY.sicCdaSvedenVitAutopsy] = @"Необходимо внести минимум 7 витальных параметров";

				}
				return result;
			}
			#endregion
		}
	}
