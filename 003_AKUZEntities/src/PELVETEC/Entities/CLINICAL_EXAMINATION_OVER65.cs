using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using VCLib.Common;
using VCLib.Entities;
using PriteTra;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	[System.Serializable]
	public class CLINICAL_EXAMINATION_OVER65 : CLINICAL_EXAMINATION_BASE 
	{
		public const string ObjectDescription = "Анкетирование по диспансеризации старше 65 лет";
		/// <summary>
		/// Entity name passed to the base constructor and to both GetInstance lookups. These three
		/// uses must agree for instances to resolve to this class.
		/// </summary>
		public const string _Entity = "AKUZ.CLINICAL_EXAMINATION_OVER65";

		#region Конструкторы

		/// <summary>
		/// Создать сущность с пустыми значениями полей
		/// </summary>
		public CLINICAL_EXAMINATION_OVER65()
			: base(_Entity)
		{
		}

		/// <summary>
		/// Lets KernelGetObject and subclasses bind the entity to a data name other than _Entity.
		/// </summary>
		protected CLINICAL_EXAMINATION_OVER65(string DataName)
			: base(DataName)
		{
		}

		/// <summary>
		/// Used by KernelGetObject when loading a record with a known description, apartment and
		/// primary key.
		/// </summary>
		protected CLINICAL_EXAMINATION_OVER65(IObjectDescription od, Apartment apartment, object pkValue)
			:	base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization constructor, needed together with [Serializable] so that serialized
		/// instances can be rebuilt through the base class.
		/// </summary>
		protected CLINICAL_EXAMINATION_OVER65(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		#endregion

		#region переопределенные методы

		/// <summary>
		/// Factory hook that lets the base class create instances of this subclass when loading by
		/// primary key. Without the override, loaded objects would not be of this type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CLINICAL_EXAMINATION_OVER65(od, apartment, pkValue);
		}

		/// <summary>
		/// Passes this instance's DataName, so a copy made from an object created under another
		/// data name keeps that name instead of _Entity.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CLINICAL_EXAMINATION_OVER65(this.DataName);
		}

		#endregion

		#region поля

		/// <summary>
		/// Наличие повышенного артериального давления
		/// </summary>
		public BoolField FUP65_Q1_1 { get { return (BoolField)Fields[aFUP65_Q1_1]; } }
		/// <summary>
		/// Pattern for every field below: the a- or ch-prefixed constant is the name used to index
		/// Fields. The property casts the stored field to its type, so the cast must match how the
		/// field is registered. The sia or sich StepString is the key that validation errors are
		/// attached to. All three must carry the same name.
		/// </summary>
		public const string aFUP65_Q1_1 = "FUP65_Q1_1";
		public static readonly StepString siaFUP65_Q1_1 = new StepString("FUP65_Q1_1");
		/// <summary>
		/// Принимаете ли регулярно препараты для снижения артериального давления?
		/// </summary>
		public BoolField FUP65_Q1_1_1 { get { return (BoolField)Fields[aFUP65_Q1_1_1]; } }
		public const string aFUP65_Q1_1_1 = "FUP65_Q1_1_1";
		public static readonly StepString siaFUP65_Q1_1_1 = new StepString("FUP65_Q1_1_1");
		/// <summary>
		/// Наличие сахарного диабета или повышенного уровня сахара в крови
		/// </summary>
		public BoolField FUP65_Q1_2 { get { return (BoolField)Fields[aFUP65_Q1_2]; } }
		public const string aFUP65_Q1_2 = "FUP65_Q1_2";
		public static readonly StepString siaFUP65_Q1_2 = new StepString("FUP65_Q1_2");
		/// <summary>
		/// Принимаете ли регулярно препараты для снижения уровня сахара в крови?
		/// </summary>
		public BoolField FUP65_Q1_2_1 { get { return (BoolField)Fields[aFUP65_Q1_2_1]; } }
		public const string aFUP65_Q1_2_1 = "FUP65_Q1_2_1";
		public static readonly StepString siaFUP65_Q1_2_1 = new StepString("FUP65_Q1_2_1");
		/// <summary>
		/// Наличие злокачественных новообразований (локализация?)
		/// </summary>
		public BoolField FUP65_Q1_3 { get { return (BoolField)Fields[aFUP65_Q1_3]; } }
		public const string aFUP65_Q1_3 = "FUP65_Q1_3";
		public static readonly StepString siaFUP65_Q1_3 = new StepString("FUP65_Q1_3");
		/// <summary>
		/// Локализация
		/// </summary>
		public StringField FUP65_Q1_3_1 { get { return (StringField)Fields[aFUP65_Q1_3_1]; } }
		public const string aFUP65_Q1_3_1 = "FUP65_Q1_3_1";
		public static readonly StepString siaFUP65_Q1_3_1 = new StepString("FUP65_Q1_3_1");
		/// <summary>
		/// Наличие повышенного уровня холестерина в крови
		/// </summary>
		public BoolField FUP65_Q1_4 { get { return (BoolField)Fields[aFUP65_Q1_4]; } }
		public const string aFUP65_Q1_4 = "FUP65_Q1_4";
		public static readonly StepString siaFUP65_Q1_4 = new StepString("FUP65_Q1_4");
		/// <summary>
		/// Принимаете ли Вы регулярно препараты для снижения уровня холестерина?
		/// </summary>
		public BoolField FUP65_Q1_4_1 { get { return (BoolField)Fields[aFUP65_Q1_4_1]; } }
		public const string aFUP65_Q1_4_1 = "FUP65_Q1_4_1";
		public static readonly StepString siaFUP65_Q1_4_1 = new StepString("FUP65_Q1_4_1");
		/// <summary>
		/// Наличие перенесенного инфаркта миокарда
		/// </summary>
		public BoolField FUP65_Q1_5 { get { return (BoolField)Fields[aFUP65_Q1_5]; } }
		public const string aFUP65_Q1_5 = "FUP65_Q1_5";
		public static readonly StepString siaFUP65_Q1_5 = new StepString("FUP65_Q1_5");
		/// <summary>
		/// Наличие перенесенного инсульта
		/// </summary>
		public BoolField FUP65_Q1_6 { get { return (BoolField)Fields[aFUP65_Q1_6]; } }
		public const string aFUP65_Q1_6 = "FUP65_Q1_6";
		public static readonly StepString siaFUP65_Q1_6 = new StepString("FUP65_Q1_6");
		/// <summary>
		/// Наличие хронического бронхита или бронхиальной астмы
		/// </summary>
		public BoolField FUP65_Q1_7 { get { return (BoolField)Fields[aFUP65_Q1_7]; } }
		public const string aFUP65_Q1_7 = "FUP65_Q1_7";
		public static readonly StepString siaFUP65_Q1_7 = new StepString("FUP65_Q1_7");
		/// <summary>
		/// Cегодня или накануне курили?
		/// </summary>
		public BoolField FUP65_Q2 { get { return (BoolField)Fields[aFUP65_Q2]; } }
		public const string aFUP65_Q2 = "FUP65_Q2";
		public static readonly StepString siaFUP65_Q2 = new StepString("FUP65_Q2");
		/// <summary>
		/// Если Да, то сколько пачек в день?
		/// </summary>
		public BoolField FUP65_Q2_1 { get { return (BoolField)Fields[aFUP65_Q2_1]; } }
		public const string aFUP65_Q2_1 = "FUP65_Q2_1";
		public static readonly StepString siaFUP65_Q2_1 = new StepString("FUP65_Q2_1");
		/// <summary>
		/// Сколько рюмок алкогольных напитков вы обычно выпиваете за неделю?
		/// </summary>
		public BoolField FUP65_Q3 { get { return (BoolField)Fields[aFUP65_Q3]; } }
		public const string aFUP65_Q3 = "FUP65_Q3";
		public static readonly StepString siaFUP65_Q3 = new StepString("FUP65_Q3");
		/// <summary>
		/// Как часто вы употребляете пищу с высоким содержанием жиров (жирные сорта мяса, копчености, жирные сыры, майонез)?
		/// </summary>
		public BoolField FUP65_Q4 { get { return (BoolField)Fields[aFUP65_Q4]; } }
		public const string aFUP65_Q4 = "FUP65_Q4";
		public static readonly StepString siaFUP65_Q4 = new StepString("FUP65_Q4");
		/// <summary>
		/// Сколько порций фруктов и овощей, т.е. сколько стаканов или блюдец (фрукты или овощей), вы обычно съедаете в день? 
		/// </summary>
		public BoolField FUP65_Q5 { get { return (BoolField)Fields[aFUP65_Q5]; } }
		public const string aFUP65_Q5 = "FUP65_Q5";
		public static readonly StepString siaFUP65_Q5 = new StepString("FUP65_Q5");
		/// <summary>
		/// Как часто вы ощущаете неадекватную тревогу, сильное беспокойство, испуг и/или тревогу в сочетании с сильными физическими ощущениями, такими как учащенное сердцебиение, головокружение, потливость, тошнота и затруднения в дыхании? 
		/// </summary>
		public BoolField FUP65_Q6 { get { return (BoolField)Fields[aFUP65_Q6]; } }
		public const string aFUP65_Q6 = "FUP65_Q6";
		public static readonly StepString siaFUP65_Q6 = new StepString("FUP65_Q6");
		/// <summary>
		/// Как часто вы ощущаете неадекватную подавленность, плохое настроение, безнадежность? 
		/// </summary>
		public BoolField FUP65_Q7 { get { return (BoolField)Fields[aFUP65_Q7]; } }
		public const string aFUP65_Q7 = "FUP65_Q7";
		public static readonly StepString siaFUP65_Q7 = new StepString("FUP65_Q7");
		/// <summary>
		/// Как бы Вы оценили свое эмоциональное состояние в целом? 
		/// </summary>
		public BoolField FUP65_Q8 { get { return (BoolField)Fields[aFUP65_Q8]; } }
		public const string aFUP65_Q8 = "FUP65_Q8";
		public static readonly StepString siaFUP65_Q8 = new StepString("FUP65_Q8");
		/// <summary>
		/// Как часто вы не можете остановить или контролировать беспокойство? 
		/// </summary>
		public BoolField FUP65_Q9 { get { return (BoolField)Fields[aFUP65_Q9]; } }
		public const string aFUP65_Q9 = "FUP65_Q9";
		public static readonly StepString siaFUP65_Q9 = new StepString("FUP65_Q9");
		/// <summary>
		/// Как часто вы оказываетесь не в состоянии что-либо предпринять, потому, что сильно переживаете? 
		/// </summary>
		public BoolField FUP65_Q10 { get { return (BoolField)Fields[aFUP65_Q10]; } }
		public const string aFUP65_Q10 = "FUP65_Q10";
		public static readonly StepString siaFUP65_Q10 = new StepString("FUP65_Q10");
		/// <summary>
		/// Как часто Вы ощущаете в течение, по крайней мере, двух недель подавленность, плохое настроение, потерю интереса или удовольствия от любимых дел? 
		/// </summary>
		public BoolField FUP65_Q11 { get { return (BoolField)Fields[aFUP65_Q11]; } }
		public const string aFUP65_Q11 = "FUP65_Q11";
		public static readonly StepString siaFUP65_Q11 = new StepString("FUP65_Q11");
		/// <summary>
		/// Как часто вы ощущаете в течение, по крайней мере, двух недель ухудшение концентрации внимания, заторможенность, проблемы с запоминанием или принятием решений? 
		/// </summary>
		public BoolField FUP65_Q12 { get { return (BoolField)Fields[aFUP65_Q12]; } }
		public const string aFUP65_Q12 = "FUP65_Q12";
		public static readonly StepString siaFUP65_Q12 = new StepString("FUP65_Q12");
		/// <summary>
		/// Как часто вы ощущаете в течение, по крайней мере, двух недель упадок сил, слабость, мысли о совершении самоубийства, нарушение пищевой активности и сна? 
		/// </summary>
		public BoolField FUP65_Q13 { get { return (BoolField)Fields[aFUP65_Q13]; } }
		public const string aFUP65_Q13 = "FUP65_Q13";
		public static readonly StepString siaFUP65_Q13 = new StepString("FUP65_Q13");
		/// <summary>
		/// Как часто вы ощущаете в течение, по крайней мере, двух недель затруднения в выполнении повседневных рабочих, домашних и других обязанностей? 
		/// </summary>
		public BoolField FUP65_Q14 { get { return (BoolField)Fields[aFUP65_Q14]; } }
		public const string aFUP65_Q14 = "FUP65_Q14";
		public static readonly StepString siaFUP65_Q14 = new StepString("FUP65_Q14");
		/// <summary>
		/// Как часто вы ощущаете в течение, по крайней мере, двух недель затруднения в выполнении социальных полезных обязанностей? 
		/// </summary>
		public BoolField FUP65_Q15 { get { return (BoolField)Fields[aFUP65_Q15]; } }
		public const string aFUP65_Q15 = "FUP65_Q15";
		public static readonly StepString siaFUP65_Q15 = new StepString("FUP65_Q15");
		/// <summary>
		/// Как часто Вы ощущаете в течение, по крайней мере, двух недель в общении? 
		/// </summary>
		public BoolField FUP65_Q16 { get { return (BoolField)Fields[aFUP65_Q16]; } }
		public const string aFUP65_Q16 = "FUP65_Q16";
		public static readonly StepString siaFUP65_Q16 = new StepString("FUP65_Q16");
		/// <summary>
		/// Расскажите, пожалуйста, как долго и как часто Вы занимаетесь физическими упражнениями в течение недели?  (бег, аэробика, плавание, занятия в тренажерном зале, энергичные игровые виды спорта).
		/// </summary>
		public BoolField FUP65_Q17 { get { return (BoolField)Fields[aFUP65_Q17]; } }
		public const string aFUP65_Q17 = "FUP65_Q17";
		public static readonly StepString siaFUP65_Q17 = new StepString("FUP65_Q17");
		/// <summary>
		/// Когда вы переболели какой-либо болезнью, чувствовали ли вы, что вашему здоровью стала угрожать опасность?
		/// </summary>
		public BoolField FUP65_Q18 { get { return (BoolField)Fields[aFUP65_Q18]; } }
		public const string aFUP65_Q18 = "FUP65_Q18";
		public static readonly StepString siaFUP65_Q18 = new StepString("FUP65_Q18");
		/// <summary>
		/// Считаете ли Вы, что плохое состояние здоровья неизбежно?
		/// </summary>
		public BoolField FUP65_Q19 { get { return (BoolField)Fields[aFUP65_Q19]; } }
		public const string aFUP65_Q19 = "FUP65_Q19";
		public static readonly StepString siaFUP65_Q19 = new StepString("FUP65_Q19");
		/// <summary>
		/// Думаете ли Вы, что независимо от своих действий Вы всегда можете оставаться здоровым?
		/// </summary>
		public BoolField FUP65_Q20 { get { return (BoolField)Fields[aFUP65_Q20]; } }
		public const string aFUP65_Q20 = "FUP65_Q20";
		public static readonly StepString siaFUP65_Q20 = new StepString("FUP65_Q20");
		/// <summary>
		/// Считаете ли Вы, что продолжительная и тяжелая болезнь может развиться даже в том случае, когда нет никаких очевидных на то причин и вы чувствуете себя “относительно здоровым”? 
		/// </summary>
		public BoolField FUP65_Q21 { get { return (BoolField)Fields[aFUP65_Q21]; } }
		public const string aFUP65_Q21 = "FUP65_Q21";
		public static readonly StepString siaFUP65_Q21 = new StepString("FUP65_Q21");
		/// <summary>
		/// Думаете ли Вы, что большинство заболеваний никогда не будут явными? 
		/// </summary>
		public BoolField FUP65_Q22 { get { return (BoolField)Fields[aFUP65_Q22]; } }
		public const string aFUP65_Q22 = "FUP65_Q22";
		public static readonly StepString siaFUP65_Q22 = new StepString("FUP65_Q22");
		/// <summary>
		/// Беспокоитесь ли Вы, как и большинство других людей, по поводу проблем невынашивания беременности, выкидыша и бесплодия?
		/// </summary>
		public BoolField FUP65_Q23 { get { return (BoolField)Fields[aFUP65_Q23]; } }
		public const string aFUP65_Q23 = "FUP65_Q23";
		public static readonly StepString siaFUP65_Q23 = new StepString("FUP65_Q23");
		/// <summary>
		/// Считаете ли Вы, что состояние вашего здоровья — результат случайных и необъяснимых влияний факторов окружающей среды?
		/// </summary>
		public BoolField FUP65_Q24 { get { return (BoolField)Fields[aFUP65_Q24]; } }
		public const string aFUP65_Q24 = "FUP65_Q24";
		public static readonly StepString siaFUP65_Q24 = new StepString("FUP65_Q24");
		/// <summary>
		/// Считаете ли Вы, что плохое состояние здоровья является, наверное, Вашей задачей, заслуженной Вами? 
		/// </summary>
		public BoolField FUP65_Q25 { get { return (BoolField)Fields[aFUP65_Q25]; } }
		public const string aFUP65_Q25 = "FUP65_Q25";
		public static readonly StepString siaFUP65_Q25 = new StepString("FUP65_Q25");
		/// <summary>
		/// Если Да, то напишите что именно?
		/// </summary>
		public BoolField FUP65_Q25_1 { get { return (BoolField)Fields[aFUP65_Q25_1]; } }
		public const string aFUP65_Q25_1 = "FUP65_Q25_1";
		public static readonly StepString siaFUP65_Q25_1 = new StepString("FUP65_Q25_1");
		/// <summary>
		/// Если Да, то Вы несете наказание: 
		/// </summary>
		public BoolField FUP65_Q25_2 { get { return (BoolField)Fields[aFUP65_Q25_2]; } }
		public const string aFUP65_Q25_2 = "FUP65_Q25_2";
		public static readonly StepString siaFUP65_Q25_2 = new StepString("FUP65_Q25_2");
		/// <summary>
		/// Пол
		/// </summary>
		public ChoiceField FUP65_Q26 { get { return (ChoiceField)Fields[chFUP65_Q26]; } }
		/// <summary>
		/// Choice fields use a ch prefix for the name and sich for the StepString. The allowed
		/// codes are listed in the nested class that follows.
		/// </summary>
		public const string chFUP65_Q26 = "FUP65_Q26";
		public static readonly StepString sichFUP65_Q26 = new StepString("FUP65_Q26");
		
		/// <summary>
		/// Codes for Q26. Only _1 and _2 are defined, and AutoFillQuestionnaire writes _1.
		/// </summary>
		public static class _FUP65_Q26
		{
			/// <summary>
			/// Мужской
			/// </summary>
			public const int _1 = 1;
			/// <summary>
			/// Женский
			/// </summary>
			public const int _2 = 2;
		}
		/// <summary>
		/// Расскажите, пожалуйста, как долго и как часто Вы занимаетесь физическими упражнениями в течение недели?  (бег, аэробика, плавание, занятия в тренажерном зале, энергичные игровые виды спорта).
		/// </summary>
		public BoolField FUP65_Q27 { get { return (BoolField)Fields[aFUP65_Q27]; } }
		public const string aFUP65_Q27 = "FUP65_Q27";
		public static readonly StepString siaFUP65_Q27 = new StepString("FUP65_Q27");
		/// <summary>
		/// Мерили ли ваш рост и вес на прошедшем или текущем приеме врача:
		/// </summary>
		public BoolField FUP65_Q28 { get { return (BoolField)Fields[aFUP65_Q28]; } }
		public const string aFUP65_Q28 = "FUP65_Q28";
		public static readonly StepString siaFUP65_Q28 = new StepString("FUP65_Q28");
		/// <summary>
		/// Укажите Ваш вес :
		/// </summary>
		public IntField FUP65_Q29 { get { return (IntField)Fields[aFUP65_Q29]; } }
		public const string aFUP65_Q29 = "FUP65_Q29";
		public static readonly StepString siaFUP65_Q29 = new StepString("FUP65_Q29");
		/// <summary>
		/// Category paired with the Q29 weight. It is required together with Q29 only when Q28 is
		/// true. Codes are in _FUP65_Q29_1.
		/// </summary>
		public ChoiceField FUP65_Q29_1 { get { return (ChoiceField)Fields[chFUP65_Q29_1]; } }
		public const string chFUP65_Q29_1 = "FUP65_Q29_1";
		public static readonly StepString sichFUP65_Q29_1 = new StepString("FUP65_Q29_1");
		
		/// <summary>
		/// Codes for Q29_1, from 0 to 5. 0 is "нет" rather than a normal result. Normal is 1.
		/// </summary>
		public static class _FUP65_Q29_1
		{
			/// <summary>
			/// нет
			/// </summary>
			public const int _0 = 0;
			/// <summary>
			/// норма
			/// </summary>
			public const int _1 = 1;
			/// <summary>
			/// избыточная масса тела
			/// </summary>
			public const int _2 = 2;
			/// <summary>
			/// ожирение 1 степени
			/// </summary>
			public const int _3 = 3;
			/// <summary>
			/// ожирение 2 степени
			/// </summary>
			public const int _4 = 4;
			/// <summary>
			/// ожирение 3 степени
			/// </summary>
			public const int _5 = 5;
		}
		/// <summary>
		/// Paired with the Q30_1 choice. Both are required only when Q28 is true.
		/// </summary>
		public BoolField FUP65_Q30 { get { return (BoolField)Fields[aFUP65_Q30]; } }
		public const string aFUP65_Q30 = "FUP65_Q30";
		public static readonly StepString siaFUP65_Q30 = new StepString("FUP65_Q30");
		public ChoiceField FUP65_Q30_1 { get { return (ChoiceField)Fields[chFUP65_Q30_1]; } }
		public const string chFUP65_Q30_1 = "FUP65_Q30_1";
		public static readonly StepString sichFUP65_Q30_1 = new StepString("FUP65_Q30_1");
		
		/// <summary>
		/// Codes for Q30_1. Here 0 means normal, unlike Q29_1, where 0 is "нет".
		/// </summary>
		public static class _FUP65_Q30_1
		{
			/// <summary>
			/// норма
			/// </summary>
			public const int _0 = 0;
			/// <summary>
			/// низкий
			/// </summary>
			public const int _1 = 1;
			/// <summary>
			/// высокий
			/// </summary>
			public const int _2 = 2;
		}
		public ChoiceField FUP65_Q31 { get { return (ChoiceField)Fields[chFUP65_Q31]; } }
		public const string chFUP65_Q31 = "FUP65_Q31";
		public static readonly StepString sichFUP65_Q31 = new StepString("FUP65_Q31");
		
		/// <summary>
		/// Codes for Q31 to Q37 share one layout: 0 means the results are normal, and 1 and 2 are
		/// the follow-up recommendations.
		/// </summary>
		public static class _FUP65_Q31
		{
			/// <summary>
			/// Ваши показатели в норме
			/// </summary>
			public const int _0 = 0;
			/// <summary>
			/// Вам рекомендовано лечение по поводу повышенного артериального давления и общаться с терапевтом с целью коррекции лечения
			/// </summary>
			public const int _1 = 1;
			/// <summary>
			/// Вам рекомендовано лечение по поводу пониженного артериального давления и общаться с терапевтом с целью коррекции лечения
			/// </summary>
			public const int _2 = 2;
		}
		public ChoiceField FUP65_Q32 { get { return (ChoiceField)Fields[chFUP65_Q32]; } }
		public const string chFUP65_Q32 = "FUP65_Q32";
		public static readonly StepString sichFUP65_Q32 = new StepString("FUP65_Q32");
		
		public static class _FUP65_Q32
		{
			/// <summary>
			/// Ваши показатели в норме
			/// </summary>
			public const int _0 = 0;
			/// <summary>
			/// Вам рекомендовано лечение по поводу повышенного содержания сахара в крови и общаться с терапевтом с целью коррекции лечения
			/// </summary>
			public const int _1 = 1;
			/// <summary>
			/// Вам рекомендовано лечение по поводу снижения сахара в крови и общаться с терапевтом с целью коррекции лечения
			/// </summary>
			public const int _2 = 2;
		}
		public ChoiceField FUP65_Q33 { get { return (ChoiceField)Fields[chFUP65_Q33]; } }
		public const string chFUP65_Q33 = "FUP65_Q33";
		public static readonly StepString sichFUP65_Q33 = new StepString("FUP65_Q33");
		
		public static class _FUP65_Q33
		{
			/// <summary>
			/// Ваши показатели в норме
			/// </summary>
			public const int _0 = 0;
			/// <summary>
			/// Вам рекомендовано лечение по поводу повышенного уровня холестерина и общаться с терапевтом с целью коррекции лечения
			/// </summary>
			public const int _1 = 1;
			/// <summary>
			/// Вам рекомендовано лечение по поводу имеющихся заболеваний в целях повышения качества жизни и общаться с терапевтом с целью коррекции лечения
			/// </summary>
			public const int _2 = 2;
		}
		public ChoiceField FUP65_Q34 { get { return (ChoiceField)Fields[chFUP65_Q34]; } }
		public const string chFUP65_Q34 = "FUP65_Q34";
		public static readonly StepString sichFUP65_Q34 = new StepString("FUP65_Q34");
		
		public static class _FUP65_Q34
		{
			/// <summary>
			/// Ваши показатели в норме
			/// </summary>
			public const int _0 = 0;
			/// <summary>
			/// Вам рекомендовано прохождение маммографии
			/// </summary>
			public const int _1 = 1;
			/// <summary>
			/// Вам рекомендовано лечение по поводу имеющихся заболеваний в целях повышения качества жизни и общаться с терапевтом с целью коррекции лечения
			/// </summary>
			public const int _2 = 2;
		}
		public ChoiceField FUP65_Q35 { get { return (ChoiceField)Fields[chFUP65_Q35]; } }
		public const string chFUP65_Q35 = "FUP65_Q35";
		public static readonly StepString sichFUP65_Q35 = new StepString("FUP65_Q35");
		
		public static class _FUP65_Q35
		{
			/// <summary>
			/// Ваши показатели в норме
			/// </summary>
			public const int _0 = 0;
			/// <summary>
			/// Вам необходимо проконсультироваться со специалистом и повторить данное обследование дома
			/// </summary>
			public const int _1 = 1;
			/// <summary>
			/// Вам необходимо проконсультироваться со специалистом и проводить исследования повторно согласно назначениям специалистов
			/// </summary>
			public const int _2 = 2;
		}
		public ChoiceField FUP65_Q36 { get { return (ChoiceField)Fields[chFUP65_Q36]; } }
		public const string chFUP65_Q36 = "FUP65_Q36";
		public static readonly StepString sichFUP65_Q36 = new StepString("FUP65_Q36");
		
		public static class _FUP65_Q36
		{
			/// <summary>
			/// Ваши показатели в норме
			/// </summary>
			public const int _0 = 0;
			/// <summary>
			/// Вам необходимо обратиться к специалисту по поводу имеющейся патологии
			/// </summary>
			public const int _1 = 1;
			/// <summary>
			/// Вам необходимо обратиться к специалисту по поводу имеющейся патологии, так как маркер опухоли повышен и необходимо исключить онкопатологию
			/// </summary>
			public const int _2 = 2;
		}
		public ChoiceField FUP65_Q37 { get { return (ChoiceField)Fields[chFUP65_Q37]; } }
		public const string chFUP65_Q37 = "FUP65_Q37";
		public static readonly StepString sichFUP65_Q37 = new StepString("FUP65_Q37");
		
		public static class _FUP65_Q37
		{
			/// <summary>
			/// Ваши показатели в норме
			/// </summary>
			public const int _0 = 0;
			/// <summary>
			/// Вам необходимо проконсультироваться со специалистом и повторить данное обследование дома
			/// </summary>
			public const int _1 = 1;
			/// <summary>
			/// Вам необходимо проконсультироваться со специалистом и проводить исследования повторно согласно назначениям специалистов
			/// </summary>
			public const int _2 = 2;
		}
		/// <summary>
		/// The last field in the Q28-gated block. It is required when Q28 is true and is not
		/// touched by AutoFillQuestionnaire.
		/// </summary>
		public BoolField FUP65_Q38 { get { return (BoolField)Fields[aFUP65_Q38]; } }
		public const string aFUP65_Q38 = "FUP65_Q38";
		public static readonly StepString siaFUP65_Q38 = new StepString("FUP65_Q38");
		#endregion

		/// <summary>
		/// Получить ссылку на текущий экземпляр сущности
		/// </summary>
		/// <returns></returns>
		public static CLINICAL_EXAMINATION_OVER65 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment, the static lookup by entity name is used. Otherwise the apartment
			// resolves the instance. In both cases the result is cast to this type, and the cast
			// throws if the returned object is of another type.
			return apartment == null ? (CLINICAL_EXAMINATION_OVER65)GetInstance(_Entity, isNew) : (CLINICAL_EXAMINATION_OVER65)apartment.GetInstance(_Entity, isNew);
		}

        /// <summary>
        /// Получить экземпляр сущности по значению первичного ключа
        /// </summary>
		/// <param name="primaryKey">Первичный ключ</param>
		/// <returns></returns>
		public static CLINICAL_EXAMINATION_OVER65 GetInstance(object primaryKey, Apartment apartment = null)
        {
		    // Same routing as the overload above, but it looks up an existing record by primary
		    // key instead of taking isNew.
		    return apartment == null ? (CLINICAL_EXAMINATION_OVER65)GetInstance(_Entity, primaryKey) : (CLINICAL_EXAMINATION_OVER65)apartment.GetInstance(_Entity, primaryKey);
		}

		/// <summary>
		/// Adds this questionnaire's checks to the errors the base class already found, and returns
		/// them all in one collection. Each rule checks only that an answer is present. Values and
		/// ranges are never checked here, so any int stored in a choice field passes. A follow-up
		/// field is required only when its parent answer is present and true. If the parent is
		/// null, only the parent is reported, and its follow-ups stay unchecked until it is
		/// answered.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			// The base errors object is filled in place. Keys are the entity plus a StepString,
			// and each StepString is used once, so no rule here overwrites another rule's message.
			var baseErrors = base.InternalValidate(context);

			if (FUP65_Q1_1.IsNull)
				baseErrors[this, siaFUP65_Q1_1] = "Необходимо заполнить наличие повышенного артериального давления.";
			// IsNull is tested before Value, so Value is read only when an answer is stored. The
			// same guard pattern is repeated for every conditional rule below.
			if (!FUP65_Q1_1.IsNull && FUP65_Q1_1.Value && FUP65_Q1_1_1.IsNull)
				baseErrors[this, siaFUP65_Q1_1_1] = "Необходимо заполнить поле, если имеется повышенное артериальное давление.";

			if (FUP65_Q1_2.IsNull)
				baseErrors[this, siaFUP65_Q1_2] = "Необходимо заполнить наличие сахарного диабета или повышенного уровня сахара в крови.";
			if (!FUP65_Q1_2.IsNull && FUP65_Q1_2.Value && FUP65_Q1_2_1.IsNull)
				baseErrors[this, siaFUP65_Q1_2_1] = "Необходимо заполнить поле, если принимаете препараты для снижения уровня сахара.";

			if (FUP65_Q1_3.IsNull)
				baseErrors[this, siaFUP65_Q1_3] = "Необходимо заполнить наличие злокачественных новообразований.";
			// Q1_3_1 is the text field for location. It is required only when Q1_3 is true and is
			// otherwise left unchecked.
			if (!FUP65_Q1_3.IsNull && FUP65_Q1_3.Value && FUP65_Q1_3_1.IsNull)
				baseErrors[this, siaFUP65_Q1_3_1] = "Необходимо заполнить поле, если имеется злокачественное новообразование.";

			if (FUP65_Q1_4.IsNull)
				baseErrors[this, siaFUP65_Q1_4] = "Необходимо заполнить наличие повышенного уровня холестерина.";
			if (!FUP65_Q1_4.IsNull && FUP65_Q1_4.Value && FUP65_Q1_4_1.IsNull)
				baseErrors[this, siaFUP65_Q1_4_1] = "Необходимо заполнить поле, если имеется повышенный уровень холестерина.";

			if (FUP65_Q1_5.IsNull)
				baseErrors[this, siaFUP65_Q1_5] = "Необходимо заполнить наличие перенесенного инфаркта миокарда.";

			if (FUP65_Q1_6.IsNull)
				baseErrors[this, siaFUP65_Q1_6] = "Необходимо заполнить наличие перенесенного инсульта.";

			if (FUP65_Q1_7.IsNull)
				baseErrors[this, siaFUP65_Q1_7] = "Необходимо заполнить наличие хронического бронхита или бронхиальной астмы.";

			if (FUP65_Q2.IsNull)
				baseErrors[this, siaFUP65_Q2] = "Необходимо заполнить данное поле.";
			// Q2_1 is required only when Q2 is answered true.
			if (!FUP65_Q2.IsNull && FUP65_Q2.Value && FUP65_Q2_1.IsNull)
				baseErrors[this, siaFUP65_Q2_1] = "Необходимо заполнить данное поле.";

			if (FUP65_Q3.IsNull)
				baseErrors[this, siaFUP65_Q3] = "Необходимо заполнить данное поле.";

			if (FUP65_Q4.IsNull)
				baseErrors[this, siaFUP65_Q4] = "Необходимо заполнить данное поле.";

			if (FUP65_Q5.IsNull)
				baseErrors[this, siaFUP65_Q5] = "Необходимо заполнить данное поле.";

			if (FUP65_Q6.IsNull)
				baseErrors[this, siaFUP65_Q6] = "Необходимо заполнить данное поле.";

			if (FUP65_Q7.IsNull)
				baseErrors[this, siaFUP65_Q7] = "Необходимо заполнить данное поле.";

			if (FUP65_Q8.IsNull)
				baseErrors[this, siaFUP65_Q8] = "Необходимо заполнить данное поле.";

			if (FUP65_Q9.IsNull)
				baseErrors[this, siaFUP65_Q9] = "Необходимо заполнить данное поле.";

			if (FUP65_Q10.IsNull)
				baseErrors[this, siaFUP65_Q10] = "Необходимо заполнить данное поле.";

			if (FUP65_Q11.IsNull)
				baseErrors[this, siaFUP65_Q11] = "Необходимо заполнить данное поле.";

			if (FUP65_Q12.IsNull)
				baseErrors[this, siaFUP65_Q12] = "Необходимо заполнить данное поле.";

			if (FUP65_Q13.IsNull)
				baseErrors[this, siaFUP65_Q13] = "Необходимо заполнить данное поле.";

			if (FUP65_Q14.IsNull)
				baseErrors[this, siaFUP65_Q14] = "Необходимо заполнить данное поле.";

			if (FUP65_Q15.IsNull)
				baseErrors[this, siaFUP65_Q15] = "Необходимо заполнить данное поле.";

			if (FUP65_Q16.IsNull)
				baseErrors[this, siaFUP65_Q16] = "Необходимо заполнить данное поле.";

			if (FUP65_Q17.IsNull)
				baseErrors[this, siaFUP65_Q17] = "Необходимо заполнить данное поле.";

			if (FUP65_Q18.IsNull)
				baseErrors[this, siaFUP65_Q18] = "Необходимо заполнить данное поле.";

			if (FUP65_Q19.IsNull)
				baseErrors[this, siaFUP65_Q19] = "Необходимо заполнить данное поле.";

			if (FUP65_Q20.IsNull)
				baseErrors[this, siaFUP65_Q20] = "Необходимо заполнить данное поле.";

			if (FUP65_Q21.IsNull)
				baseErrors[this, siaFUP65_Q21] = "Необходимо заполнить данное поле.";

			if (FUP65_Q22.IsNull)
				baseErrors[this, siaFUP65_Q22] = "Необходимо заполнить данное поле.";

			if (FUP65_Q23.IsNull)
				baseErrors[this, siaFUP65_Q23] = "Необходимо заполнить данное поле.";

			if (FUP65_Q24.IsNull)
				baseErrors[this, siaFUP65_Q24] = "Необходимо заполнить данное поле.";

			if (FUP65_Q25.IsNull)
				baseErrors[this, siaFUP65_Q25] = "Необходимо заполнить данное поле.";
			// Both Q25_1 and Q25_2 are required when Q25 is true. Each is checked on its own, so
			// one or two errors can appear.
			if (!FUP65_Q25.IsNull && FUP65_Q25.Value && FUP65_Q25_1.IsNull)
				baseErrors[this, siaFUP65_Q25_1] = "Необходимо заполнить данное поле.";
			if (!FUP65_Q25.IsNull && FUP65_Q25.Value && FUP65_Q25_2.IsNull)
				baseErrors[this, siaFUP65_Q25_2] = "Необходимо заполнить данное поле.";

			// Q26 is keyed by its sich StepString, because choice fields use the ch/sich naming
			// instead of a/sia.
			if (FUP65_Q26.IsNull)
				baseErrors[this, sichFUP65_Q26] = "Необходимо заполнить данное поле.";

			if (FUP65_Q27.IsNull)
				baseErrors[this, siaFUP65_Q27] = "Необходимо заполнить данное поле.";

			if (FUP65_Q28.IsNull)
				baseErrors[this, siaFUP65_Q28] = "Необходимо заполнить данное поле.";
			// Q28 gates the whole measurement block. When it is true, Q29, Q29_1, Q30, Q30_1 and
			// Q31 to Q38 are each required, and each missing one gives its own error. When Q28 is
			// false or null, none of them are checked.
			if (!FUP65_Q28.IsNull && FUP65_Q28.Value && FUP65_Q29.IsNull)
				baseErrors[this, siaFUP65_Q29] = "Необходимо заполнить данное поле.";
			if (!FUP65_Q28.IsNull && FUP65_Q28.Value && FUP65_Q29_1.IsNull)
				baseErrors[this, sichFUP65_Q29_1] = "Необходимо заполнить данное поле.";
			if (!FUP65_Q28.IsNull && FUP65_Q28.Value && FUP65_Q30.IsNull)
				baseErrors[this, siaFUP65_Q30] = "Необходимо заполнить данное поле.";
			if (!FUP65_Q28.IsNull && FUP65_Q28.Value && FUP65_Q30_1.IsNull)
				baseErrors[this, sichFUP65_Q30_1] = "Необходимо заполнить данное поле.";
			if (!FUP65_Q28.IsNull && FUP65_Q28.Value && FUP65_Q31.IsNull)
				baseErrors[this, sichFUP65_Q31] = "Необходимо заполнить данное поле.";
			if (!FUP65_Q28.IsNull && FUP65_Q28.Value && FUP65_Q32.IsNull)
				baseErrors[this, sichFUP65_Q32] = "Необходимо заполнить данное поле.";
			if (!FUP65_Q28.IsNull && FUP65_Q28.Value && FUP65_Q33.IsNull)
				baseErrors[this, sichFUP65_Q33] = "Необходимо заполнить данное поле.";
			if (!FUP65_Q28.IsNull && FUP65_Q28.Value && FUP65_Q34.IsNull)
				baseErrors[this, sichFUP65_Q34] = "Необходимо заполнить данное поле.";
			if (!FUP65_Q28.IsNull && FUP65_Q28.Value && FUP65_Q35.IsNull)
				baseErrors[this, sichFUP65_Q35] = "Необходимо заполнить данное поле.";
			if (!FUP65_Q28.IsNull && FUP65_Q28.Value && FUP65_Q36.IsNull)
				baseErrors[this, sichFUP65_Q36] = "Необходимо заполнить данное поле.";
			if (!FUP65_Q28.IsNull && FUP65_Q28.Value && FUP65_Q37.IsNull)
				baseErrors[this, sichFUP65_Q37] = "Необходимо заполнить данное поле.";
			if (!FUP65_Q28.IsNull && FUP65_Q28.Value && FUP65_Q38.IsNull)
				baseErrors[this, siaFUP65_Q38] = "Необходимо заполнить данное поле.";

			// Returned even when no rule fired. The caller gets the base results plus any added
			// here.
			return baseErrors;
		}

		protected override void Initialize()
		{
			base.Initialize();
		}

		/// <summary>
		/// Overwrites every top-level answer with "no", and sets sex to the first option, whatever
		/// was entered before. Because every parent answer becomes false, none of the conditional
		/// rules in InternalValidate apply afterwards. The follow-up fields (Q1_1_1, Q1_3_1, Q2_1,
		/// Q25_1, Q25_2, Q29 to Q38) are neither set nor cleared, so any earlier values in them
		/// stay stored.
		/// </summary>
		public void AutoFillQuestionnaire()
		{
			// Each parent answer is set to false rather than left null. A null parent fails its
			// own required check, while false also keeps its follow-up from being required.
			FUP65_Q1_1.Value = false;
			FUP65_Q1_2.Value = false;
			FUP65_Q1_3.Value = false;
			FUP65_Q1_4.Value = false;
			FUP65_Q1_5.Value = false;
			FUP65_Q1_6.Value = false;
			FUP65_Q1_7.Value = false;
			FUP65_Q2.Value = false;
			FUP65_Q3.Value = false;
			FUP65_Q4.Value = false;
			FUP65_Q5.Value = false;
			FUP65_Q6.Value = false;
			FUP65_Q7.Value = false;
			FUP65_Q8.Value = false;
			FUP65_Q9.Value = false;
			FUP65_Q10.Value = false;
			FUP65_Q11.Value = false;
			FUP65_Q12.Value = false;
			FUP65_Q13.Value = false;
			FUP65_Q14.Value = false;
			FUP65_Q15.Value = false;
			FUP65_Q16.Value = false;
			FUP65_Q17.Value = false;
			FUP65_Q18.Value = false;
			FUP65_Q19.Value = false;
			FUP65_Q20.Value = false;
			FUP65_Q21.Value = false;
			FUP65_Q22.Value = false;
			FUP65_Q23.Value = false;
			FUP65_Q24.Value = false;
			FUP65_Q25.Value = false;
			// Sex is a choice field, so it takes a code from _FUP65_Q26 instead of false. Here it
			// is _1.
			FUP65_Q26.Value = (int)_FUP65_Q26._1;
			FUP65_Q27.Value = false;
			// Setting Q28 to false is what turns off the Q29 to Q38 requirements. Without this
			// line a later validation would demand none of them only while Q28 is null, and would
			// report Q28 itself.
			FUP65_Q28.Value = false;
		}
	}
}
