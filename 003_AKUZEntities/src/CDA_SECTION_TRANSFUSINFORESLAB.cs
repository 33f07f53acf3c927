	/*
	 * Declares a stored entity for a section of laboratory results that belongs to one
	 * hemotransfusion document and owns two child lists. Each property reads or writes a named
	 * entry of the inherited Fields collection, keyed by the string constants. The static
	 * GetInstance methods and the KernelGetObject overrides produce instances, either through the
	 * default store or through a given apartment. Validation makes the second child list hold one
	 * or two items and the first hold at most two, then validates each child of a non-empty list.
	 */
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
		[Serializable]
		public class CDA_SECTION_TRANSFUSINFORESLAB : AKUZDataObject 
		{
			#region Constants
			/// <summary>
			/// The prefixes follow how each key is used below: "a" keys the GuidField identifier,
			/// "p" the reference to the owning document, "c" a ChildList.
			/// </summary>
			public const string aCdaSectionTransfusinforeslabID = "CdaSectionTransfusinforeslabID";
			public const string pCdaHemotransfusionDocument = "CdaHemotransfusionDocument";
			public const string cCdaTransfusinfoReslabs = "CdaTransfusinfoReslabs";
			public const string cCdaTransfusinfoReslabress = "CdaTransfusinfoReslabress";

			/// <summary cref="Doc" autogen="true">
			/// Результаты лабораторных исследований
			/// </summary>
			public  const string ObjectDescription = "Результаты лабораторных исследований";

			/// <summary cref="Doc" autogen="true">
			/// AKUZ.CDA_SECTION_TRANSFUSINFORESLAB
			/// </summary>
			public const string _Entity = "AKUZ.CDA_SECTION_TRANSFUSINFORESLAB";

			/// <summary>
			/// These StepString paths mirror the string keys and are used as error locations and
			/// required-attribute paths during validation.
			/// </summary>
			public static readonly PriteTra.Expression.StepString siaCdaSectionTransfusinforeslabID = new PriteTra.Expression.StepString("CdaSectionTransfusinforeslabID");
			public static readonly PriteTra.Expression.StepString sipCdaHemotransfusionDocument = new PriteTra.Expression.StepString("CdaHemotransfusionDocument");
			public static readonly PriteTra.Expression.StepString sicCdaTransfusinfoReslabs = new PriteTra.Expression.StepString("CdaTransfusinfoReslabs");
			public static readonly PriteTra.Expression.StepString sicCdaTransfusinfoReslabress = new PriteTra.Expression.StepString("CdaTransfusinfoReslabress");
			#endregion
			#region Constructors
			/// <summary>
			/// The name passed here is the same string as _Entity, so an object built directly and
			/// one obtained through GetInstance share one entity description.
			/// </summary>
			public CDA_SECTION_TRANSFUSINFORESLAB() : base("AKUZ.CDA_SECTION_TRANSFUSINFORESLAB") { }
			protected CDA_SECTION_TRANSFUSINFORESLAB(String DataName) : base(DataName) { }
			protected CDA_SECTION_TRANSFUSINFORESLAB(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
			/// <summary>
			/// Deserialization constructor needed by the [Serializable] attribute; the base class
			/// restores the state.
			/// </summary>
			protected CDA_SECTION_TRANSFUSINFORESLAB(SerializationInfo info, StreamingContext context) : base(info, context) { }
			#endregion
			#region Get Object
			/// <summary>
			/// Factory override that lets the base class create this concrete type for a known
			/// description, apartment and primary key, not a plain base object.
			/// </summary>
			protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
			{
				return new CDA_SECTION_TRANSFUSINFORESLAB(od, apartment, pkValue);
			}
			/// <summary>
			/// Creates an empty object of this type that reuses the current DataName, so a subclass
			/// name is kept.
			/// </summary>
			protected override PriteTra.Common.BaseObject KernelGetObject()
			{
				return new CDA_SECTION_TRANSFUSINFORESLAB(this.DataName);
			}
			#endregion

			#region Fields
			public GuidField CdaSectionTransfusinforeslabID
			{
				get
				{
					return (GuidField)Fields[aCdaSectionTransfusinforeslabID];
				}
			}
			/// <summary>
			/// Setting this replaces the owning document reference held in the field's Value; the
			/// getter casts it back.
			/// </summary>
			public CDA_HEMOTRANSFUSION_DOCUMENT CdaHemotransfusionDocument
			{
				get 
				{
					return (CDA_HEMOTRANSFUSION_DOCUMENT)(this.Fields[pCdaHemotransfusionDocument].Value);
				}
				set 
				{
					this.Fields[pCdaHemotransfusionDocument].Value = value;
				}
			}
			/// <summary>
			/// The ChildList is returned as is and is not copied, so items added through it are
			/// seen by the validation below.
			/// </summary>
			public PriteTra.Common.Collections.ChildList CdaTransfusinfoReslabs
			{
				get
				{
					return (PriteTra.Common.Collections.ChildList)Fields[cCdaTransfusinfoReslabs];
				}
			}
			public PriteTra.Common.Collections.ChildList CdaTransfusinfoReslabress
			{
				get
				{
					return (PriteTra.Common.Collections.ChildList)Fields[cCdaTransfusinfoReslabress];
				}
			}
			#endregion
			#region Get Instance
			/// <summary cref="Doc" autogen="true">
			/// Processes the requests for GetInstance(). 
			/// Persistent storage of <c>CDA_SECTION_TRANSFUSINFORESLAB</c> objects can be accessed through this object.
			/// </summary>
			/// <param name="isNew">Signals whether <c>CDA_SECTION_TRANSFUSINFORESLAB</c> is new or not.</param>
			/// <param name="apartment">Optional parameter. Determines in which <c>Apartment</c> file the requested object will be available.</param>
			/// <returns>Instance of the requested object in the required <c>Apartment</c>.</returns>
			public static CDA_SECTION_TRANSFUSINFORESLAB GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
			{
				// With no apartment, the lookup goes through the static BaseObject registry by
				// entity name; otherwise the given apartment resolves it.
				if (apartment == null)
				{
					return (CDA_SECTION_TRANSFUSINFORESLAB)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
				}
				else
				{
					return (CDA_SECTION_TRANSFUSINFORESLAB)apartment.GetInstance(_Entity, isNew);
				}
			}
			/// <summary cref="Doc" autogen="true">
			/// Processes the requests for GetInstance(). 
			/// Persistent storage of <c>CDA_SECTION_TRANSFUSINFORESLAB</c> objects can be accessed through this object.
			/// </summary>
			/// <param name="primaryKey">The primary key value of the object, to be read from the database.</param>
			/// <param name="apartment">Optional parameter. Determines in which <c>Apartment</c> file the requested object will be available.</param>
			/// <returns>Instance of the requested object in the required <c>Apartment</c>.</returns>
			public static CDA_SECTION_TRANSFUSINFORESLAB GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
			{
				// Same routing as above, but the object is loaded by primary key.
				if (apartment == null)
				{
					return (CDA_SECTION_TRANSFUSINFORESLAB)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
				}
				else
				{
					return (CDA_SECTION_TRANSFUSINFORESLAB)apartment.GetInstance(_Entity, primaryKey);
				}
			}
			#endregion

			#region Validating
			/// <summary>
			/// Required attributes of the child entities are nested only under a ValidationContext;
			/// other contexts get just the base set.
			/// </summary>
			public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
			{
				PriteTra.Expression.PathsCollection result = base.GetRequiredAttributes(context);
				if (context is PriteTra.ValidationContext)
				{
					// Each child list gets the required paths of its own item entity, so the paths
					// stay scoped to that list.
					result.GetCollection(sicCdaTransfusinfoReslabs).Add(PriteTra.Common.BaseObject.GetRequiredAttributes("AKUZ.CDA_TRANSFUSINFO_RESLAB", context));
					result.GetCollection(sicCdaTransfusinfoReslabress).Add(PriteTra.Common.BaseObject.GetRequiredAttributes("AKUZ.CDA_TRANSFUSINFO_RESLABRES", context));
				}
				return result;
			}
			/// <summary>
			/// Reports errors by path; the indexer keeps one message per path, and the checks below
			/// never set two messages on the same path.
			/// </summary>
			protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
			{
				PriteTra.Common.ValidateErrorsCollection result = base.InternalValidate(context);
				// Example: three items trigger this limit error, and the check below still
				// validates all three items.
				if(this.CdaTransfusinfoReslabs.Count > 2)
				{
					result[this, CDA_SECTION_TRANSFUSINFORESLAB.sicCdaTransfusinfoReslabs] = @"Результаты лабораторных исследований должны быть не более двух элементов";
				}
				// The first list is optional, so an empty list produces no error here.
				if (this.CdaTransfusinfoReslabs.Count > 0)
				{
					this.Validate(context, sicCdaTransfusinfoReslabs, result);
				}
				// The second list is required: zero items give the "required field" error.
				if (this.CdaTransfusinfoReslabress.Count == 0)
				{
					result[this, CDA_SECTION_TRANSFUSINFORESLAB.sicCdaTransfusinfoReslabress] = @"Обязательное поле";

				}
				// This condition cannot hold together with the empty-list check above, so at most
				// one of these two messages is set.
				if(this.CdaTransfusinfoReslabress.Count > 2)
				{
					result[this, CDA_SECTION_TRANSFUSINFORESLAB.sicCdaTransfusinfoReslabress] = @"Результаты лабораторных исследований должны быть не более двух элементов";
				}
				// Item checks run for any non-empty list, including one that already failed the
				// limit.
				if (this.CdaTransfusinfoReslabress.Count > 0)
				{
					this.Validate(context, sicCdaTransfusinfoReslabress, result);
				}
				return result;
			}
			#endregion
		}
	}
