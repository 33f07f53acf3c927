using System;
using System.Dynamic;
using System.Linq;
using System.Reflection;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.UI.Common;

namespace PriteTra.UI
{
	/// <summary>
	/// Binding a data control by its steps: box.SetDataPath(MEDICAL_EXAMINATION.sipDoctorVisit, VISIT.siaQuantity).
	/// </summary>
	public static class DataControlExtensions
	{
		/// <summary>
		/// Binds the control to the path of the steps (or paths) given, in order.
		/// </summary>
		public static void SetDataPath(this IDataControl control, params ILexem[] steps)
		{
			control.SetDataPath(new Path(steps));
		}

		/// <summary>
		/// Binds the control to the attribute of the entity class whose step the lambda names:
		/// box.SetDataPath&lt;MEDICAL_EXAMINATION&gt;(m =&gt; m.sichStatus) (m stands for the class; its static step is taken).
		/// </summary>
		public static void SetDataPath<TEntity>(this IDataControl control, Func<dynamic, object> step)
			where TEntity : BaseObject
		{
			control.SetDataPath(new Path(StepOf(typeof(TEntity), step)));
		}

		/// <summary>
		/// Binds the control to an attribute of the TChild object that the form's TEntity object links to (the link of
		/// TEntity whose entity is TChild's, then the step the lambda names):
		/// box.SetDataPath&lt;MEDICAL_EXAMINATION, TEMPERATURE_LIST_NEW, int?&gt;(t =&gt; t.siaPulse).
		/// </summary>
		public static void SetDataPath<TEntity, TChild, TValue>(this IDataControl control, Func<dynamic, TValue> step)
			where TEntity : BaseObject
			where TChild : BaseObject
		{
			var child = BaseObject.GetObjectDescription(typeof(TChild));
			var link = BaseObject.GetObjectDescription(typeof(TEntity)).Fields
				.OfType<IReferenceAttributeDescription>()
				.FirstOrDefault(a => (a.IsLink || a.IsParent) && a.RelatedObjectDescription != null && a.RelatedObjectDescription.Name == child.Name);
			if (link == null)
				throw new ArgumentException(typeof(TEntity).Name + " has no link to " + typeof(TChild).Name + ".");
			control.SetDataPath(new Path(new StepString(link.Name), StepOf(typeof(TChild), step)));
		}

		/// <summary>The static step of the entity class that the lambda names (it is run on a recorder of the name).</summary>
		private static Step StepOf<TValue>(Type entityType, Func<dynamic, TValue> step)
		{
			var recorder = new StepRecorder(entityType);
			step(recorder);
			if (recorder.Step == null)
				throw new ArgumentException("The lambda names no step of " + entityType.Name + ".");
			return recorder.Step;
		}

		/// <summary>Takes the name the lambda reads and finds the static step of that name; gives back a value of any type.</summary>
		private sealed class StepRecorder : DynamicObject
		{
			private readonly Type entityType;

			public StepRecorder(Type entityType)
			{
				this.entityType = entityType;
			}

			public Step Step { get; private set; }

			public override bool TryGetMember(GetMemberBinder binder, out object result)
			{
				var field = entityType.GetField(binder.Name, BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy);
				Step = field != null ? field.GetValue(null) as Step : null;
				result = new AnyValue();
				return true;
			}
		}

		/// <summary>A stand-in value that converts to any type (its default), for the lambda's result.</summary>
		private sealed class AnyValue : DynamicObject
		{
			public override bool TryConvert(ConvertBinder binder, out object result)
			{
				result = binder.Type.IsValueType ? Activator.CreateInstance(binder.Type) : null;
				return true;
			}
		}
	}
}
