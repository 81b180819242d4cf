namespace CE99
{
	/// <summary>COM-Port の状態設定/読み込み
	/// </summary>
	public struct ST_COMSTATUS
	{
		public string m_PortName;		// 名前
		/// <summary>
		/// Plain struct: an unset instance has a null name and zero number and status.
		/// </summary>
		public int m_PortNum;			// 番地
		public int m_FIFStatus;			// 状態
	}

}
