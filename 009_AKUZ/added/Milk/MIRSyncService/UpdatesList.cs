using System;

namespace Milk.Department.Front.WebServices.MIRSyncService.ServiceClasses
{
	/// <summary>
	/// Data contract of the regional milk kitchen service: the documents sent to the centre (recipes, receptions, patients, social certificates, product receptions) and the reference books it gives back (products, entry points, regions).
	/// </summary>
	[Serializable]
	public class UpdatesList
	{
		public Documents.Recipe[] Recipes { get; set; }

		public Documents.RecipeReception[] RecipeReceptions { get; set; }

		public Documents.Pacient[] Pacients { get; set; }

		public Documents.SocialCertificate[] SocialCertificates { get; set; }

		public Documents.ProductsReception[] ProductsReceptions { get; set; }

		public Milk.Department.Front.WebServices.SyncService.ServiceClasses.ProductReferenceBook[] ProductReferenceBooks { get; set; }

		public Milk.Department.Front.WebServices.SyncService.ServiceClasses.EntryPointReferenceBook[] EntryPointReferenceBooks { get; set; }

		public Milk.Department.Front.WebServices.SyncService.ServiceClasses.RegionReferenceBook[] RegionReferenceBooks { get; set; }
	}
}
