namespace AKUZ.Entities
{
   using AKUZ.Entities;
   using PriteTra;
   using System;
   using PriteTra.Common;
   using PriteTra.Common.Collections;
   using PriteTra.Common.Fields;
   using PriteTra.Description;
   using PriteTra.Expression;
   using System.Linq;
   using System.Runtime.Serialization;
   using STOR.Entities;
   using FIAS.Entities;
   using VCLib.SDProcessing;
   using PHARM.Entities;
   using VCLib.Entities;
   using VCLib.Expressions;
   using EHR.Entities;

    ///<summary>
    /// <para>The <c>CDA_OPERATION_KAS_RENMEZO</c> business entity.</para>
    /// <para>Операция.</para>
    ///</summary>
[System.Serializable()]
public  class CDA_OPERATION_KAS_RENMEZO : AKUZDataObject {
   ///<summary>
   ///Initializes the instance of the business entity.
   ///</summary>
   public  CDA_OPERATION_KAS_RENMEZO() : 
 base(_Entity) {
   }
   ///<summary>
   ///Initializes the instance of the business entity.
   ///</summary>
   ///<param name="DataName">
   ///<para>DataName.</para>
   ///</param>
   protected  CDA_OPERATION_KAS_RENMEZO(string DataName) : 
 base(DataName) {
   }
   ///<summary>
   ///Initializes the instance of the business entity.
   ///</summary>
   ///<param name="od">
   ///<para>Description.</para>
   ///</param>
   ///<param name="apartment">
   ///<para>Apartment.</para>
   ///</param>
   ///<param name="pkValue">
   ///<para>pkValue.</para>
   ///</param>
   protected  CDA_OPERATION_KAS_RENMEZO(IObjectDescription od, Apartment apartment, object pkValue) : 
 base(od, apartment, pkValue) {
   }
   ///<summary>
   ///Restores data for the object.
   ///</summary>
   ///<param name="info">
   ///<para>SerializationInfo.</para>
   ///</param>
   ///<param name="context">
   ///<para>StreamingContext.</para>
   ///</param>
   protected  CDA_OPERATION_KAS_RENMEZO(SerializationInfo info, StreamingContext context) : 
 base(info, context) {
   }

   /// <summary>
   /// Builds this concrete class from a description, apartment and primary key, passing all three
   /// unchanged to the base constructor.
   /// </summary>
   protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
      return new CDA_OPERATION_KAS_RENMEZO(od, apartment, pkValue);
   }
   /// <summary>
   /// Reuses the current DataName rather than _Entity, so an instance created under another data
   /// name keeps that name.
   /// </summary>
   protected override BaseObject KernelGetObject() {
      return new CDA_OPERATION_KAS_RENMEZO(DataName);
   }
   ///<summary>
   ///Returns static field <c>aCdaOperationNorviNexID</c> .
   ///</summary>
   
   public  static readonly StepString siaCdaOperationNorviNexID = new StepString("CdaOperationNorviNexID");

   ///<summary>
   ///Returns constant <c>CdaOperationNorviNexID</c>.
   ///</summary>
   public  const string aCdaOperationNorviNexID = "CdaOperationNorviNexID";
   ///<summary>
   ///Returns static field <c>siaOperationDesc</c> .
   ///</summary>
   
   public  static readonly StepString siaOperationDesc = new StepString("OperationDesc");

   ///<summary>
   ///Returns constant <c>OperationDesc</c>.
   ///</summary>
   public  const string aOperationDesc = "OperationDesc";
   ///<summary>
   ///Returns static field <c>siaOperationBeginDate</c> .
   ///</summary>
   
   public  static readonly StepString siaOperationBeginDate = new StepString("OperationBeginDate");

   ///<summary>
   ///Returns constant <c>OperationBeginDate</c>.
   ///</summary>
   public  const string aOperationBeginDate = "OperationBeginDate";
   ///<summary>
   ///Returns static field <c>siaOperationEndDateTime</c> .
   ///</summary>
   
   public  static readonly StepString siaOperationEndDateTime = new StepString("OperationEndDateTime");

