namespace IndexEditor
{
	/// <summary>
	/// What a load has done so far: Loaded of Total files, archives or entries. Handed to
	/// LoadProgressChanged listeners.
	/// </summary>
	public class Progress
	{
		public int Loaded;

		public int Total;

		public Progress(int loaded, int total)
		{
			Loaded = loaded;
			Total = total;
		}
	}
}
