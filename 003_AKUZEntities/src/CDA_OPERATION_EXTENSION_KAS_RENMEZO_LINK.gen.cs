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
   using System.Runtime.Serialization;
   using EHR.Entities;

    ///<summary>
    /// <para>The <c>CDA_OPERATION_EXTENSION_KAS_RENMEZO_LINK</c> business entity.</para>
    /// <para>Используемое устройство и имплантант.</para>
    ///</summary>
[System.Serializable()]
public  class CDA_OPERATION_EXTENSION_KAS_RENMEZO_LINK : AKUZDataObject {
   ///<summary>
   ///Returns static field <c>aCdaOperationExtensionNorviNexLinkID</c> .
   ///</summary>
   
   public  static readonly StepString siaCdaOperationExtensionNorviNexLinkID = new StepString("CdaOperationExtensionNorviNexLinkID");

   ///<summary>
   ///Returns constant <c>CdaOperationExtensionNorviNexLinkID</c>.
   ///</summary>
   public  const string aCdaOperationExtensionNorviNexLinkID = "CdaOperationExtensionNorviNexLinkID";
   ///<summary>
   ///Returns static field <c>sipEhrRus9pdrcq63tv</c>.
   ///</summary>
   
   public  static readonly StepString sipEhrRus9pdrcq63tv = new StepString("EhrRus9pdrcq63tv");

   ///<summary>
   ///Returns constant<c>EhrRus9pdrcq63tv</c> string.
   ///</summary>
   public  const string pEhrRus9pdrcq63tv = "EhrRus9pdrcq63tv";
   ///<summary>
   ///Returns static field <c>sipCdaOperationNorviNex</c>.
   ///</summary>
   
   public  static readonly StepString sipCdaOperationNorviNex = new StepString("CdaOperationNorviNex");

   ///<summary>
   ///Returns constant<c>CdaOperationNorviNex</c> string.
   ///</summary>
   public  const string pCdaOperationNorviNex = "CdaOperationNorviNex";
   ///<summary>
   ///The <c>CDA_OPERATION_EXTENSION_KAS_RENMEZO_LINK</c> Description value.
   ///</summary>
   public const string ObjectDescription = "Используемое устройство и имплантант";

   ///<summary>
   ///The <c>CDA_OPERATION_EXTENSION_KAS_RENMEZO_LINK</c> entity name.
   ///</summary>
   public const string _Entity = "AKUZ.CDA_OPERATION_EXTENSION_KAS_RENMEZO_LINK";

   ///<summary>
   ///Initializes the <c>CDA_OPERATION_EXTENSION_KAS_RENMEZO_LINK</c> object. 
   ///</summary>
   public  CDA_OPERATION_EXTENSION_KAS_RENMEZO_LINK() : 
 base(_Entity) {
   }
   ///<summary>
   ///Initializes the instance of the <c>CDA_OPERATION_EXTENSION_KAS_RENMEZO_LINK</c> object.
   ///</summary>
   ///<param name="DataName">
   ///<para>DataName.</para>
   ///</param>
   protected  CDA_OPERATION_EXTENSION_KAS_RENMEZO_LINK(string DataName) : 
 base(DataName) {
   }
   ///<summary>
   ///Initializes the instance of the <c>CDA_OPERATION_EXTENSION_KAS_RENMEZO_LINK</c> object.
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
   protected  CDA_OPERATION_EXTENSION_KAS_RENMEZO_LINK(IObjectDescription od, Apartment apartment, object pkValue) : 
 base(od, apartment, pkValue) {
   }
   ///<summary>
   ///Restores data for the <c>CDA_OPERATION_EXTENSION_KAS_RENMEZO_LINK</c> object.
   ///</summary>
   ///<param name="info">
   ///<para>SerializationInfo.</para>
   ///</param>
   ///<param name="context">
   ///<para>StreamingContext.</para>
   ///</param>
   protected  CDA_OPERATION_EXTENSION_KAS_RENMEZO_LINK(SerializationInfo info, StreamingContext context) : 
 base(info, context) {
   }