   ///<summary>
   ///Returns constant <c>OperationEndDateTime</c>.
   ///</summary>
   public  const string aOperationEndDateTime = "OperationEndDateTime";
   ///<summary>
   ///Returns static field <c>siaOperationProtocolNumber</c> .
   ///</summary>
   
   public  static readonly StepString siaOperationProtocolNumber = new StepString("OperationProtocolNumber");

   ///<summary>
   ///Returns constant <c>OperationProtocolNumber</c>.
   ///</summary>
   public  const string aOperationProtocolNumber = "OperationProtocolNumber";
   ///<summary>
   ///Returns static field <c>siaSurgicalOperationDesc</c> .
   ///</summary>
   
   public  static readonly StepString siaSurgicalOperationDesc = new StepString("SurgicalOperationDesc");

   ///<summary>
   ///Returns constant <c>SurgicalOperationDesc</c>.
   ///</summary>
   public  const string aSurgicalOperationDesc = "SurgicalOperationDesc";
   ///<summary>
   ///Returns static field <c>sipEhrRus5p7qt9v2nb</c>.
   ///</summary>
   
   public  static readonly StepString sipEhrRus5p7qt9v2nb = new StepString("EhrRus5p7qt9v2nb");

   ///<summary>
   ///Returns constant<c>EhrRus5p7qt9v2nb</c> string.
   ///</summary>
   public  const string pEhrRus5p7qt9v2nb = "EhrRus5p7qt9v2nb";
   ///<summary>
   ///Returns static field <c>sipEhrRusC32006</c>.
   ///</summary>
   
   public  static readonly StepString sipEhrRusC32006 = new StepString("EhrRusC32006");

   ///<summary>
   ///Returns constant<c>EhrRusC32006</c> string.
   ///</summary>
   public  const string pEhrRusC32006 = "EhrRusC32006";
   ///<summary>
   ///Returns static field <c>sipEhrRus1kqrr908p1</c>.
   ///</summary>
   
   public  static readonly StepString sipEhrRus1kqrr908p1 = new StepString("EhrRus1kqrr908p1");

   ///<summary>
   ///Returns constant<c>EhrRus1kqrr908p1</c> string.
   ///</summary>
   public  const string pEhrRus1kqrr908p1 = "EhrRus1kqrr908p1";
   ///<summary>
   ///Returns static field <c>sipCdaSectionSurNorviNex</c>.
   ///</summary>
   
   public  static readonly StepString sipCdaSectionSurNorviNex = new StepString("CdaSectionSurNorviNex");

   ///<summary>
   ///Returns constant<c>CdaSectionSurNorviNex</c> string.
   ///</summary>
   public  const string pCdaSectionSurNorviNex = "CdaSectionSurNorviNex";
   ///<summary>
   ///Returns static field <c>sicSurgeons</c>.
   ///</summary>
   
   public  static readonly StepString sicSurgeons = new StepString("Surgeons");

   ///<summary>
   ///Returns constant<c>Surgeons</c>.
   ///</summary>
   public  const string cSurgeons = "Surgeons";
   ///<summary>
   ///Returns static field <c>sicAuthors</c>.
   ///</summary>
   
   public  static readonly StepString sicAuthors = new StepString("Authors");

   ///<summary>
   ///Returns constant<c>Authors</c>.
   ///</summary>
   public  const string cAuthors = "Authors";
   ///<summary>
   ///Returns static field <c>sicCdaOperationEquipmentNorviNexLinks</c>.
   ///</summary>
   
   public  static readonly StepString sicCdaOperationEquipmentNorviNexLinks = new StepString("CdaOperationEquipmentNorviNexLinks");

   ///<summary>
   ///Returns constant<c>CdaOperationEquipmentNorviNexLinks</c>.
   ///</summary>
   public  const string cCdaOperationEquipmentNorviNexLinks = "CdaOperationEquipmentNorviNexLinks";
   ///<summary>
   ///Returns static field <c>sicCdaOperationExtensionNorviNexLinks</c>.
   ///</summary>
   
   public  static readonly StepString sicCdaOperationExtensionNorviNexLinks = new StepString("CdaOperationExtensionNorviNexLinks");

