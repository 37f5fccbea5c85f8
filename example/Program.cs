using System;
using System.Collections.Generic;
using System.IO;

namespace IndexEditor
{
	/// <summary>
	/// Example caller: loads a folder of .xdb files with progress, numbers its unnumbered
	/// resources from a first id and prints the listing. Usage: Example FOLDER FIRST_ID
	/// </summary>
	public static class Program
	{
		public static void Main(string[] args)
		{
			var folder = Path.GetFullPath(args[0]).TrimEnd('/', '\\');
			var startResId = Convert.ToUInt64(args[1]);
			var root = new IndexDir(Path.GetFileName(folder));
			root.LoadProgressChanged += (sender, e) => Console.WriteLine("progress " + e.Loaded + "/" + e.Total);
			root.AddDirectory(folder);

			// The disk path of an item is this folder plus the root's name plus the item's path.
			root.IndexAllNull(Path.GetDirectoryName(folder) + "/", ref startResId);

			var lines = new List<string>();
			root.GetAll(lines);
			lines.ForEach(Console.WriteLine);
		}
	}
}
