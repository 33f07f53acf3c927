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
    /// <para>The <c>CDA_OPERATION_EQUIPMENT_KAS_RENMEZO_LINK</c> business entity.</para>
    /// <para>Используемая аппаратура.</para>
    ///</summary>
[System.Serializable()]
public  class CDA_OPERATION_EQUIPMENT_KAS_RENMEZO_LINK : AKUZDataObject {
   ///<summary>
   ///Returns static field <c>aCdaOperationEquipmentNorviNexLinkID</c> .
   ///</summary>
   
   public  static readonly StepString siaCdaOperationEquipmentNorviNexLinkID = new StepString("CdaOperationEquipmentNorviNexLinkID");

   ///<summary>
   ///Returns constant <c>CdaOperationEquipmentNorviNexLinkID</c>.
   ///</summary>
   public  const string aCdaOperationEquipmentNorviNexLinkID = "CdaOperationEquipmentNorviNexLinkID";
   ///<summary>
   ///Returns static field <c>sipEhrRusUdggtnamt9</c>.
   ///</summary>
   
   public  static readonly StepString sipEhrRusUdggtnamt9 = new StepString("EhrRusUdggtnamt9");

   ///<summary>
   ///Returns constant<c>EhrRusUdggtnamt9</c> string.
   ///</summary>
   public  const string pEhrRusUdggtnamt9 = "EhrRusUdggtnamt9";
   ///<summary>
   ///Returns static field <c>sipCdaOperationNorviNex</c>.
   ///</summary>
   
   public  static readonly StepString sipCdaOperationNorviNex = new StepString("CdaOperationNorviNex");

   ///<summary>
   ///Returns constant<c>CdaOperationNorviNex</c> string.
   ///</summary>
   public  const string pCdaOperationNorviNex = "CdaOperationNorviNex";
   ///<summary>
   ///The <c>CDA_OPERATION_EQUIPMENT_KAS_RENMEZO_LINK</c> Description value.
   ///</summary>
   public const string ObjectDescription = "Используемая аппаратура";

   ///<summary>
   ///The <c>CDA_OPERATION_EQUIPMENT_KAS_RENMEZO_LINK</c> entity name.
   ///</summary>
   public const string _Entity = "AKUZ.CDA_OPERATION_EQUIPMENT_KAS_RENMEZO_LINK";

   ///<summary>
   ///Initializes the <c>CDA_OPERATION_EQUIPMENT_KAS_RENMEZO_LINK</c> object. 
   ///</summary>
   public  CDA_OPERATION_EQUIPMENT_KAS_RENMEZO_LINK() : 
 base(_Entity) {
   }
   ///<summary>
   ///Initializes the instance of the <c>CDA_OPERATION_EQUIPMENT_KAS_RENMEZO_LINK</c> object.
   ///</summary>
   ///<param name="DataName">
   ///<para>DataName.</para>
   ///</param>
   protected  CDA_OPERATION_EQUIPMENT_KAS_RENMEZO_LINK(string DataName) : 
 base(DataName) {
   }
   ///<summary>
   ///Initializes the instance of the <c>CDA_OPERATION_EQUIPMENT_KAS_RENMEZO_LINK</c> object.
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
   protected  CDA_OPERATION_EQUIPMENT_KAS_RENMEZO_LINK(IObjectDescription od, Apartment apartment, object pkValue) : 
 base(od, apartment, pkValue) {
   }
   ///<summary>
   ///Restores data for the <c>CDA_OPERATION_EQUIPMENT_KAS_RENMEZO_LINK</c> object.
   ///</summary>
   ///<param name="info">
   ///<para>SerializationInfo.</para>
   ///</param>
   ///<param name="context">
   ///<para>StreamingContext.</para>
   ///</param>
   protected  CDA_OPERATION_EQUIPMENT_KAS_RENMEZO_LINK(SerializationInfo info, StreamingContext context) : 
 base(info, context) {
   }

   /// <summary>
   /// Builds this concrete class from a description, apartment and primary key. All three pass to
   /// the base constructor unchanged, so an object made this way is an equipment link and not a
   /// bare base object.
   /// </summary>
   protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
      return new CDA_OPERATION_EQUIPMENT_KAS_RENMEZO_LINK(od, apartment, pkValue);
   }
   /// <summary>
   /// Makes a fresh instance under the current DataName rather than _Entity. An object created
   /// under another data name therefore produces copies that keep that name.
   /// </summary>
   protected override BaseObject KernelGetObject() {
      return new CDA_OPERATION_EQUIPMENT_KAS_RENMEZO_LINK(DataName);
   }

   ///<summary>
   ///<para>The <c>CdaOperationEquipmentNorviNexLinkID</c> field value.</para>
   ///</summary>
   public  GuidField CdaOperationEquipmentNorviNexLinkID {
      // Returns the field object, not the Guid itself. The lookup key
      // aCdaOperationEquipmentNorviNexLinkID and the StepString
      // siaCdaOperationEquipmentNorviNexLinkID hold the same text and must be changed together.
      get {
         return (GuidField)Fields[aCdaOperationEquipmentNorviNexLinkID];
      }
   }
   ///<summary>
   ///Returns or sets the value of the <c>EhrRusUdggtnamt9</c> parameter.
   ///</summary>
   
   public  EHR_RUS_UDGGTNAMT9 EhrRusUdggtnamt9 {
      // Reads the linked record through the field's Value. pEhrRusUdggtnamt9 and
      // sipEhrRusUdggtnamt9 carry identical text, and the getter and setter both depend on it.
      get {
         return (EHR_RUS_UDGGTNAMT9)Fields[pEhrRusUdggtnamt9].Value;
      }
      // Writes into the same field the getter reads, so the getter casts back whatever is stored
      // here.
      set {
         Fields[pEhrRusUdggtnamt9].Value = value;
      }
   }

   ///<summary>
   ///Returns or sets the value of the <c>CdaOperationNorviNex</c> parameter.
   ///</summary>
   
   public  CDA_OPERATION_KAS_RENMEZO CdaOperationNorviNex {
      // Link back to the owning operation. When the field's Value is null the getter returns null,
      // because casting null to a class does not throw.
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
   public  static CDA_OPERATION_EQUIPMENT_KAS_RENMEZO_LINK GetInstance(bool isNew = true, Apartment apartment= null) { 
         // With no apartment the inherited static GetInstance supplies the object; with one, the
         // apartment does. Either way the result is cast, so an object of another type throws
         // InvalidCastException.
         if (apartment == null) {
            return (CDA_OPERATION_EQUIPMENT_KAS_RENMEZO_LINK)GetInstance(_Entity, isNew);
         }
         else {
            return (CDA_OPERATION_EQUIPMENT_KAS_RENMEZO_LINK)apartment.GetInstance(_Entity, isNew);
         }
       }

   ///<summary>
   ///<para>Gets the object of the business entity.</para>
   ///</summary>
   public  static CDA_OPERATION_EQUIPMENT_KAS_RENMEZO_LINK GetInstance(object primaryKey, Apartment apartment = null) { 
         // Same split as the overload above, but the lookup is by primary key instead of by the
         // isNew flag.
         if (apartment == null) {
            return (CDA_OPERATION_EQUIPMENT_KAS_RENMEZO_LINK)GetInstance(_Entity, primaryKey);
         }
         else {
            return (CDA_OPERATION_EQUIPMENT_KAS_RENMEZO_LINK)apartment.GetInstance(_Entity, primaryKey);
         }
       }
}//CDA_OPERATION_EQUIPMENT_KAS_RENMEZO_LINK
}