   ///<summary>
   ///Returns constant<c>CdaOperationExtensionNorviNexLinks</c>.
   ///</summary>
   public  const string cCdaOperationExtensionNorviNexLinks = "CdaOperationExtensionNorviNexLinks";
   ///<summary>
   ///Returns static field <c>sicCdaOperationAnesthesiaRenmezoKasLinks</c>.
   ///</summary>
   
   public  static readonly StepString sicCdaOperationAnesthesiaRenmezoKasLinks = new StepString("CdaOperationAnesthesiaRenmezoKasLinks");

   ///<summary>
   ///Returns constant<c>CdaOperationAnesthesiaRenmezoKasLinks</c>.
   ///</summary>
   public  const string cCdaOperationAnesthesiaRenmezoKasLinks = "CdaOperationAnesthesiaRenmezoKasLinks";
   ///<summary>
   ///Returns static field <c>sicCdaOperationDgnNorviNexs</c>.
   ///</summary>
   
   public  static readonly StepString sicCdaOperationDgnNorviNexs = new StepString("CdaOperationDgnNorviNexs");

   ///<summary>
   ///Returns constant<c>CdaOperationDgnNorviNexs</c>.
   ///</summary>
   public  const string cCdaOperationDgnNorviNexs = "CdaOperationDgnNorviNexs";
   ///<summary>
   ///The <c>CDA_OPERATION_KAS_RENMEZO</c> Description value.
   ///</summary>
   public const string ObjectDescription = "Операция";

   ///<summary>
   ///The <c>CDA_OPERATION_KAS_RENMEZO</c> entity name.
   ///</summary>
   public const string _Entity = "AKUZ.CDA_OPERATION_KAS_RENMEZO";

   ///<summary>
   ///<para>The <c>CdaOperationNorviNexID</c> field value.</para>
   ///</summary>
   public  GuidField CdaOperationNorviNexID {
      // Primary key of the operation. The equipment, device and post link entities refer back to
      // it through their CdaOperationNorviNex parameter.
      get {
         return (GuidField)Fields[aCdaOperationNorviNexID];
      }
   }
   ///<summary>
   ///<para>The <c>OperationDesc</c> field value.</para>
   ///</summary>
   public  StringField OperationDesc {
      get {
         return (StringField)Fields[aOperationDesc];
      }
   }
   ///<summary>
   ///<para>The <c>OperationBeginDate</c> field value.</para>
   ///</summary>
   public  DateTimeField OperationBeginDate {
      get {
         return (DateTimeField)Fields[aOperationBeginDate];
      }
   }
   ///<summary>
   ///<para>The <c>OperationEndDateTime</c> field value.</para>
   ///</summary>
   public  DateTimeField OperationEndDateTime {
      get {
         return (DateTimeField)Fields[aOperationEndDateTime];
      }
   }
   ///<summary>
   ///<para>The <c>OperationProtocolNumber</c> field value.</para>
   ///</summary>
   public  IntField OperationProtocolNumber {
      get {
         return (IntField)Fields[aOperationProtocolNumber];
      }
   }
   ///<summary>
   ///<para>The <c>SurgicalOperationDesc</c> field value.</para>
   ///</summary>
   public  StringField SurgicalOperationDesc {
      get {
         return (StringField)Fields[aSurgicalOperationDesc];
      }
   }
   ///<summary>
   ///Returns or sets the value of the <c>EhrRus5p7qt9v2nb</c> parameter.
   ///</summary>
   
   public  EHR_RUS_5P7QT9V2NB EhrRus5p7qt9v2nb {
      get {
         return (EHR_RUS_5P7QT9V2NB)Fields[pEhrRus5p7qt9v2nb].Value;
      }
      set {
         Fields[pEhrRus5p7qt9v2nb].Value = value;
      }
   }

   ///<summary>
   ///Returns or sets the value of the <c>EhrRusC32006</c> parameter.
   ///</summary>
   
   public  EHR_RUS_C32006 EhrRusC32006 {
      get {
         return (EHR_RUS_C32006)Fields[pEhrRusC32006].Value;
      }
      set {
         Fields[pEhrRusC32006].Value = value;
      }
   }

