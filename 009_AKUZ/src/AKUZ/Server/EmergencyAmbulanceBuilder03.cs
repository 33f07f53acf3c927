/*
 * Builds emergency ambulance call records for the registry on top of the SchetBuilder03 base,
 * which takes the event, post and date paths from the overrides. CreateNewSluch adds a new
 * SCHET_SLUCH_03 to the given ZAP, and FillSluch fills that case from an EMERGENCY_AMBULANCE
 * object. The service line is handled by a nested usl builder, made once in the constructor and
 * shared by RequiredAttributes and FillSluch.
 */
using System.Text;

using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Collections;
using PriteTra.Metadata;
using AKUZ.Entities;

namespace AKUZ.Server
{
	/// <summary>
	/// Билдер реестра вызовов скорой медицинской помощи
	/// </summary>
	internal class EmergencyAmbulanceBuilder03 : SchetBuilder03
	{
		private EmergencyAmbulanceUslBuilder03 _pdBuilder;

        #region SchetBuilder03 Overridens
        public override string Entity => "AKUZ.EMERGENCY_AMBULANCE";

		public override Path EventPath => new Path(EMERGENCY_AMBULANCE.sipEmergencyCallEvent);

		public override Path PostPath => new Path(EMERGENCY_AMBULANCE.sipPost);

		public override Path DatePath => new Path(EMERGENCY_AMBULANCE.siaCallDate);

		#endregion

		#region Конструктор
		public EmergencyAmbulanceBuilder03()
		{
			_pdBuilder = new EmergencyAmbulanceUslBuilder03(this);
		}
		#endregion

		#region Методы
		public override SCHET_SLUCH CreateNewSluch(SCHET_ZAP sz)
        {
			SCHET_SLUCH_03 s = (SCHET_SLUCH_03)sz.Apartment.GetInstance("AKUZ.SCHET_SLUCH_03", true);
			sz.SchetSluchs.Add(s);
			return s;
		}

		public override PathsCollection RequiredAttributes
		{
			get
			{
				// The base set is extended with the call's date, diagnosis, result and visit
				// result, then with whatever the usl builder requires.
				PathsCollection pcoll = base.RequiredAttributes;
				pcoll.Add(new Path(EMERGENCY_AMBULANCE.siaCallDate));
				pcoll.Add(new Path(EMERGENCY_AMBULANCE.siaMkb));
				pcoll.Add(new Path(EMERGENCY_AMBULANCE.siaResult));
				pcoll.Add(new Path(EMERGENCY_AMBULANCE.sichVisitResult));

				_pdBuilder.CollectRequiredAttributes(pcoll);

				return pcoll;
			}
		}

        /// <summary>
        /// Добавляет к узлу "ZAP" реестра дополнительную информацию
        /// </summary>
        /// <param name="errBilder">Сообщения об ошибках с информацией о случаях</param>
        /// <param name="sz">Текущий "ZAP" реестра</param>
        /// <param name="policy">Полис пациента</param>
        /// <param name="bo">Текущий случай</param>
        public override void FillZap(StringBuilder errBilder, SCHET_ZAP sz, OMS_POLICY policy, BaseObject bo)
		{
			base.FillZap(errBilder, sz, policy, bo);
        }

		public override void FillSluch(StringBuilder errBilder, SCHET_SLUCH sluch, BaseObject bo, SCHET_ZAP zap)
		{
			SCHET_SLUCH_03 s = (SCHET_SLUCH_03)sluch;
			EMERGENCY_AMBULANCE e = (EMERGENCY_AMBULANCE)bo;		

			s.VIDPOM.Value = 1;
			s.IDSP.Value = 28;
			s.DATE_1.Value = e.CallDate.Value;
			s.DATE_2.Value = e.CallDate.Value;

			s.FOR_POM.Value = 1;
			// A patient counts as a child up to and including the 18th birthday. For example, with
			// DR 2010-05-01, a call on 2028-05-01 gives DET 1, and a call on 2028-05-02 gives DET
			// 0.
			if (s.SchetZap.DR.Value.AddYears(18) >= s.DATE_1.Value)
			{
				s.DET.Value = 1;
			}
			else
			{
				s.DET.Value = 0;
			}

			s.DS1.Value = e.Mkb.Value;
			s.USL_OK.Value = 4;
			// A missing visit result only adds an error line and leaves RSLT unset; filling goes
			// on.
			if (e.VisitResult == null)
			{
				errBilder.AppendLine("Не указан результат обращения.");
			}
			else
			{
				s.RSLT.Value = e.VisitResult.Value;
			}
			// DET has to be set before this call, because FillCustom copies it from the case into
			// the service.
			var su = SchetBuilder.FillUsl(sluch, "AKUZ.SCHET_USL_03", e, _pdBuilder);
			// CODE_USL takes CODE_MES1 as it stands before the next line overwrites it with
			// KodPgg. Swapping the two lines would give the service KodPgg instead.
			su.CODE_USL.Value = s.CODE_MES1.Value;
			s.CODE_MES1.Value = s.KodPgg.Value;
			s.Event.Value = e.EmergencyAmbulanceID.Value;
			s.EntityIndex.Value = e.DataIndex;
		}
		#endregion

		#region Вложеные типы

		private class EmergencyAmbulanceUslBuilder03 : SchetUslBuilder
		{
			#region Конструктор
			internal EmergencyAmbulanceUslBuilder03(ISchetBuilder schetBuilder) : base(schetBuilder) { }
			#endregion

            public override Path LpuPath => new Path(EMERGENCY_AMBULANCE.sipLpuMain);

            public override Path DivisionPath => new Path(EMERGENCY_AMBULANCE.sipPost, RESOURCE.sipDivision);

            public override Path PostPath => new Path(EMERGENCY_AMBULANCE.sipPost);

            public override ILexem DateInPath => new Path(EMERGENCY_AMBULANCE.siaCallDate);

            /// <summary>
            /// Entry and exit both use the call date, so a call always spans a single day.
            /// </summary>
            public override ILexem DateOutPath => new Path(EMERGENCY_AMBULANCE.siaCallDate);

            public override ILexem DsPath => new Path(EMERGENCY_AMBULANCE.siaMkb);

            /// <summary>
            /// No path supplies the service code; FillSluch writes CODE_USL itself after FillUsl
            /// returns.
            /// </summary>
            public override ILexem CodeUslPath => null;

			#region Методы
			public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
			{
				base.FillCustom(su, sluch, bo, errBuilder);
				EMERGENCY_AMBULANCE e = (EMERGENCY_AMBULANCE)bo;
				SCHET_USL_03 su3 = (SCHET_USL_03)su;
				su3.DET.Value = sluch.DET.Value;
				su3.KOL_USL.Value = 1;
				su3.DATE_IN.Value = e.CallDate.Value;
				su3.DATE_OUT.Value = e.CallDate.Value;
			}

			public override void CollectRequiredAttributes(PathsCollection pc)
			{
				base.CollectRequiredAttributes(pc);
			}
			#endregion
		}
		#endregion
	}
}
