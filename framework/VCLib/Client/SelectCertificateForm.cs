using System;
using System.Collections.Generic;
using System.Drawing;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;

namespace VCLib.Client
{
	/// <summary>
	/// The dialog in which the user picks the certificate to sign with, from the personal certificate stores (of the
	/// user and of the machine), among those valid on the signing date. The certificate picked is remembered for the
	/// session under the caller's cache section and given again without asking, until CleanCachedCertificates.
	/// </summary>
	public class SelectCertificateForm : Form
	{
		private static readonly Dictionary<string, string> cachedThumbprints = new Dictionary<string, string>();
		private static readonly object cacheLock = new object();

		private readonly ListView certificatesList;
		private readonly List<X509Certificate2> certificates;

		private SelectCertificateForm(string title, string description, List<X509Certificate2> certificates, string subjectNameHint)
		{
			this.certificates = certificates;
			Text = title;
			FormBorderStyle = FormBorderStyle.Sizable;
			MinimizeBox = false;
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new Size(640, 320);

			var label = new Label { Text = description, Dock = DockStyle.Top, Height = 30, Padding = new Padding(8, 8, 8, 0) };
			certificatesList = new ListView
			{
				Name = "certificatesList",
				Dock = DockStyle.Fill,
				View = View.Details,
				FullRowSelect = true,
				MultiSelect = false,
				HideSelection = false
			};
			certificatesList.Columns.Add("Владелец", 260);
			certificatesList.Columns.Add("Издатель", 200);
			certificatesList.Columns.Add("Действителен по", 120);
			foreach (var certificate in certificates)
			{
				var item = new ListViewItem(certificate.GetNameInfo(X509NameType.SimpleName, false));
				item.SubItems.Add(certificate.GetNameInfo(X509NameType.SimpleName, true));
				item.SubItems.Add(certificate.NotAfter.ToShortDateString());
				item.ToolTipText = certificate.Subject;
				certificatesList.Items.Add(item);
			}
			var preselected = certificates.FindIndex(c => SubjectMatches(c, subjectNameHint));
			if (certificatesList.Items.Count > 0)
				certificatesList.Items[preselected >= 0 ? preselected : 0].Selected = true;
			certificatesList.DoubleClick += (s, e) => { if (SelectedCertificate != null) DialogResult = DialogResult.OK; };

			var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(6) };
			var cancelButton = new Button { Text = "Отмена", DialogResult = DialogResult.Cancel, Width = 90 };
			var okButton = new Button { Text = "Выбрать", DialogResult = DialogResult.OK, Width = 90 };
			buttons.Controls.Add(cancelButton);
			buttons.Controls.Add(okButton);
			AcceptButton = okButton;
			CancelButton = cancelButton;

			Controls.Add(certificatesList);
			Controls.Add(label);
			Controls.Add(buttons);
		}

		private X509Certificate2 SelectedCertificate
		{
			get
			{
				return certificatesList.SelectedIndices.Count == 0 ? null : certificates[certificatesList.SelectedIndices[0]];
			}
		}

		/// <summary>
		/// The certificate to sign with: the one remembered under cacheSectionName if it is still in a store and valid
		/// on onDate (today when null), else the one the user picks (remembered then); null when the user cancels or no
		/// certificate fits. subjectNameHint (a name, e.g. the worker's full name) selects the certificate whose subject
		/// holds it; with checkSubject only such certificates are offered. With externalThread the caller runs on a
		/// thread of its own and the dialog is shown on the thread of the program's window.
		/// </summary>
		public static X509Certificate2 SelectCertificate(ISchemaComponent owner, string title, string description, string cacheSectionName,
			string subjectNameHint = null, DateTime? onDate = null, bool externalThread = false, bool checkSubject = false)
		{
			var date = onDate ?? DateTime.Now;
			var candidates = new List<X509Certificate2>();
			foreach (var certificate in ReadStores())
			{
				if (certificate.NotBefore > date || certificate.NotAfter < date)
					continue;
				if (checkSubject && !SubjectMatches(certificate, subjectNameHint))
					continue;
				candidates.Add(certificate);
			}

			var key = cacheSectionName ?? string.Empty;
			lock (cacheLock)
			{
				string thumbprint;
				if (cachedThumbprints.TryGetValue(key, out thumbprint))
				{
					var cached = candidates.Find(c => string.Equals(c.Thumbprint, thumbprint, StringComparison.OrdinalIgnoreCase));
					if (cached != null)
						return cached;
				}
			}

			if (candidates.Count == 0)
			{
				Show(externalThread, () => MessageBox.Show("Нет действительного сертификата для подписи" +
					(checkSubject && !string.IsNullOrEmpty(subjectNameHint) ? " (" + subjectNameHint.Trim() + ")" : string.Empty) + ".",
					title, MessageBoxButtons.OK, MessageBoxIcon.Warning));
				return null;
			}

			X509Certificate2 selected = null;
			Show(externalThread, () =>
			{
				using (var form = new SelectCertificateForm(title, description, candidates, subjectNameHint))
				{
					if (form.ShowDialog() == DialogResult.OK)
						selected = form.SelectedCertificate;
				}
			});
			if (selected != null)
			{
				lock (cacheLock)
					cachedThumbprints[key] = selected.Thumbprint;
			}
			return selected;
		}

		/// <summary>Forgets the certificates remembered for all cache sections: the next signing asks again.</summary>
		public static void CleanCachedCertificates()
		{
			lock (cacheLock)
				cachedThumbprints.Clear();
		}

		private static IEnumerable<X509Certificate2> ReadStores()
		{
			var seen = new HashSet<string>();
			foreach (var location in new[] { StoreLocation.CurrentUser, StoreLocation.LocalMachine })
			{
				var store = new X509Store(StoreName.My, location);
				try
				{
					store.Open(OpenFlags.ReadOnly | OpenFlags.OpenExistingOnly);
				}
				catch (System.Security.Cryptography.CryptographicException)
				{
					continue;
				}
				try
				{
					foreach (var certificate in store.Certificates)
					{
						if (seen.Add(certificate.Thumbprint))
							yield return certificate;
					}
				}
				finally
				{
					store.Close();
				}
			}
		}

		private static bool SubjectMatches(X509Certificate2 certificate, string subjectNameHint)
		{
			if (string.IsNullOrWhiteSpace(subjectNameHint))
				return false;
			return certificate.Subject.IndexOf(subjectNameHint.Trim(), StringComparison.OrdinalIgnoreCase) >= 0;
		}

		private static void Show(bool externalThread, Action show)
		{
			if (externalThread && Application.OpenForms.Count > 0 && Application.OpenForms[0].InvokeRequired)
				Application.OpenForms[0].Invoke(show);
			else
				show();
		}
	}
}
