using System.Text;

using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Collections;
using PriteTra.Metadata;
using AKUZ.Entities;

namespace AKUZ.Server
{
	/// <summary>
	/// Абстрактный предок для формирователей дополнительных узлов реестров.
	/// </summary>
	abstract class SchetBuilder06 : ISchetBuilder
	{
		public abstract string Entity { get; }

		public abstract Path EventPath { get; }

		public abstract Path PostPath { get; }

		public abstract Path DatePath { get; }

		public abstract SCHET_SLUCH CreateNewSluch(SCHET_ZAP sz);

		/// <summary>
		/// Строитель самого строителя этого листка
		/// </summary>
		public SchetReestrBuilder SchetBuilder { get; set; }

		/// <summary>
		/// Returns a new empty collection on every call, so derived classes can add paths without
		/// changing the collection of another builder.
		/// </summary>
		public virtual PathsCollection RequiredAttributes
		{
			get
			{
				return new PathsCollection();
			}
		}

		/// <summary>
		/// Добавляет к узлу "ZAP" реестра дополнительную информацию
		/// </summary>
		/// <param name="errBilder">Сообщения об ошибках с информацией о случаях</param>
		/// <param name="sz">Текущий "ZAP" реестра</param>
		/// <param name="policy">Полис пациента</param>
		/// <param name="bo">Текущий случай</param>
		public virtual void FillZap(StringBuilder errBilder, SCHET_ZAP sz, OMS_POLICY policy, BaseObject bo)
		{
		}

		/// <summary>
		/// Empty by default. Derived builders fill the case fields specific to their entity.
		/// </summary>
		public virtual void FillSluch(StringBuilder errBilder, SCHET_SLUCH sluch, BaseObject bo, SCHET_ZAP zap)
		{
		}

		/// <summary>
		/// No-op unless overridden. Nothing in this class calls it.
		/// </summary>
		public virtual void DoCustomAction()
		{
		}

		public virtual ILexem GetBillLexem(BaseObject bObj)
		{
			throw new System.NotSupportedException();
		}

        #region Конструктор
        protected SchetBuilder06() { }
		#endregion
	}
}
