using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using VCLib.Entities;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// Referral to the regional register. It adds to the base direction an address code, a stage,
	/// an exclusion reason and the previous LPU. ExcludeReason takes values 1..8 and SOST_R takes
	/// 0..3, as listed in the enums below.
	/// </summary>
	[Serializable]
	public class REGIONAL_BENEFITS_DIRECTION : PATIENT_BENEFITS_DIRECTION
	{
		#region Имена полей объекта

		/// <summary>
		/// Код Адреса
		/// </summary>
		public static readonly StepString siaKodAdr = new StepString(aKodAdr);
		/// <summary>
		/// Initialize sets this field to false on every new direction.
		/// </summary>
		public static readonly StepString siaLoaded = new StepString(aLoaded);
		#endregion//Имена полей объекта
		#region Типизированные перечисления

		/// <summary>
		/// Типизированное перечисление Причина исключения из регистра для поля ExcludeReason
		/// <para>Значения перечислимого типа</para>
		/// <list type="bullet">
		/// <item><term>Внесение сведений об уточнении диагноза</term>
		/// <description>1</description></item>
		/// <item><term>Представление в регистр уточненных сведений о пациенте</term>
		/// <description>2</description></item>
		/// <item><term>Внесение изменений в сведения пациента необходимости обеспечения специальными продуктами лечебного питания</term>
		/// <description>3</description></item>
		/// <item><term>Внесение сведений об изменении вида назначения или группы специальных продуктов питания</term>
		/// <description>4</description></item>
		/// <item><term>Внесение изменений в сведения пациента о предоставлении или прекращении предоставления</term>
		/// <description>5</description></item>
		/// <item><term>Перевод пациента получающего амбулаторную помощь в медицинскую организацию</term>
		/// <description>6</description></item>
		/// <item><term>В случае неподтверждения информационного сообщения</term>
		/// <description>7</description></item>
		/// <item><term>В случае отказа гражданина</term>
		/// <description>8</description></item>
		/// </list>
		/// </summary>
		public static class _ExcludeReason
		{
			/// <summary>
			/// Внесение сведений об уточнении диагноза
			/// </summary>
			public const int _1 = 1;
			/// <summary>
			/// Представление в регистр уточненных сведений о пациенте
			/// </summary>
			public const int _2 = 2;
			/// <summary>
			/// Внесение изменений в сведения пациента необходимости обеспечения специальными продуктами лечебного питания
			/// </summary>
			public const int _3 = 3;
			/// <summary>
			/// Внесение сведений об изменении вида назначения или группы специальных продуктов питания
			/// </summary>
			public const int _4 = 4;
			/// <summary>
			/// Внесение изменений в сведения пациента о предоставлении или прекращении предоставления
			/// </summary>
			public const int _5 = 5;
			/// <summary>
			/// Перевод пациента получающего амбулаторную помощь в медицинскую организацию
			/// </summary>
			public const int _6 = 6;
			/// <summary>
			/// В случае неподтверждения информационного сообщения
			/// </summary>
			public const int _7 = 7;
			/// <summary>
			/// В случае отказа гражданина
			/// </summary>
			public const int _8 = 8;
		}//class _ExcludeReason
		/// <summary>
		/// Типизированное перечисление Стадия Направления для поля SOST_R
		/// <para>Значения перечислимого типа</para>
		/// <list type="bullet">
		/// <item><term>Черновик</term>
		/// <description>0</description></item>
		/// <item><term>Отправлен</term>
		/// <description>1</description></item>
		/// <item><term>Обработано</term>
		/// <description>2</description></item>
		/// <item><term>Исключен из регистра</term>
		/// <description>3</description></item>
		/// </list>
		/// </summary>
		public static class _SOST_R
		{
			/// <summary>
			/// Черновик
			/// </summary>
			public const int _0 = 0;
			/// <summary>
			/// Отправлен
			/// </summary>
			public const int _1 = 1;
			/// <summary>
			/// Обработано
			/// </summary>
			public const int _2 = 2;
			/// <summary>
			/// Исключен из регистра
			/// </summary>
			public const int _3 = 3;
		}//class _SOST_R

		#endregion//Типизированные перечисления
		#region Имена полей
		/// <summary>
		/// Fields are looked up by these names, so each must match the field name in the entity
		/// description.
		/// </summary>
		public const string aKodAdr = "KodAdr";
		public const string aLoaded = "Loaded";
		public const string aDAT_PROV = "DAT_PROV";
		public const string chExcludeReason = "ExcludeReason";
		public const string chSOST_R = "SOST_R";
		public const string pLpuMainFirst = "LpuMainFirst";
		public const string ObjectDescription = "Направление в Региональный Регистр";
		public const string _Entity = "AKUZ.REGIONAL_BENEFITS_DIRECTION";
		#endregion//Имена полей
		/// <summary>
		/// These read const names, which are fixed at compile time, so declaring them after the
		/// constants does not change their values.
		/// </summary>
		public static readonly StepString siaDAT_PROV = new StepString(aDAT_PROV);
		public static readonly StepString sichExcludeReason = new StepString(chExcludeReason);
		public static readonly StepString sichSOST_R = new StepString(chSOST_R);
		public static readonly StepString sipLpuMainFirst = new StepString(pLpuMainFirst);
		#region Конструкторы
		/// <summary>
		/// This literal repeats _Entity and must stay equal to it.
		/// </summary>
		public REGIONAL_BENEFITS_DIRECTION() : base("AKUZ.REGIONAL_BENEFITS_DIRECTION") { }
		protected REGIONAL_BENEFITS_DIRECTION(string DataName) : base(DataName) { }
		protected REGIONAL_BENEFITS_DIRECTION(IObjectDescription od, Apartment apartment, Object pkValue) : base(od, apartment, pkValue) { }
		protected REGIONAL_BENEFITS_DIRECTION(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
		#endregion //Конструкторы
		/// <summary>
		/// Lets the kernel build instances of this exact type rather than the base direction.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
		{
			return new REGIONAL_BENEFITS_DIRECTION(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			return new REGIONAL_BENEFITS_DIRECTION(this.DataName);
		}
		#region Поля объекта
			
		/// <summary>
		/// Поле: Код Адреса
		/// </summary>
		public StringField KodAdr { 
			get {return (StringField)this.Fields[aKodAdr];} 
		}
		public BoolField Loaded
		{
			get { return (BoolField)Fields[aLoaded]; }
		}
		/// <summary>
		/// Поле: DAT_PROV
		/// </summary>
		public DateTimeField DAT_PROV { 
			get {return (DateTimeField)this.Fields[aDAT_PROV];} 
		}
		/// <summary>
		/// Поле: Причина исключения из регистра
		/// </summary>
		public ChoiceField ExcludeReason { 
			get {return (ChoiceField)this.Fields[chExcludeReason];} 
		}
		/// <summary>
		/// Поле: Стадия Направления
		/// </summary>
		public ChoiceField SOST_R { 
			get {return (ChoiceField)this.Fields[chSOST_R];} 
		}
		/// <summary>
		/// Поле: Предыдущая ЛПУ
		/// </summary>
		public LPU_MAIN LpuMainFirst {
			get {return (LPU_MAIN)this.Fields[pLpuMainFirst].Value; }
			set {this.Fields[pLpuMainFirst].Value = value;}
		}
		#endregion //Поля объекта
		#region GetInstance

		/// <summary>
		/// With no apartment, the instance comes from BaseObject; otherwise it comes from the given
		/// apartment. A bool argument binds to this overload.
		/// </summary>
		public static new REGIONAL_BENEFITS_DIRECTION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (REGIONAL_BENEFITS_DIRECTION)BaseObject.GetInstance(_Entity, isNew);
			else
				return (REGIONAL_BENEFITS_DIRECTION)apartment.GetInstance(_Entity, isNew);
		}
		
		public static new REGIONAL_BENEFITS_DIRECTION GetInstance(Object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (REGIONAL_BENEFITS_DIRECTION)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (REGIONAL_BENEFITS_DIRECTION)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion GetInstance
		/// <summary>
		/// base.Initialize runs first, and these defaults then overwrite it. A new direction starts
		/// at stage 1, not at the draft stage 0, and is marked as not loaded. DAT_PROV takes the
		/// LocalConfiguration date with the time cut off, so 14:35 becomes 00:00 of the same day.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
			this.Loaded.Value = false;
			this.DAT_PROV.Value = LocalConfiguration.GetDateTime().Date;
			this.SOST_R.Value = _SOST_R._1;
		}
	}//class REGIONAL_BENEFITS_DIRECTION

}
