/*
 * Builds an audit service with event types 1 to 3, of which 1 and 3 are enabled, and prints its
 * state through the Audit it hands out. It then fills an event list with two events and their
 * details and prints them. On Windows only, the list is logged twice, and the server's Logged list
 * is read after each call.
 */
namespace CrystalDecisions.Enterprise
{
	/// <summary>
	/// Audits two events through the stand-in audit service.
	/// </summary>
	public static class Program
	{
		/// <summary>
		/// Runs the example.
		/// </summary>
		public static void Main()
		{
			AuditServer server = new AuditServer(true, new[] { 1, 2, 3 }, new[] { 1, 3 });
			Audit audit = server.GetAudit();
			System.Console.WriteLine("Audit service enabled: " + audit.AuditServiceEnabled);
			IDCollection enabled = audit.EnabledEventTypeIDs;
			// The ID list indexes from 1, so the loop runs from 1 to Count inclusive.
			for (int i = 1; i <= enabled.Count; i++)
				System.Console.WriteLine("Enabled event type: " + enabled[i]);
			// Type 2 is absent from the enabled list {1, 3}, so this prints False.
			System.Console.WriteLine("Event type 2 enabled: " + audit.GetEventTypeIDEnabled(2));

			audit.ApplicationObjCUID = "AppCUID-1";
			System.Console.WriteLine("Application object CUID: " + server.ApplicationObjCUID);

			eventObjects events = audit.CreateEventObjects();
			EventObject view = events.Add(1, 12, 100, "CUID-100", 5, 0);
			view.EventDetails.Add(10, "Sales.rpt");
			view.EventDetails.Add(11, "PDF");
			events.Add(2, 12, 101, "CUID-101", 2, 7).EventDetails.Add(12, "timeout");

			EventObject first = events[1];
			System.Console.WriteLine("Events: " + events.Count + "; first: type " + first.EventTypeID + ", object " + first.ObjectCUID + ", " + first.EventDetails.Count + " details");
			foreach (EventObject e in events)
			{
				System.Console.WriteLine("Event type " + e.EventTypeID + ", user " + e.UserId + ", object " + e.ObjectID + " " + e.ObjectCUID + ", " + e.Duration + " s, error " + e.ErrorCode);
				foreach (EventDetail d in e.EventDetails)
					System.Console.WriteLine("  detail " + d.DetailTypeID + ": " + d.DetailValue);
			}

			if (System.OperatingSystem.IsWindows())
			{
				audit.Events(events);
				// Only type 1 of the two events is enabled, so one event is logged.
				System.Console.WriteLine("Logged (enabled types only): " + server.Logged.Count);
				audit.ForceEvents(events);
				// Both events are added regardless of type, so the count grows from 1 to 3.
				System.Console.WriteLine("Logged (after forcing all): " + server.Logged.Count);
			}
			else
				System.Console.WriteLine("Logging (Events, ForceEvents) goes through Windows COM: not run on this platform.");
		}
	}
}
