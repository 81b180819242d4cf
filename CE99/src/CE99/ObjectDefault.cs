namespace CE99
{
	/// <summary>
	/// コントロールと初期値の組 (a control paired with its default value; 5-tone common page)
	/// </summary>
	public class ObjectDefault
	{
		public object obj;
		public int def;

		public ObjectDefault( object a_obj, int a_def )
		{
			obj = a_obj;
			def = a_def;
		}
	}
}
