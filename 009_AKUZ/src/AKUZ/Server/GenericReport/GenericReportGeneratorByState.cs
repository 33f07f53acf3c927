/*
 * Builds a report of patients grouped by the plot number of their registration state as of the
 * user-supplied date "Дата актуальности". Generate first checks that the date is given. It then
 * keeps only patients whose registration, chosen by a date-ordered subquery over registrations up
 * to that date, belongs to the local main LPU and has status 1. It combines that test with any
 * user filter and runs one query. Results go into "Участок №N" rows, which are attached under "Все
 * участки" in ascending plot order.
 */
#pragma warning disable 1591

namespace AKUZ.Server.GenericReport
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using AKUZ.Entities;
	using PriteTra.Common;
	using PriteTra.Expression;
	using VCLib.Reports;
	using VCLib.Server.GenericReport;
	using LocalConfiguration = AKUZ.Entities.LocalConfiguration;

	internal class GenericReportGeneratorByState : IGenericReportGenerator
	{
		#region Константы

		const string UcoRegistrationOnDate = "Дата актуальности";

		#endregion

		#region Методы
		#region IGenericReportGenerator Members

		public string GetEntityName()
		{
			return PATIENT._Entity;
		}

		public IList Generate(IGenericReportResolver grr, Dictionary<string, ILexem> uco_table)
		{
			if (uco_table == null)
			{
				throw new ArgumentException("Не задан обязательный параметр Дата актуальности");
			}

			ILexem d;

			// Rejects a missing key, a null lexem, or a constant operand holding null, so the
			// criteria below always receive a date.
			if ((!uco_table.TryGetValue(UcoRegistrationOnDate, out d) || (d == null) || (d is ConstOperand cd) && (cd.Obj == null)))
			{
				throw new ArgumentException("Не задан обязательный параметр Дата актуальности");
			}

			IList rv = new ArrayList();

			GenericReportRow row = new GenericReportRow();
			rv.Add(row);

			Path path = (Path)grr.GeneratorPath;
			PathsCollection rapa = grr.ReturnAttributes;

			LexemList ll = new LexemList();

			ll.Add(d);
			ll.Add(new ConstOperand(null));

			// Step over the patient's registrations, called with the date and a null as arguments;
			// the plot number is read through it.
			StepString regs = new StepString("cRegistration", ll);

			Path state_path = path.Add(true, new Path(regs, REGISTRATION.sipState, STATE.siaStateNumber));
			rapa.Add(state_path);

			CriterionChildExists cce = new CriterionChildExists();
			cce.EntityName = REGISTRATION._Entity;
			// The existence test runs over the patient's registrations.
			cce.Path = path.Add(true, PATIENT.sicRegistrations);

			Criteria cr = new Criteria();
			cr.Add(new Criterion(REGISTRATION.sipLpuMain, new BaseObjectOperand(LocalConfiguration.LpuMain)));
			cr.Add(new Criterion(REGISTRATION.sichStatus, new ConstOperand(1)));

			// Subquery that yields one registration ID. It takes the patient's registrations dated
			// on or before the date, with OwnerQueryLevel 1 binding it to the outer row's patient,
			// and orders them by registration date. The registration being checked must be that
			// one.
			QueryValue qv = new QueryValue();
			qv.Top = 1;
			qv.EntityName = REGISTRATION._Entity;
			qv.Value = new Path(REGISTRATION.siaRegistrationID);

			qv.AddLexemToOrderBy(new Path(REGISTRATION.siaRegistrationDate), true);

			Criteria cr1 = new Criteria();

			cr1.Add(new Criterion(REGISTRATION.sipPatient, new Path(REGISTRATION.sipPatient) { OwnerQueryLevel = 1 }));
			cr1.Add(new Criterion(REGISTRATION.siaRegistrationDate, d, CriterionOperator.LessOrEqual));

			qv.Condition = cr1;

			cr.Add(new Criterion(REGISTRATION.siaRegistrationID, qv));

			cce.Condition = cr;

			ILexem filter = grr.Filter;

			if (filter != null)
			{
				UserQueryOperand.ImportResolvedUserQueries(filter, uco_table);

				// The existence test and the user filter are placed together in one Criteria.
				Criteria full = new Criteria();

				full.Add(cce);
				full.Add(filter);

				filter = full;
			}
			else
			{
				filter = cce;
			}

			Query query = new Query(grr.EntityName);
			query.TempTableMode = true;
			query.ReturnAttributes = rapa;
			query.Condition = filter;

			QueryResult qr = query.Run();

			if (qr.Count > 0)
			{
				GenericReportRow row1 = row.AddNewChild();

				row1.SetGroup("Все участки");

				SortedList<int, GenericReportRow> plots = new SortedList<int, GenericReportRow>();

				foreach (BaseObject bo in qr)
				{
					// The cast expects every returned patient to have a plot number.
					int plot = (int)bo.GetAttribute(state_path);
					GenericReportRow grr1;

					if (!plots.TryGetValue(plot, out grr1))
					{
						// Rows are built here but attached to row1 only after the loop, in the
						// SortedList's ascending order. Plots met as 12, 3, 7 are attached as 3,
						// 7, 12.
						grr1 = new GenericReportRow(row1);

						grr1.SetGroup("Участок №" + plot.ToString());

						plots.Add(plot, grr1);
					}

					grr.ResolveRow(grr1, bo);
				}

				foreach (GenericReportRow grr1 in plots.Values)
				{
					row1.AddChild(grr1);
				}
			}
			return rv;
		}

		public IList GetParameters()
		{
			// Its name equals UcoRegistrationOnDate, so the filled value arrives in uco_table
			// under the key that Generate looks up.
			return new UserQueryOperand[] { new UserQueryOperand(PriteTra.Description.DataType.DateTime, UcoRegistrationOnDate) };
		}

		#endregion

		#endregion
	}
}
#pragma warning restore 1591
