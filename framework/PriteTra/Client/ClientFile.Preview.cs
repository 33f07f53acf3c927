namespace PriteTra.Client
{
	/// <summary>
	/// OpenFileSimple with the way of opening given (RehabRegistryForm opens its files with both false): a preview
	/// (prewiev) is opened read-only; a hyperlink opens the written file through its file: address, as a link is
	/// opened. Returns the path of the file.
	/// </summary>
	public static partial class ClientFile
	{
		public static string OpenFileSimple(string fileName, byte[] content, bool hyperlink, bool prewiev)
		{
			if (!hyperlink)
				return OpenFileSimple(fileName, content, null, prewiev);
			var path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "AKUZ", "Documents", System.IO.Path.GetFileName(fileName));
			System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(path));
			if (System.IO.File.Exists(path))
				System.IO.File.SetAttributes(path, System.IO.FileAttributes.Normal);
			System.IO.File.WriteAllBytes(path, content ?? new byte[0]);
			if (prewiev)
				System.IO.File.SetAttributes(path, System.IO.FileAttributes.ReadOnly);
			OpenUrl(new System.Uri(path).AbsoluteUri);
			return path;
		}
	}
}
