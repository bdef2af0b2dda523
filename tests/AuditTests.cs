namespace CrystalDecisions.Enterprise
{
	using Xunit;

	/// <summary>
	/// Tests of the audit wrappers, each through an Audit handed out by the stand-in audit service.
	/// </summary>
	public class AuditTests
	{
		/// <summary>
		/// xUnit makes a new instance for each test, so every test gets a fresh server with types
		/// 1–3, of which 1 and 3 are enabled.
		/// </summary>
		private readonly AuditServer m_Server = new AuditServer(true, new[] { 1, 2, 3 }, new[] { 1, 3 });

		/// <summary>
		/// Whether the audit service is enabled.
		/// </summary>
		[Fact]
		public void AuditServiceEnabled()
		{
			Assert.True(m_Server.GetAudit().AuditServiceEnabled);
			// The service is disabled even though type 1 exists and is enabled, so this must
			// report false.
			Assert.False(new AuditServer(false, new[] { 1 }, new[] { 1 }).GetAudit().AuditServiceEnabled);
		}

		/// <summary>
		/// Whether an event type is enabled.
		/// </summary>
		[Fact]
		public void GetEventTypeIDEnabled()
		{
			Audit audit = m_Server.GetAudit();
			Assert.True(audit.GetEventTypeIDEnabled(3));
			// Type 2 exists but is not enabled.
			Assert.False(audit.GetEventTypeIDEnabled(2));
		}

		/// <summary>
		/// All event type IDs and the enabled ones.
		/// </summary>
		[Fact]
		public void EventTypeIDs()
		{
			Audit audit = m_Server.GetAudit();
			IDCollection all = audit.EventTypeIDs, enabled = audit.EnabledEventTypeIDs;
			// Indexes count from 1, so all[1] is the first ID.
			Assert.Equal(new[] { 1, 2, 3 }, new[] { all[1], all[2], all[3] });
			Assert.Equal(3, all.Count);
			Assert.Equal(new[] { 1, 3 }, new[] { enabled[1], enabled[2] });
			Assert.Equal(2, enabled.Count);
		}

		/// <summary>
		/// The application object CUID reaches the service.
		/// </summary>
		[Fact]
		public void ApplicationObjCUID()
		{
			m_Server.GetAudit().ApplicationObjCUID = "AppCUID-1";
			// The value is read back from the server, since it is set through the Audit.
			Assert.Equal("AppCUID-1", m_Server.ApplicationObjCUID);
		}

		/// <summary>
		/// An event list, filled and read back by index, with foreach and by the events' properties.
		/// </summary>
		[Fact]
		public void EventObjects()
		{
			eventObjects events = m_Server.GetAudit().CreateEventObjects();
			EventObject added = events.Add(1, 12, 100, "CUID-100", 5, 7);
			events.Add(2, 13, 101, "CUID-101", 2, 0);

			Assert.Equal(2, events.Count);
			// Checks the user, object ID, duration and error code, which are Add's 2nd, 3rd, 5th
			// and 6th arguments.
			Assert.Equal(new[] { 12, 100, 5, 7 }, new[] { added.UserId, added.ObjectID, added.Duration, added.ErrorCode });
			Assert.Equal("CUID-100", events[1].ObjectCUID);
			Assert.Equal(2, events[2].EventTypeID);
			System.Collections.Generic.List<int> users = new System.Collections.Generic.List<int>();
			foreach (EventObject e in events)
				users.Add(e.UserId);
			// foreach yields the events in the order they were added.
			Assert.Equal(new[] { 12, 13 }, users);
		}

		/// <summary>
		/// An event's own details, filled and read back by index, with foreach and by their properties.
		/// </summary>
		[Fact]
		public void EventDetails()
		{
			eventObjects events = m_Server.GetAudit().CreateEventObjects();
			EventDetails details = events.Add(1, 12, 100, "CUID-100", 5, 0).EventDetails;
			details.Add(10, "Sales.rpt");
			details.Add(11, "PDF");
			events.Add(2, 12, 101, "CUID-101", 2, 0).EventDetails.Add(12, "timeout");

			// Each event has its own details: the first event has 2, and the detail added to the
			// second event is not counted here.
			Assert.Equal(2, events[1].EventDetails.Count);
			// details[2] is the second detail added, since indexes count from 1.
			Assert.Equal("PDF", details[2].DetailValue);
			Assert.Equal(10, details[1].DetailTypeID);
			System.Collections.Generic.List<string> values = new System.Collections.Generic.List<string>();
			foreach (EventDetail d in details)
				values.Add(d.DetailValue);
			Assert.Equal(new[] { "Sales.rpt", "PDF" }, values);
		}
	}
}
