using System.Text;
using PriteTra.Common;
using PriteTra.Expression;
using AKUZ.Entities;

namespace AKUZ.Server
{
	/// <summary>
	/// Contract of a builder of the service rows (SCHET_USL) of a register case: the paths that
	/// SchetReestrBuilder.FillUsl evaluates on the source object, a hook for the fields of one
	/// region, and the attributes to load up front. No file of 009 declares it; SchetUslBuilder
	/// implements it.
	/// </summary>
	interface ISchetUslBuilder
	{
		/// <summary>Path to the LPU_MAIN that gave the service.</summary>
		Path LpuPath { get; }

		/// <summary>Path to the division that gave the service.</summary>
		Path DivisionPath { get; }

		/// <summary>Path to the POST of the doctor.</summary>
		Path PostPath { get; }

		/// <summary>The service's start date.</summary>
		ILexem DateInPath { get; }

		/// <summary>The service's end date.</summary>
		ILexem DateOutPath { get; }

		/// <summary>The diagnosis code.</summary>
		ILexem DsPath { get; }

		/// <summary>The service code.</summary>
		ILexem CodeUslPath { get; }

		/// <summary>Fills the fields that only this builder knows.</summary>
		void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder);

		/// <summary>Adds the attributes the builder reads to the paths to load.</summary>
		void CollectRequiredAttributes(PathsCollection pc);
	}
}
