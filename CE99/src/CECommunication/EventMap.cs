namespace CECommunication
{
	/// <summary>イベント列挙体
	/// </summary>
	enum EventMap{
		/// <summary>
		/// Members take implicit values 0 to 3 in declaration order; inserting or reordering shifts
		/// every later value.
		/// </summary>
		UPLOAD,				// up load 中
		DOWNLOAD,			// down load 中
		ADJSTART,			// 調整 - ON
		ADJEND,				// 調整 - OFF
	};
}
