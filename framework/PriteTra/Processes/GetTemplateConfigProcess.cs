using System.Collections.Generic;
using System.Linq;
using PriteTra.Common;
using PriteTra.Expression;
using VCLib.Entities;

namespace PriteTra.Processes
{
	/// <summary>
	/// The settings of a report template (REPORTS_CONFIG) by the template's name: the callers take the file of the
	/// first (TemplatePath, relative to the folder of the default report file).
	/// </summary>
	public static class GetTemplateConfigProcess
	{
		/// <summary>
		/// The REPORTS_CONFIG entries of the template, with their TemplatePath read (typed, so that a caller's
		/// foreach (var item ...) reads item.TemplatePath).
		/// </summary>
		public static List<REPORTS_CONFIG> Run(string templateName)
		{
			var query = new Query(REPORTS_CONFIG._Entity, new Criterion(new Path(REPORTS_CONFIG.siaTemplateName), new ConstOperand(templateName)));
			query.ReturnAttributes.Add(REPORTS_CONFIG.siaTemplatePath);
			return query.Run().Cast<REPORTS_CONFIG>().ToList();
		}
	}
}
