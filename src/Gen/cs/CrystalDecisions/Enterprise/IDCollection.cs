namespace CrystalDecisions.Enterprise
{
	/// <summary>
	/// Defines a list of IDs, such as the event type IDs of the Audit service.
	/// </summary>
	public partial class IDCollection : System.MarshalByRefObject
	{
		/// <summary>
		/// Every member forwards to this list unchanged, including the index.
		/// </summary>
		private CrystalDecisions.Enterprise.ISIDCollection m_Impl;

		internal IDCollection(CrystalDecisions.Enterprise.ISIDCollection impl)
		{
			m_Impl = impl;
		}

		/// <summary>
		/// Gets the ID at the specified index in the list.
		/// </summary>
		public int this[System.Int32 index]
		{
			get
			{
				System.Int32 ret;
				ret = m_Impl[index];
				// Keeps m_Impl reachable until the call has returned, so it is not collected while
				// the call is in progress.
				System.GC.KeepAlive(m_Impl);
				return ret;
			}
		}

		/// <summary>
		/// Gets the number of IDs in the list.
		/// </summary>
		public int Count
		{
			get
			{
				System.Int32 ret;
				ret = m_Impl.Count;
				System.GC.KeepAlive(m_Impl);
				return ret;
			}
		}
	}
}
