/*
 * Defines eight entity classes for the PriteTra object framework, each exposing framework-held
 * fields by name through typed accessors that cast to the expected field or entity type. Instances
 * are obtained through the static GetInstance helpers. These helpers look up the class's _Entity
 * name either through BaseObject or through a given Apartment and cast the result to the concrete
 * class. The two KernelGetObject overrides in every class are the base-class hooks that construct
 * instances, so each must return its own type. Some classes refer to one another: ICM_SERVICE
 * points at ICMS_TYPE, ICM_SERVICE_LINK holds two ICM_SERVICE references, and
 * INTOXICATION_ACT_APPEARANCE inherits INTOXICATION_ACT_CHOICE. Initialize overrides fill defaults
 * from LocalConfiguration, and DefineCommands overrides trim or extend the commands offered for a
 * context.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Runtime.CompilerServices;
using System.Diagnostics;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;



namespace AKUZ.Entities
{
   /// <summary>
   /// Entity holding Signa, Recipe, MKBCode and MainComponentName as string fields, plus references
   /// to a DIVISION and a POST. A new instance takes its Division from the current post in
   /// LocalConfiguration. Outside the "Template" context, its open-form and new-object commands are
   /// withdrawn.
   /// </summary>
   [System.SerializableAttribute()]
   public class HOSPITAL_DESTINATION_DICTIONARY : AKUZDataObject
   {
      /// <summary>
      /// The private names feed the StepString fields at the bottom of the class, while the public
      /// constants with the same text key the accessors. Both copies must change together, or an
      /// accessor and its StepString would name different fields.
      /// </summary>
      private const string _HospitalDestinationDictionaryID = "HospitalDestinationDictionaryID";
      private const string _Signa = "Signa";
      private const string _Recipe = "Recipe";
      private const string _MKBCode = "MKBCode";
      private const string _MainComponentName = "MainComponentName";
      private const string _Division = "Division";
      private const string _Post = "Post";

      /// <summary>
      /// Public keys used by the accessors for scalar fields; callers can also use them to index
      /// Fields directly instead of going through the typed properties.
      /// </summary>
      public const string aHospitalDestinationDictionaryID = "HospitalDestinationDictionaryID";
      public const string aSigna = "Signa";
      public const string aRecipe = "Recipe";
      public const string aMKBCode = "MKBCode";
      public const string aMainComponentName = "MainComponentName";

      /// <summary>
      /// Keys for the reference properties, whose accessors read and write the field's Value rather
      /// than returning the field object.
      /// </summary>
      public const string pDivision = "Division"; // Медицинская организация
      public const string pPost = "Post"; // Должность

      public const string ObjectDescription = "Сохраненные варианты назначений";
      /// <summary>
      /// Declared with new so it hides the base class's _Entity. The static GetInstance helpers
      /// below read this class's copy, while code that names the base type sees the base value.
      /// </summary>
      public new const string _Entity = "AKUZ.HOSPITAL_DESTINATION_DICTIONARY";


      /// <summary>
      /// The public constructor binds the instance to its entity name. The protected string
      /// overload lets the parameterless KernelGetObject build an instance under whatever DataName
      /// the current object carries.
      /// </summary>
      public HOSPITAL_DESTINATION_DICTIONARY() : base("AKUZ.HOSPITAL_DESTINATION_DICTIONARY") { }
      protected HOSPITAL_DESTINATION_DICTIONARY(string DataName): base(DataName) {}
      /// <summary>
      /// Used by the three-argument KernelGetObject to build an instance for a given description,
      /// apartment and primary key; it only forwards to the base.
      /// </summary>
      protected HOSPITAL_DESTINATION_DICTIONARY(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue): base(od, apartment, pkValue) {}
      /// <summary>
      /// Deserialization constructor paired with the Serializable attribute; it forwards to the
      /// base, so any restored state comes from there.
      /// </summary>
      protected HOSPITAL_DESTINATION_DICTIONARY(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context): base(info, context) {}

      /// <summary>
      /// Factory hook that builds this concrete type for a given description, apartment and primary
      /// key by forwarding them to the matching protected constructor.
      /// </summary>
      protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
      {
          return new HOSPITAL_DESTINATION_DICTIONARY(od, apartment, pkValue);
      }
      /// <summary>
      /// Parameterless factory that returns a new, separate instance carrying the same DataName as
      /// this one, not this object itself.
      /// </summary>
      protected override PriteTra.Common.BaseObject KernelGetObject()
      {
          return new HOSPITAL_DESTINATION_DICTIONARY(this.DataName);
      }
      
      /// <summary>
      /// Typed view of the field stored under aHospitalDestinationDictionaryID. The field is looked
      /// up again on each call, and the cast throws InvalidCastException if the stored field is not
      /// a GuidField.
      /// </summary>
      public PriteTra.Common.Fields.GuidField HospitalDestinationDictionaryID { get { return (PriteTra.Common.Fields.GuidField)this.Fields[aHospitalDestinationDictionaryID]; } } 
      public PriteTra.Common.Fields.StringField Signa { get { return (PriteTra.Common.Fields.StringField)this.Fields[aSigna]; } } 
      public PriteTra.Common.Fields.StringField Recipe { get { return (PriteTra.Common.Fields.StringField)this.Fields[aRecipe]; } } 
      public PriteTra.Common.Fields.StringField MKBCode { get { return (PriteTra.Common.Fields.StringField)this.Fields[aMKBCode]; } } 
      public PriteTra.Common.Fields.StringField MainComponentName { get { return (PriteTra.Common.Fields.StringField)this.Fields[aMainComponentName]; } } 
      /// <summary>
      /// Unlike the scalar accessors, this returns the referenced DIVISION itself by casting the
      /// field's Value, and a null Value yields null. The setter stores whatever object it is given
      /// in Value, with no type check here.
      /// </summary>
      public AKUZ.Entities.DIVISION Division { get { return (AKUZ.Entities.DIVISION)this.Fields[pDivision].Value; } set { this.Fields[pDivision].Value = value; } } 
      public AKUZ.Entities.POST Post { get { return (AKUZ.Entities.POST)this.Fields[pPost].Value; } set { this.Fields[pPost].Value = value; } } 
      
      /// <summary>
      /// Calling GetInstance() or GetInstance(false) picks this overload, since the other requires
      /// a primary key. With no apartment, the lookup goes through BaseObject by _Entity; otherwise
      /// it goes through the apartment. Either result is cast to this class.
      /// </summary>
      public new static AKUZ.Entities.HOSPITAL_DESTINATION_DICTIONARY GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
      {
         if (apartment == null) return (AKUZ.Entities.HOSPITAL_DESTINATION_DICTIONARY) BaseObject.GetInstance(_Entity, isNew);
         else return (AKUZ.Entities.HOSPITAL_DESTINATION_DICTIONARY) apartment.GetInstance(_Entity, isNew);
      }

      /// <summary>
      /// Looks up an instance by primary key. An argument statically typed bool binds to the other
      /// overload instead. A null result passes through the cast as null, while an object of
      /// another type makes the cast throw.
      /// </summary>
      public new static AKUZ.Entities.HOSPITAL_DESTINATION_DICTIONARY GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
      {
         if (apartment == null) return (AKUZ.Entities.HOSPITAL_DESTINATION_DICTIONARY) BaseObject.GetInstance(_Entity, primaryKey);
         else return (AKUZ.Entities.HOSPITAL_DESTINATION_DICTIONARY) apartment.GetInstance(_Entity, primaryKey);
      }


      /// <summary>
      /// The base initialization runs first and Division is assigned afterwards, so the value from
      /// the current post replaces anything the base step put there. Post is left as the base
      /// leaves it.
      /// </summary>
      protected override void Initialize() //WEB
      {
        base.Initialize();
        // If LocalConfiguration.CurrentPost is null, reading its Division throws a
        // NullReferenceException. If that Division is not a DIVISION, the cast throws
        // InvalidCastException.
        Division = (DIVISION)LocalConfiguration.CurrentPost.Division;
      }
      /// <summary>
      /// Starts from the base commands and then removes two of them unless the context is exactly
      /// "Template".
      /// </summary>
      public override void DefineCommands(PriteTra.Common.CommandCollection collection, PriteTra.Common.BaseObject bo, string context, PriteTra.CommandsRequestType requestType)
      {
         base.DefineCommands(collection, bo, context, requestType);

         // String == is ordinal and case-sensitive, so a null context or any other spelling, such
         // as "template", also loses the open-form and new-object commands.
         if(context != "Template") {
            collection.RemoveByName(BaseObject.OpenFormCommandName);
            collection.RemoveByName(BaseObject.NewObjectCommandName);
         }
      }


      /// <summary>
      /// One static StepString per field, built once when the class is first used, from the private
      /// names above. The sia prefix goes with scalar fields and sip with references, matching the
      /// public constants.
      /// </summary>
      public static readonly StepString siaHospitalDestinationDictionaryID = new StepString(_HospitalDestinationDictionaryID);
      public static readonly StepString siaSigna = new StepString(_Signa);
      public static readonly StepString siaRecipe = new StepString(_Recipe);
      public static readonly StepString siaMKBCode = new StepString(_MKBCode);
      public static readonly StepString siaMainComponentName = new StepString(_MainComponentName);

      public static readonly StepString sipDivision = new StepString(_Division);
      public static readonly StepString sipPost = new StepString(_Post);
   }

}
namespace AKUZ.Entities
{
   /// <summary>
   /// Classifier entity with a self-reference through ParentID, two child lists, and integer
   /// LeftIndex, RightIndex and TreeLevel fields. In the tree-list context it offers an extra
   /// command that starts a process with this object as its argument.
   /// </summary>
   [System.SerializableAttribute()]
   public class ICMS_TYPE : AKUZDataObject
   {
      private const string _IcmsTypeID = "IcmsTypeID";
      private const string _LeftIndex = "LeftIndex";
      private const string _RightIndex = "RightIndex";
      private const string _TreeLevel = "TreeLevel";
      private const string _Name = "Name";
      private const string _Code = "Code";
      private const string _ParentID = "ParentID";
      private const string _Children = "Children";
      private const string _IcmServices = "IcmServices";

      public const string aIcmsTypeID = "IcmsTypeID";
      public const string aLeftIndex = "LeftIndex";
      public const string aRightIndex = "RightIndex";
      public const string aTreeLevel = "TreeLevel";
      public const string aName = "Name";
      public const string aCode = "Code";
      public const string pParentID = "ParentID";
      public const string cChildren = "Children";
      public const string cIcmServices = "IcmServices";

      public const string ObjectDescription = "Отраслевой классификатор медицинских услуг";
      public new const string _Entity = "AKUZ.ICMS_TYPE";


      public ICMS_TYPE() : base("AKUZ.ICMS_TYPE") { }
      protected ICMS_TYPE(string DataName): base(DataName) {}
      protected ICMS_TYPE(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue): base(od, apartment, pkValue) {}
      protected ICMS_TYPE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context): base(info, context) {}

      protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
      {
          return new ICMS_TYPE(od, apartment, pkValue);
      }
      protected override PriteTra.Common.BaseObject KernelGetObject()
      {
          return new ICMS_TYPE(this.DataName);
      }
      
      public PriteTra.Common.Fields.GuidField IcmsTypeID { get { return (PriteTra.Common.Fields.GuidField)this.Fields[aIcmsTypeID]; } } 
      /// <summary>
      /// LeftIndex, RightIndex and TreeLevel are plain integer fields; nothing in this class
      /// recalculates them when ParentID or the child lists change.
      /// </summary>
      public PriteTra.Common.Fields.IntField LeftIndex { get { return (PriteTra.Common.Fields.IntField)this.Fields[aLeftIndex]; } } 
      public PriteTra.Common.Fields.IntField RightIndex { get { return (PriteTra.Common.Fields.IntField)this.Fields[aRightIndex]; } } 
      public PriteTra.Common.Fields.IntField TreeLevel { get { return (PriteTra.Common.Fields.IntField)this.Fields[aTreeLevel]; } } 
      public PriteTra.Common.Fields.StringField Name { get { return (PriteTra.Common.Fields.StringField)this.Fields[aName]; } } 
      public PriteTra.Common.Fields.StringField Code { get { return (PriteTra.Common.Fields.StringField)this.Fields[aCode]; } } 
      /// <summary>
      /// Despite the ID suffix, this is a reference to the parent ICMS_TYPE: the getter returns the
      /// object cast from the field's Value, and an unset parent reads as null.
      /// </summary>
      public AKUZ.Entities.ICMS_TYPE ParentID { get { return (AKUZ.Entities.ICMS_TYPE)this.Fields[pParentID].Value; } set { this.Fields[pParentID].Value = value; } } 
      /// <summary>
      /// Child collections are returned as the ChildList objects stored in Fields. There is no
      /// setter, so membership is changed through the list itself.
      /// </summary>
      public PriteTra.Common.Collections.ChildList Children { get { return (PriteTra.Common.Collections.ChildList)this.Fields[cChildren]; } } 
      public PriteTra.Common.Collections.ChildList IcmServices { get { return (PriteTra.Common.Collections.ChildList)this.Fields[cIcmServices]; } } 
      
      public new static AKUZ.Entities.ICMS_TYPE GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
      {
         if (apartment == null) return (AKUZ.Entities.ICMS_TYPE) BaseObject.GetInstance(_Entity, isNew);
         else return (AKUZ.Entities.ICMS_TYPE) apartment.GetInstance(_Entity, isNew);
      }

      public new static AKUZ.Entities.ICMS_TYPE GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
      {
         if (apartment == null) return (AKUZ.Entities.ICMS_TYPE) BaseObject.GetInstance(_Entity, primaryKey);
         else return (AKUZ.Entities.ICMS_TYPE) apartment.GetInstance(_Entity, primaryKey);
      }


      /// <summary>
      /// Keeps all base commands and adds one more through AddToAll, but only when the context
      /// equals Contexts.TreeListView.
      /// </summary>
      public override void DefineCommands(PriteTra.Common.CommandCollection collection, PriteTra.Common.BaseObject bo, string context, PriteTra.CommandsRequestType requestType)
      {
         base.DefineCommands(collection, bo, context, requestType);

         if (context == Contexts.TreeListView)
         {

            // The command is labelled "Добавить услугу отрасли" and wraps a VCLib Process named
            // "CreateIsmcTypeProcess" that receives this instance rather than the bo argument. The
            // last two arguments locate its icon, given as "VCLib.Client" and a resource-style
            // path.
            collection.AddToAll(PriteTra.Common.ProcessCommand.CreateForObject("Добавить услугу отрасли", new VCLib.Common.Process("CreateIsmcTypeProcess", this)), "VCLib.Client", "VCLib.Client.DbControls.Icons.Add.ico");

         }
      }

      public static readonly StepString siaIcmsTypeID = new StepString(_IcmsTypeID);
      public static readonly StepString siaLeftIndex = new StepString(_LeftIndex);
      public static readonly StepString siaRightIndex = new StepString(_RightIndex);
      public static readonly StepString siaTreeLevel = new StepString(_TreeLevel);
      public static readonly StepString siaName = new StepString(_Name);
      public static readonly StepString siaCode = new StepString(_Code);

      public static readonly StepString sipParentID = new StepString(_ParentID);

      public static readonly StepString sicChildren = new StepString(_Children);
      public static readonly StepString sicIcmServices = new StepString(_IcmServices);

      /// <summary>
      /// Holds the context name that DefineCommands compares against, so callers can pass the same
      /// constant instead of repeating the literal.
      /// </summary>
      public static class Contexts
      {
         public const string TreeListView = "TreeListView";
      }
   }

}
namespace AKUZ.Entities
{
   /// <summary>
   /// Service entity with a code and name, a reference to an ICMS_TYPE classifier node, a reference
   /// to an EHR.Entities type, and a child list of links; it offers no commands of its own.
   /// </summary>
   [System.SerializableAttribute()]
   public class ICM_SERVICE : AKUZDataObject
   {
      private const string _IcmServiceID = "IcmServiceID";
      private const string _Code = "Code";
      private const string _Name = "Name";
      private const string _IcmsType = "IcmsType";
      private const string _EhrRus5p7qt9v2nb = "EhrRus5p7qt9v2nb";
      private const string _IcmServiceLinks = "IcmServiceLinks";

      public const string aIcmServiceID = "IcmServiceID";
      public const string aCode = "Code";
      public const string aName = "Name";

      public const string pIcmsType = "IcmsType"; // Отраслевой классификатор медицинских услуг
      public const string pEhrRus5p7qt9v2nb = "EhrRus5p7qt9v2nb"; // 003. Услуги медицинского страхования

      public const string cIcmServiceLinks = "IcmServiceLinks";

      public const string ObjectDescription = "Услуги отрасли";
      public new const string _Entity = "AKUZ.ICM_SERVICE";


      public ICM_SERVICE() : base("AKUZ.ICM_SERVICE") { }
      protected ICM_SERVICE(string DataName): base(DataName) {}
      protected ICM_SERVICE(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue): base(od, apartment, pkValue) {}
      protected ICM_SERVICE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context): base(info, context) {}

      protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
      {
          return new ICM_SERVICE(od, apartment, pkValue);
      }
      protected override PriteTra.Common.BaseObject KernelGetObject()
      {
          return new ICM_SERVICE(this.DataName);
      }
      
      public PriteTra.Common.Fields.GuidField IcmServiceID { get { return (PriteTra.Common.Fields.GuidField)this.Fields[aIcmServiceID]; } } 
      public PriteTra.Common.Fields.StringField Code { get { return (PriteTra.Common.Fields.StringField)this.Fields[aCode]; } } 
      public PriteTra.Common.Fields.StringField Name { get { return (PriteTra.Common.Fields.StringField)this.Fields[aName]; } } 
      public AKUZ.Entities.ICMS_TYPE IcmsType { get { return (AKUZ.Entities.ICMS_TYPE)this.Fields[pIcmsType].Value; } set { this.Fields[pIcmsType].Value = value; } } 
      /// <summary>
      /// Refers to a type in the EHR.Entities namespace, so this class cannot compile without it.
      /// The getter casts the stored Value to EHR_RUS_5P7QT9V2NB.
      /// </summary>
      public EHR.Entities.EHR_RUS_5P7QT9V2NB EhrRus5p7qt9v2nb { get { return (EHR.Entities.EHR_RUS_5P7QT9V2NB)this.Fields[pEhrRus5p7qt9v2nb].Value; } set { this.Fields[pEhrRus5p7qt9v2nb].Value = value; } } 
      public PriteTra.Common.Collections.ChildList IcmServiceLinks { get { return (PriteTra.Common.Collections.ChildList)this.Fields[cIcmServiceLinks]; } } 
      
      public new static AKUZ.Entities.ICM_SERVICE GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
      {
         if (apartment == null) return (AKUZ.Entities.ICM_SERVICE) BaseObject.GetInstance(_Entity, isNew);
         else return (AKUZ.Entities.ICM_SERVICE) apartment.GetInstance(_Entity, isNew);
      }

      public new static AKUZ.Entities.ICM_SERVICE GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
      {
         if (apartment == null) return (AKUZ.Entities.ICM_SERVICE) BaseObject.GetInstance(_Entity, primaryKey);
         else return (AKUZ.Entities.ICM_SERVICE) apartment.GetInstance(_Entity, primaryKey);
      }


      /// <summary>
      /// Empty and without a base call, so this method adds no commands to the collection, from
      /// this class or its base, for any context or request type.
      /// </summary>
      public override void DefineCommands(PriteTra.Common.CommandCollection collection, PriteTra.Common.BaseObject bo, string context, PriteTra.CommandsRequestType requestType)
      {
      }

      public static readonly StepString siaIcmServiceID = new StepString(_IcmServiceID);
      public static readonly StepString siaCode = new StepString(_Code);
      public static readonly StepString siaName = new StepString(_Name);

      public static readonly StepString sipIcmsType = new StepString(_IcmsType);
      public static readonly StepString sipEhrRus5p7qt9v2nb = new StepString(_EhrRus5p7qt9v2nb);

      public static readonly StepString sicIcmServiceLinks = new StepString(_IcmServiceLinks);

   }

}
namespace AKUZ.Entities
{
   /// <summary>
   /// Link entity joining two ICM_SERVICE objects through its SMU and PMU references, with a
   /// boolean Ob that new instances start as false. Like ICM_SERVICE, it contributes no commands.
   /// </summary>
   [System.SerializableAttribute()]
   public class ICM_SERVICE_LINK : AKUZDataObject
   {
      private const string _IcmServiceLinkID = "IcmServiceLinkID";
      private const string _Ob = "Ob";
      private const string _SMU = "SMU";
      private const string _PMU = "PMU";

      public const string aIcmServiceLinkID = "IcmServiceLinkID";
      public const string aOb = "Ob";

      public const string pSMU = "SMU"; // Услуга (МИС)
      public const string pPMU = "PMU"; // Стоматологическая услуга

      public const string ObjectDescription = "Связка мед. услуг";
      public new const string _Entity = "AKUZ.ICM_SERVICE_LINK";


      public ICM_SERVICE_LINK() : base("AKUZ.ICM_SERVICE_LINK") { }
      protected ICM_SERVICE_LINK(string DataName): base(DataName) {}
      protected ICM_SERVICE_LINK(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue): base(od, apartment, pkValue) {}
      protected ICM_SERVICE_LINK(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context): base(info, context) {}

      protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
      {
          return new ICM_SERVICE_LINK(od, apartment, pkValue);
      }
      protected override PriteTra.Common.BaseObject KernelGetObject()
      {
          return new ICM_SERVICE_LINK(this.DataName);
      }
      
      public PriteTra.Common.Fields.GuidField IcmServiceLinkID { get { return (PriteTra.Common.Fields.GuidField)this.Fields[aIcmServiceLinkID]; } } 
      public PriteTra.Common.Fields.BoolField Ob { get { return (PriteTra.Common.Fields.BoolField)this.Fields[aOb]; } } 
      /// <summary>
      /// Both ends are typed as ICM_SERVICE, so the type system does not tell the two roles apart;
      /// which service goes in which slot is up to the caller.
      /// </summary>
      public AKUZ.Entities.ICM_SERVICE SMU { get { return (AKUZ.Entities.ICM_SERVICE)this.Fields[pSMU].Value; } set { this.Fields[pSMU].Value = value; } } 
      public AKUZ.Entities.ICM_SERVICE PMU { get { return (AKUZ.Entities.ICM_SERVICE)this.Fields[pPMU].Value; } set { this.Fields[pPMU].Value = value; } } 
      
      public new static AKUZ.Entities.ICM_SERVICE_LINK GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
      {
         if (apartment == null) return (AKUZ.Entities.ICM_SERVICE_LINK) BaseObject.GetInstance(_Entity, isNew);
         else return (AKUZ.Entities.ICM_SERVICE_LINK) apartment.GetInstance(_Entity, isNew);
      }

      public new static AKUZ.Entities.ICM_SERVICE_LINK GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
      {
         if (apartment == null) return (AKUZ.Entities.ICM_SERVICE_LINK) BaseObject.GetInstance(_Entity, primaryKey);
         else return (AKUZ.Entities.ICM_SERVICE_LINK) apartment.GetInstance(_Entity, primaryKey);
      }


      /// <summary>
      /// This is the only Initialize override here that assigns before calling the base. Ob is set
      /// to false first, so if base.Initialize writes Ob, the base's value wins.
      /// </summary>
      protected override void Initialize() //WEB
      {
        Ob.Value = false; // В состав комплексной услуги не включается
        base.Initialize();
      }
      /// <summary>
      /// Empty and without a base call, so links get no commands through this method, whatever the
      /// context.
      /// </summary>
      public override void DefineCommands(PriteTra.Common.CommandCollection collection, PriteTra.Common.BaseObject bo, string context, PriteTra.CommandsRequestType requestType)
      {
      }


      public static readonly StepString siaIcmServiceLinkID = new StepString(_IcmServiceLinkID);
      public static readonly StepString siaOb = new StepString(_Ob);

      public static readonly StepString sipSMU = new StepString(_SMU);
      public static readonly StepString sipPMU = new StepString(_PMU);
   }

}
namespace AKUZ.Entities
{
   /// <summary>
   /// Entity derived from DICTIONARY_BASE with two string elements and their view strings, integer
   /// Multiplier and VR, and two choice fields. The allowed codes for the choice fields are listed
   /// in the nested _View and _ProgramType classes.
   /// </summary>
   [System.SerializableAttribute()]
   public class INDICATOR : DICTIONARY_BASE
   {
      private const string _Element1 = "Element1";
      private const string _ElementView1 = "ElementView1";
      private const string _Element2 = "Element2";
      private const string _ElementView2 = "ElementView2";
      private const string _Multiplier = "Multiplier";
      private const string _VR = "VR";

      public const string aElement1 = "Element1";
      public const string aElementView1 = "ElementView1";
      public const string aElement2 = "Element2";
      public const string aElementView2 = "ElementView2";
      public const string aMultiplier = "Multiplier";
      public const string aVR = "VR";

      /// <summary>
      /// Keys for the choice fields. They are public and also feed the StepStrings directly,
      /// because a private constant named _View or _ProgramType would clash with the nested classes
      /// of those names.
      /// </summary>
      public const string chView = "View";
      public const string chProgramType = "ProgramType";

      public const string ObjectDescription = "Индикатор критерия оценки деятельности медработника";
      public new const string _Entity = "AKUZ.INDICATOR";


      public INDICATOR() : base("AKUZ.INDICATOR") { }
      protected INDICATOR(string DataName): base(DataName) {}
      protected INDICATOR(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue): base(od, apartment, pkValue) {}
      protected INDICATOR(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context): base(info, context) {}

      protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
      {
          return new INDICATOR(od, apartment, pkValue);
      }
      protected override PriteTra.Common.BaseObject KernelGetObject()
      {
          return new INDICATOR(this.DataName);
      }
      
      public PriteTra.Common.Fields.StringField Element1 { get { return (PriteTra.Common.Fields.StringField)this.Fields[aElement1]; } } 
      public PriteTra.Common.Fields.StringField ElementView1 { get { return (PriteTra.Common.Fields.StringField)this.Fields[aElementView1]; } } 
      public PriteTra.Common.Fields.StringField Element2 { get { return (PriteTra.Common.Fields.StringField)this.Fields[aElement2]; } } 
      public PriteTra.Common.Fields.StringField ElementView2 { get { return (PriteTra.Common.Fields.StringField)this.Fields[aElementView2]; } } 
      public PriteTra.Common.Fields.IntField Multiplier { get { return (PriteTra.Common.Fields.IntField)this.Fields[aMultiplier]; } } 
      public PriteTra.Common.Fields.IntField VR { get { return (PriteTra.Common.Fields.IntField)this.Fields[aVR]; } } 
      /// <summary>
      /// Returns the ChoiceField object itself; the nested _View class lists codes 1 to 3 under the
      /// same name.
      /// </summary>
      public PriteTra.Common.Fields.ChoiceField View { get { return (PriteTra.Common.Fields.ChoiceField)this.Fields[chView]; } } 
      public PriteTra.Common.Fields.ChoiceField ProgramType { get { return (PriteTra.Common.Fields.ChoiceField)this.Fields[chProgramType]; } } 
      
      public new static AKUZ.Entities.INDICATOR GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
      {
         if (apartment == null) return (AKUZ.Entities.INDICATOR) BaseObject.GetInstance(_Entity, isNew);
         else return (AKUZ.Entities.INDICATOR) apartment.GetInstance(_Entity, isNew);
      }

      public new static AKUZ.Entities.INDICATOR GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
      {
         if (apartment == null) return (AKUZ.Entities.INDICATOR) BaseObject.GetInstance(_Entity, primaryKey);
         else return (AKUZ.Entities.INDICATOR) apartment.GetInstance(_Entity, primaryKey);
      }



      public static readonly StepString siaElement1 = new StepString(_Element1);
      public static readonly StepString siaElementView1 = new StepString(_ElementView1);
      public static readonly StepString siaElement2 = new StepString(_Element2);
      public static readonly StepString siaElementView2 = new StepString(_ElementView2);
      public static readonly StepString siaMultiplier = new StepString(_Multiplier);
      public static readonly StepString siaVR = new StepString(_VR);

      /// <summary>
      /// Built from the public ch constants, since no private copies exist for the choice fields.
      /// </summary>
      public static readonly StepString sichView = new StepString(chView);
      public static readonly StepString sichProgramType = new StepString(chProgramType);

      /// <summary>
      /// Codes for ProgramType, where 0 is a listed code. _View starts at 1, so a zero in View
      /// matches none of its listed constants.
      /// </summary>
      public static class _ProgramType
      {
         public const int _1 = 1; // Занчение1
         public const int _2 = 2; // Значение2
         public const int _0 = 0; // Отчет
      }

      /// <summary>
      /// Codes for View. Each constant is named after its own digit, so _View._2 equals 2 and
      /// _View._3 equals 3.
      /// </summary>
      public static class _View
      {
         public const int _1 = 1; // Процентное соотношение двух групп объектов произвольных типов
         public const int _2 = 2; // Процентное соотношение одной группы объектов произвольных типов к группы объектов другого типа
         public const int _3 = 3; // Назначение весового коэффициента
      }
   }

}
namespace AKUZ.Entities
{
   /// <summary>
   /// Dictionary entity with no fields of its own beyond what DICTIONARY_BASE supplies; the class
   /// only fixes the entity name and the typed factory and lookup methods.
   /// </summary>
   [System.SerializableAttribute()]
   public class INFECTION_TYPE : DICTIONARY_BASE
   {

      public const string ObjectDescription = "Справочник инфекции";
      public new const string _Entity = "AKUZ.INFECTION_TYPE";


      public INFECTION_TYPE() : base("AKUZ.INFECTION_TYPE") { }
      protected INFECTION_TYPE(string DataName): base(DataName) {}
      protected INFECTION_TYPE(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue): base(od, apartment, pkValue) {}
      protected INFECTION_TYPE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context): base(info, context) {}

      protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
      {
          return new INFECTION_TYPE(od, apartment, pkValue);
      }
      protected override PriteTra.Common.BaseObject KernelGetObject()
      {
          return new INFECTION_TYPE(this.DataName);
      }
      
      public new static AKUZ.Entities.INFECTION_TYPE GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
      {
         if (apartment == null) return (AKUZ.Entities.INFECTION_TYPE) BaseObject.GetInstance(_Entity, isNew);
         else return (AKUZ.Entities.INFECTION_TYPE) apartment.GetInstance(_Entity, isNew);
      }

      public new static AKUZ.Entities.INFECTION_TYPE GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
      {
         if (apartment == null) return (AKUZ.Entities.INFECTION_TYPE) BaseObject.GetInstance(_Entity, primaryKey);
         else return (AKUZ.Entities.INFECTION_TYPE) apartment.GetInstance(_Entity, primaryKey);
      }
   }

}
namespace AKUZ.Entities
{
   /// <summary>
   /// Subclass of INTOXICATION_ACT_CHOICE under its own entity name. It adds no fields, so it
   /// carries ValueName, IntoxicationActChoiceID and LpuMain, and it inherits the Initialize
   /// override that fills LpuMain.
   /// </summary>
   [System.SerializableAttribute()]
   public class INTOXICATION_ACT_APPEARANCE : INTOXICATION_ACT_CHOICE
   {

      public const string ObjectDescription = "Внешний вид освидетельствуемого";
      public new const string _Entity = "AKUZ.INTOXICATION_ACT_APPEARANCE";


      /// <summary>
      /// Passes its own entity name to the parent's protected string constructor, bypassing the
      /// parent's public constructor and the parent entity name.
      /// </summary>
      public INTOXICATION_ACT_APPEARANCE() : base("AKUZ.INTOXICATION_ACT_APPEARANCE") { }
      protected INTOXICATION_ACT_APPEARANCE(string DataName): base(DataName) {}
      protected INTOXICATION_ACT_APPEARANCE(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue): base(od, apartment, pkValue) {}
      protected INTOXICATION_ACT_APPEARANCE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context): base(info, context) {}

      /// <summary>
      /// These overrides replace the parent's; without them, the inherited versions would construct
      /// INTOXICATION_ACT_CHOICE objects rather than this type.
      /// </summary>
      protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
      {
          return new INTOXICATION_ACT_APPEARANCE(od, apartment, pkValue);
      }
      protected override PriteTra.Common.BaseObject KernelGetObject()
      {
          return new INTOXICATION_ACT_APPEARANCE(this.DataName);
      }
      
      /// <summary>
      /// Hides the parent's GetInstance with the same signature. Calling
      /// INTOXICATION_ACT_CHOICE.GetInstance asks for the parent entity name, so the call must name
      /// this class to obtain this type.
      /// </summary>
      public new static AKUZ.Entities.INTOXICATION_ACT_APPEARANCE GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
      {
         if (apartment == null) return (AKUZ.Entities.INTOXICATION_ACT_APPEARANCE) BaseObject.GetInstance(_Entity, isNew);
         else return (AKUZ.Entities.INTOXICATION_ACT_APPEARANCE) apartment.GetInstance(_Entity, isNew);
      }

      public new static AKUZ.Entities.INTOXICATION_ACT_APPEARANCE GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
      {
         if (apartment == null) return (AKUZ.Entities.INTOXICATION_ACT_APPEARANCE) BaseObject.GetInstance(_Entity, primaryKey);
         else return (AKUZ.Entities.INTOXICATION_ACT_APPEARANCE) apartment.GetInstance(_Entity, primaryKey);
      }
   }

}
namespace AKUZ.Entities
{
   /// <summary>
   /// Settings entity holding a string value and its GUID key, tied to an LPU_MAIN. New instances
   /// take that LPU_MAIN from LocalConfiguration, and INTOXICATION_ACT_APPEARANCE reuses all of
   /// this under another entity name.
   /// </summary>
   [System.SerializableAttribute()]
   public class INTOXICATION_ACT_CHOICE : AKUZDataObject
   {
      private const string _ValueName = "ValueName";
      private const string _IntoxicationActChoiceID = "IntoxicationActChoiceID";
      private const string _LpuMain = "LpuMain";

      public const string aValueName = "ValueName";
      public const string aIntoxicationActChoiceID = "IntoxicationActChoiceID";

      public const string pLpuMain = "LpuMain"; // Филиал

      public const string ObjectDescription = "Настройка медицинсого освидетельствования";
      public new const string _Entity = "AKUZ.INTOXICATION_ACT_CHOICE";


      /// <summary>
      /// The public constructor fixes the parent entity name. Subclasses register under their own
      /// names through the protected string overload, as INTOXICATION_ACT_APPEARANCE does.
      /// </summary>
      public INTOXICATION_ACT_CHOICE() : base("AKUZ.INTOXICATION_ACT_CHOICE") { }
      protected INTOXICATION_ACT_CHOICE(string DataName): base(DataName) {}
      protected INTOXICATION_ACT_CHOICE(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue): base(od, apartment, pkValue) {}
      protected INTOXICATION_ACT_CHOICE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context): base(info, context) {}

      protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
      {
          return new INTOXICATION_ACT_CHOICE(od, apartment, pkValue);
      }
      protected override PriteTra.Common.BaseObject KernelGetObject()
      {
          return new INTOXICATION_ACT_CHOICE(this.DataName);
      }
      
      public PriteTra.Common.Fields.StringField ValueName { get { return (PriteTra.Common.Fields.StringField)this.Fields[aValueName]; } } 
      public PriteTra.Common.Fields.GuidField IntoxicationActChoiceID { get { return (PriteTra.Common.Fields.GuidField)this.Fields[aIntoxicationActChoiceID]; } } 
      /// <summary>
      /// Reads and writes the LPU_MAIN object held in the field's Value; a null Value reads as
      /// null.
      /// </summary>
      public AKUZ.Entities.LPU_MAIN LpuMain { get { return (AKUZ.Entities.LPU_MAIN)this.Fields[pLpuMain].Value; } set { this.Fields[pLpuMain].Value = value; } } 
      
      public new static AKUZ.Entities.INTOXICATION_ACT_CHOICE GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
      {
         if (apartment == null) return (AKUZ.Entities.INTOXICATION_ACT_CHOICE) BaseObject.GetInstance(_Entity, isNew);
         else return (AKUZ.Entities.INTOXICATION_ACT_CHOICE) apartment.GetInstance(_Entity, isNew);
      }

      public new static AKUZ.Entities.INTOXICATION_ACT_CHOICE GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
      {
         if (apartment == null) return (AKUZ.Entities.INTOXICATION_ACT_CHOICE) BaseObject.GetInstance(_Entity, primaryKey);
         else return (AKUZ.Entities.INTOXICATION_ACT_CHOICE) apartment.GetInstance(_Entity, primaryKey);
      }


      /// <summary>
      /// The base initialization runs first, then LpuMain is overwritten with the configured one.
      /// INTOXICATION_ACT_APPEARANCE does not override this method, so its new instances get the
      /// same default.
      /// </summary>
      protected override void Initialize() //WEB
      {
        base.Initialize();
        // If LocalConfiguration.LpuMain is not an LPU_MAIN, the cast throws; a null value passes
        // the cast and leaves LpuMain empty.
        LpuMain = (LPU_MAIN)LocalConfiguration.LpuMain;
      }
      /// <summary>
      /// StepStrings built from the private names. This class has no child or choice fields, so
      /// only the sia and sip forms appear.
      /// </summary>
      public static readonly StepString siaValueName = new StepString(_ValueName);
      public static readonly StepString siaIntoxicationActChoiceID = new StepString(_IntoxicationActChoiceID);

      public static readonly StepString sipLpuMain = new StepString(_LpuMain);
   }

}