   /// <summary>
   /// Builds this concrete class from a description, apartment and primary key. All three pass to
   /// the base constructor unchanged, so the result is a device and implant link and not a bare
   /// base object.
   /// </summary>
   protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
      return new CDA_OPERATION_EXTENSION_KAS_RENMEZO_LINK(od, apartment, pkValue);
   }
   /// <summary>
   /// Makes a fresh instance under the current DataName rather than _Entity. An instance created
   /// under another data name therefore keeps that name in its copies.
   /// </summary>
   protected override BaseObject KernelGetObject() {
      return new CDA_OPERATION_EXTENSION_KAS_RENMEZO_LINK(DataName);
   }

   ///<summary>
   ///<para>The <c>CdaOperationExtensionNorviNexLinkID</c> field value.</para>
   ///</summary>
   public  GuidField CdaOperationExtensionNorviNexLinkID {
      // Returns the field object, not the Guid value. aCdaOperationExtensionNorviNexLinkID and
      // siaCdaOperationExtensionNorviNexLinkID hold the same text and must be changed as a pair.
      get {
         return (GuidField)Fields[aCdaOperationExtensionNorviNexLinkID];
      }
   }
   ///<summary>
   ///Returns or sets the value of the <c>EhrRus9pdrcq63tv</c> parameter.
   ///</summary>
   
   public  EHR_RUS_9PDRCQ63TV EhrRus9pdrcq63tv {
      // Reads the linked record through the field's Value. pEhrRus9pdrcq63tv and
      // sipEhrRus9pdrcq63tv carry identical text, and both accessors depend on it.
      get {
         return (EHR_RUS_9PDRCQ63TV)Fields[pEhrRus9pdrcq63tv].Value;
      }
      // Stores into the same field the getter reads, so a value set here is what the getter casts
      // back.
      set {
         Fields[pEhrRus9pdrcq63tv].Value = value;
      }
   }

   ///<summary>
   ///Returns or sets the value of the <c>CdaOperationNorviNex</c> parameter.
   ///</summary>
   
   public  CDA_OPERATION_KAS_RENMEZO CdaOperationNorviNex {
      // Link back to the owning operation. A null Value yields null here, since casting null to a
      // class does not throw.
      get {
         return (CDA_OPERATION_KAS_RENMEZO)Fields[pCdaOperationNorviNex].Value;
      }
      set {
         Fields[pCdaOperationNorviNex].Value = value;
      }
   }

   ///<summary>
   ///<para>Gets the object of the business entity.</para>
   ///</summary>
   public  static CDA_OPERATION_EXTENSION_KAS_RENMEZO_LINK GetInstance(bool isNew = true, Apartment apartment= null) { 
         // Without an apartment the inherited static GetInstance is used; with one, the apartment
         // supplies the object. The cast throws InvalidCastException if a different type comes
         // back.
         if (apartment == null) {
            return (CDA_OPERATION_EXTENSION_KAS_RENMEZO_LINK)GetInstance(_Entity, isNew);
         }
         else {
            return (CDA_OPERATION_EXTENSION_KAS_RENMEZO_LINK)apartment.GetInstance(_Entity, isNew);
         }
       }

   ///<summary>
   ///<para>Gets the object of the business entity.</para>
   ///</summary>
   public  static CDA_OPERATION_EXTENSION_KAS_RENMEZO_LINK GetInstance(object primaryKey, Apartment apartment = null) { 
         // Same split as above, but the record is looked up by primary key.
         if (apartment == null) {
            return (CDA_OPERATION_EXTENSION_KAS_RENMEZO_LINK)GetInstance(_Entity, primaryKey);
         }
         else {
            return (CDA_OPERATION_EXTENSION_KAS_RENMEZO_LINK)apartment.GetInstance(_Entity, primaryKey);
         }
       }
}//CDA_OPERATION_EXTENSION_KAS_RENMEZO_LINK
}
