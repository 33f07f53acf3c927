/*
 * Pairs a data object with a path expression and a bunch ID, lazily evaluating the path against
 * the object into a cached string.
 */
using System;
using System.Windows.Forms;
using Microsoft.Office.Interop.Word;
using GraphicObjects;
using PriteTra.Common;
using PriteTra.Entity;
using PriteTra.Collection;
using AKUZ.Common;
using AKUZ.Entities;
using VCLib.Common;


using AKUZ.Entities.OMS;
using EHR.Entities;
using PriteTra.Entity.Common;


namespace AKUZ.Client
{
	public partial class ExaminationEventForm : AKUZDataForm
	{
		#region BunchItem
		private class BunchItem
		{
			public PriteTra.Common.BaseObject DataObject;
			public PriteTra.Expression.ILexem Path;
			public System.Guid BunchID;

			/// <summary>
			/// Stays null until an evaluation yields non-null, so null results are re-evaluated on
			/// every read.
			/// </summary>
			private string _val;

			public BunchItem(PriteTra.Common.BaseObject baseobject, PriteTra.Expression.ILexem path, System.Guid bunchID)
			{
				this.DataObject = baseobject;
				this.Path = path;
				this.BunchID = bunchID;
			}

			public string Value
			{
				get
				{
					// The object casts force reference comparison, bypassing any overloaded ==.
					if (_val == null && (object)DataObject != null && (object)Path != null)
					{
						var val = Path.Evaluate(DataObject, null);
						// Unwraps field results so the string comes from the field's value.
						if (val is PriteTra.Common.IObjectField)
						{
							val = ((PriteTra.Common.IObjectField)val).Value;
						}
						if (val != null)
						{
							_val = val.ToString();
						}
					}
					return _val;
				}
			}
		}
		#endregion
	}
}
