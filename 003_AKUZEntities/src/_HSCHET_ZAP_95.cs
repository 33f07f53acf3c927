/*
 * HSCHET_ZAP subclass with no fields of its own. It exists so that entity "AKUZ.HSCHET_ZAP_95"
 * records are created and loaded as HSCHET_ZAP_95.
 */
using System;using PriteTra.Common; using PriteTra.Common.Fields;using PriteTra.Description;
using PriteTra.Expression;using System.Runtime.Serialization;
namespace AKUZ.Entities{
	[Serializable]public class HSCHET_ZAP_95:HSCHET_ZAP{
		#region Constants
		public const string ObjectDescription="Запись счета 95 (Херсонская обл.)";public const string _Entity="AKUZ.HSCHET_ZAP_95";
		#endregion
		#region Constructors
		/// <summary>
		/// The literal matches _Entity, which is the name the GetInstance overloads pass on.
		/// </summary>
		public HSCHET_ZAP_95():base("AKUZ.HSCHET_ZAP_95"){}
		protected HSCHET_ZAP_95(string DataName):base(DataName){}
		protected HSCHET_ZAP_95(IObjectDescription od,Apartment apartment,object pkValue):base(od,apartment,pkValue){}
		protected HSCHET_ZAP_95(SerializationInfo info,StreamingContext context):base(info,context){}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue){
			return new HSCHET_ZAP_95(od,apartment,pkValue);}
		/// <summary>
		/// Makes a new HSCHET_ZAP_95 with this object's DataName, so the subclass is kept when the
		/// base asks for a new object.
		/// </summary>
		protected override BaseObject KernelGetObject(){
			return new HSCHET_ZAP_95(DataName);}
		#endregion
		#region Properties
		#endregion
		#region Public Methods
		public static new HSCHET_ZAP_95 GetInstance(bool isNew=true, Apartment apartment=null){
			if(apartment==null) return (HSCHET_ZAP_95)BaseObject.GetInstance(_Entity,isNew);
			return (HSCHET_ZAP_95)apartment.GetInstance(_Entity,isNew);}
		/// <summary>
		/// Lookup by primary key. The result is cast to HSCHET_ZAP_95 and throws
		/// InvalidCastException if the object found has another type.
		/// </summary>
		public static HSCHET_ZAP_95 GetInstance(object primaryKey, Apartment apartment=null){
			if(apartment==null) return (HSCHET_ZAP_95)BaseObject.GetInstance(_Entity,primaryKey);
			return (HSCHET_ZAP_95)apartment.GetInstance(_Entity,primaryKey);}
		#endregion
		#region StepObject Info
		#endregion
}}