   ///<summary>
   ///Returns or sets the value of the <c>EhrRus1kqrr908p1</c> parameter.
   ///</summary>
   
   public  EHR_RUS_1KQRR908P1 EhrRus1kqrr908p1 {
      get {
         return (EHR_RUS_1KQRR908P1)Fields[pEhrRus1kqrr908p1].Value;
      }
      set {
         Fields[pEhrRus1kqrr908p1].Value = value;
      }
   }

   ///<summary>
   ///Returns or sets the value of the <c>CdaSectionSurNorviNex</c> parameter.
   ///</summary>
   
   public  CDA_SECTION_SUR_KAS_RENMEZO CdaSectionSurNorviNex {
      // Owning surgical section. A null Value yields null, because casting null to a class does
      // not throw.
      get {
         return (CDA_SECTION_SUR_KAS_RENMEZO)Fields[pCdaSectionSurNorviNex].Value;
      }
      set {
         Fields[pCdaSectionSurNorviNex].Value = value;
      }
   }
   ///<summary>
   ///<para>The <c>Surgeons</c> collection.</para>
   ///</summary>
   public  ChildList Surgeons {
      // InternalValidate requires at least two entries here. Surgeons and Authors are separate
      // lists of the same post-link entity, and each link also carries its own Role.
      get {
         return (ChildList)Fields[cSurgeons];
      }
   }
   ///<summary>
   ///<para>The <c>Authors</c> collection.</para>
   ///</summary>
   public  ChildList Authors {
      // InternalValidate requires at least two document authors in this list.
      get {
         return (ChildList)Fields[cAuthors];
      }
   }
   ///<summary>
   ///<para>The <c>CdaOperationEquipmentNorviNexLinks</c> collection.</para>
   ///</summary>
   public  ChildList CdaOperationEquipmentNorviNexLinks {
      get {
         return (ChildList)Fields[cCdaOperationEquipmentNorviNexLinks];
      }
   }
   ///<summary>
   ///<para>The <c>CdaOperationExtensionNorviNexLinks</c> collection.</para>
   ///</summary>
   public  ChildList CdaOperationExtensionNorviNexLinks {
      get {
         return (ChildList)Fields[cCdaOperationExtensionNorviNexLinks];
      }
   }
   ///<summary>
   ///<para>The <c>CdaOperationAnesthesiaRenmezoKasLinks</c> collection.</para>
   ///</summary>
   public  ChildList CdaOperationAnesthesiaRenmezoKasLinks {
      get {
         return (ChildList)Fields[cCdaOperationAnesthesiaRenmezoKasLinks];
      }
   }
   ///<summary>
   ///<para>The <c>CdaOperationDgnNorviNexs</c> collection.</para>
   ///</summary>
   public  ChildList CdaOperationDgnNorviNexs {
      get {
         return (ChildList)Fields[cCdaOperationDgnNorviNexs];
      }
   }

   ///<summary>
   ///<para>Gets the object of the business entity.</para>
   ///</summary>
   public  static CDA_OPERATION_KAS_RENMEZO GetInstance(bool isNew = true, Apartment apartment= null) { 
         // Without an apartment the inherited static GetInstance is used; with one, the apartment
         // supplies the object. A result of another type throws InvalidCastException on the cast.
         if (apartment == null) {
            return (CDA_OPERATION_KAS_RENMEZO)GetInstance(_Entity, isNew);
         }
         else {
            return (CDA_OPERATION_KAS_RENMEZO)apartment.GetInstance(_Entity, isNew);
         }
       }

   ///<summary>
   ///<para>Gets the object of the business entity.</para>
   ///</summary>
   public  static CDA_OPERATION_KAS_RENMEZO GetInstance(object primaryKey, Apartment apartment = null) { 
         // Same split as above, but the lookup is by primary key.
         if (apartment == null) {
            return (CDA_OPERATION_KAS_RENMEZO)GetInstance(_Entity, primaryKey);
         }
         else {
            return (CDA_OPERATION_KAS_RENMEZO)apartment.GetInstance(_Entity, primaryKey);
         }
       }


