namespace CE99
{
	/// <summary>
	/// コントロールとヘルプトピックの組 (a control paired with its help topic path)
	/// </summary>
	public class ObjectString
	{
		public object obj;
		public string def;

		public ObjectString( object a_obj, string a_def )
		{
			obj = a_obj;
			def = a_def;
		}
	}
}
