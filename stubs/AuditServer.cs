// Stand-in for the BusinessObjects Enterprise audit service, the COM server behind CrystalDecisions.Enterprise.
// That server is not on these machines: this keeps the event types, the event lists and the logged events in memory,
// and hands out an Audit over itself, as the Enterprise session does.
namespace CrystalDecisions.Enterprise
{
	using System.Collections.Generic;

	/// <summary>
	/// An in-memory stand-in for the Enterprise audit service.
	/// </summary>
	public class AuditServer : ISAudit
	{
		private readonly bool m_Enabled;
		private readonly int[] m_EventTypeIDs;
		private readonly int[] m_EnabledEventTypeIDs;

		/// <summary>
		/// Makes the service with its event types.
		/// </summary>
		/// <param name="enabled">whether the service is enabled</param>
		/// <param name="eventTypeIDs">all event type IDs</param>
		/// <param name="enabledEventTypeIDs">the enabled event type IDs</param>
		public AuditServer(bool enabled, int[] eventTypeIDs, int[] enabledEventTypeIDs)
		{
			m_Enabled = enabled;
			m_EventTypeIDs = eventTypeIDs;
			m_EnabledEventTypeIDs = enabledEventTypeIDs;
		}

		/// <summary>
		/// The events written to the audit store by Events and ForceEvents.
		/// </summary>
		public List<EventObject> Logged { get; } = new List<EventObject>();

		/// <summary>
		/// The application object CUID last set.
		/// </summary>
		public string ApplicationObjCUID { get; private set; }

		/// <summary>
		/// Hands out the Audit object over this service.
		/// </summary>
		public Audit GetAudit()
		{
			return new Audit(this);
		}

		void ISAudit.Events(ISEventObjects Events)
		{
			if (!m_Enabled) return;
			foreach (ISEventObject e in Events)
				if (((ISAudit)this)[e.EventTypeID]) Logged.Add(new EventObject(e));
		}

		void ISAudit.ForceEvents(ISEventObjects Events)
		{
			foreach (ISEventObject e in Events)
				Logged.Add(new EventObject(e));
		}

		ISEventObjects ISAudit.CreateEventObjects()
		{
			return new EventList();
		}

		bool ISAudit.this[int EventTypeID] => System.Array.IndexOf(m_EnabledEventTypeIDs, EventTypeID) >= 0;

		bool ISAudit.AuditServiceEnabled => m_Enabled;

		ISIDCollection ISAudit.EventTypeIDs => new IDs(m_EventTypeIDs);

		ISIDCollection ISAudit.EnabledEventTypeIDs => new IDs(m_EnabledEventTypeIDs);

		string ISAudit.ApplicationObjCUID { set { ApplicationObjCUID = value; } }

		private class IDs : ISIDCollection
		{
			private readonly int[] m_IDs;

			internal IDs(int[] ids) { m_IDs = ids; }

			public int Count => m_IDs.Length;

			public int this[int Index] => m_IDs[Index - 1];
		}

		// A COM collection: items by index from 1.
		private class Collection<T> : System.Collections.IEnumerable
		{
			protected readonly List<T> m_Items = new List<T>();

			public void __Z__________Reserved0() { }
			public void __Z__________Reserved1() { }
			public void __Z__________Reserved2() { }
			public void __Z__________Reserved3() { }

			public int Count => m_Items.Count;

			public T this[object Index] => m_Items[System.Convert.ToInt32(Index) - 1];

			public System.Collections.IEnumerator GetEnumerator() => m_Items.GetEnumerator();
		}

		private class EventList : Collection<ISEventObject>, ISEventObjects
		{
			public ISEventObject Add(int typeID, int UserId, int objID, string objCUID, int Duration, int errCode)
			{
				ISEventObject e = new Event(typeID, UserId, objID, objCUID, Duration, errCode);
				m_Items.Add(e);
				return e;
			}
		}

		private class DetailList : Collection<ISEventDetail>, ISEventDetails
		{
			public ISEventDetail Add(int typeID, string DetailValue)
			{
				ISEventDetail d = new Detail(typeID, DetailValue);
				m_Items.Add(d);
				return d;
			}
		}

		private class Event : ISEventObject
		{
			internal Event(int typeID, int userId, int objID, string objCUID, int duration, int errCode)
			{
				EventTypeID = typeID;
				UserId = userId;
				ObjectID = objID;
				ObjectCUID = objCUID;
				Duration = duration;
				ErrorCode = errCode;
			}

			public int EventTypeID { get; }
			public int UserId { get; }
			public int ObjectID { get; }
			public string ObjectCUID { get; }
			public int Duration { get; }
			public int ErrorCode { get; }
			public ISEventDetails EventDetails { get; } = new DetailList();
		}

		private class Detail : ISEventDetail
		{
			internal Detail(int typeID, string value)
			{
				DetailTypeID = typeID;
				DetailValue = value;
			}

			public int DetailTypeID { get; }
			public string DetailValue { get; }
		}
	}
}