   ///<summary>
   ///<para>Gets the attributes of other classes required to work with this class.</para>
   ///<para>Required will be the field checked by the Required attribute.</para>
   ///</summary>
   ///<param name="context">
   ///<para><c>RequiredAttributeContext</c> Context</para>
   ///</param>
   public override PriteTra.Expression.PathsCollection GetRequiredAttributes(RequiredAttributeContext context) {
      // Starts from the base paths so the base's required attributes stay included; the additions
      // below only extend them.
      PathsCollection paths = base.GetRequiredAttributes(context);
      // Child entity paths are added only during validation. Any other context receives the base
      // set alone.
      if (context is ValidationContext) {
         // Surgeons and Authors both hold CDA_OPERATION_KAS_RENMEZO_POST_LINK records, so both pull
         // that entity's required attributes. The entity name strings here equal the _Entity
         // constants of the child classes and must follow them if those change.
         paths.GetCollection(sicSurgeons).Add(GetRequiredAttributes("AKUZ.CDA_OPERATION_KAS_RENMEZO_POST_LINK", context));
         paths.GetCollection(sicAuthors).Add(GetRequiredAttributes("AKUZ.CDA_OPERATION_KAS_RENMEZO_POST_LINK", context));
         paths.GetCollection(sicCdaOperationEquipmentNorviNexLinks).Add(GetRequiredAttributes("AKUZ.CDA_OPERATION_EQUIPMENT_KAS_RENMEZO_LINK", context));
         paths.GetCollection(sicCdaOperationExtensionNorviNexLinks).Add(GetRequiredAttributes("AKUZ.CDA_OPERATION_EXTENSION_KAS_RENMEZO_LINK", context));
         paths.GetCollection(sicCdaOperationAnesthesiaRenmezoKasLinks).Add(GetRequiredAttributes("AKUZ.CDA_OPERATION_ANESTHESIA_RENMEZO_KAS_LINK", context));
         paths.GetCollection(sicCdaOperationDgnNorviNexs).Add(GetRequiredAttributes("AKUZ.CDA_OPERATION_DGN_KAS_RENMEZO", context));
      }
      return paths;
   }
   ///<summary>
   ///<para>Validation of class field values.</para>
   ///</summary>
   protected override ValidateErrorsCollection InternalValidate(ValidationContext context) {
      // Base errors come first. The checks below add to the same collection, which is returned
      // whole.
      ValidateErrorsCollection errors = base.InternalValidate(context);
      // Count <= 1 rejects both an empty list and a single surgeon, so at least two are required.
      // With 0 or 1 entries only this message is set and the list is not passed to Validate. With
      // 2 or more, the list goes to Validate and this message is absent.
      if (Surgeons.Count <= 1) {
         errors[this, sicSurgeons] = "Необходимо заполнить минимум 2 хирурга";
      }
      else {
         Validate(context, sicSurgeons, errors);         
      }

      // Same minimum of two for document authors; one author alone fails. Authors are checked even
      // when the surgeon check has already failed.
      if (Authors.Count <= 1) {
         errors[this, sicAuthors] = "Необходимо заполнить минимум 2 авторов документа";
      }
      else {
         Validate(context, sicAuthors, errors);         
      }

      // Equipment, device and implant, anaesthesia and diagnosis lists are optional. An empty list
      // adds no error, and Validate runs on each only when it holds at least one entry.
      if (CdaOperationEquipmentNorviNexLinks.Count > 0) {
         Validate(context, sicCdaOperationEquipmentNorviNexLinks, errors);         
      }

      if (CdaOperationExtensionNorviNexLinks.Count > 0) {
         Validate(context, sicCdaOperationExtensionNorviNexLinks, errors);         
      }

      if (CdaOperationAnesthesiaRenmezoKasLinks.Count > 0) {
         Validate(context, sicCdaOperationAnesthesiaRenmezoKasLinks, errors);         
      }

      if (CdaOperationDgnNorviNexs.Count > 0) {
         Validate(context, sicCdaOperationDgnNorviNexs, errors);         
      }
      // Errors from every check accumulate in one collection. A failure in one list does not stop
      // the later lists from being checked.
      return errors;
   }

}//CDA_OPERATION_KAS_RENMEZO
}
