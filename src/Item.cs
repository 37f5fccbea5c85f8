namespace IndexEditor
{
	/// <summary>
	/// One resource in the tree: its file name, id and type (the root element's name). Path is
	/// set by GetItems to the directory path ending in '/'.
	/// </summary>
	public class Item
	{
		public string Name;

		public ulong ResId;

		public string ConstructorType;

		public string Path;
	}
}
