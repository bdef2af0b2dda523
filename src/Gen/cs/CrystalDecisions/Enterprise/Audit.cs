namespace CrystalDecisions.Enterprise
{
using System;
	/// <summary>
	/// Audit service is used to audit business intelligence space events
	/// </summary>
	public partial class Audit : System.MarshalByRefObject, IDisposable {
		
		/// <summary>
		/// The COM reference this wrapper releases on Dispose. Null means disposed, and every
		/// public member checks it first.
		/// </summary>
		private CrystalDecisions.Enterprise.ISAudit m_Impl;

		/// <summary>
		/// Returns a typed view of the same COM object for passing into other COM calls. Unlike the
		/// public members it has no disposal check, so it must only be used on a live wrapper.
		/// </summary>
		internal CrystalDecisions.Enterprise.ISAudit Interface {
			get {
				IntPtr oldPtr;
				object oldObj, newObj;
				Type type;
				//AddRef using the concrete interface type
				oldObj = m_Impl;
				oldPtr = System.Runtime.InteropServices.Marshal.GetIUnknownForObject(oldObj);
			
				//Requery for a late-bound interface
				type = typeof(CrystalDecisions.Enterprise.ISAudit);
				// This must run before the Release below, while the added reference still keeps
				// oldPtr valid.
				newObj = System.Runtime.InteropServices.Marshal.GetTypedObjectForIUnknown(oldPtr, type);
			
				//Release the reference we got on the old interface
				System.Runtime.InteropServices.Marshal.Release(oldPtr);
			
				// The Release above balances the reference added by GetIUnknownForObject. Without
				// it, every access to this getter would leave one extra COM reference behind.
				return (CrystalDecisions.Enterprise.ISAudit) newObj;
			}
		}

		/// <summary>
		/// A null impl yields a wrapper whose public members throw ObjectDisposedException from the
		/// start.
		/// </summary>
		internal Audit(CrystalDecisions.Enterprise.ISAudit impl)
		{
			m_Impl = impl;
		}

		/// <summary>
		/// Runs only if Dispose was never called, because Dispose suppresses finalization.
		/// </summary>
		~Audit()
        {
            Dispose();
        }

        /// <summary>
		/// disposes the Audit object
		/// </summary>
		virtual public void Dispose()
        {
            // The null check makes Dispose idempotent, so the finalizer and repeated explicit
            // calls release the COM object at most once.
            if (m_Impl != null)
            {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_Impl);
                // Clearing the field is what turns later member calls into
                // ObjectDisposedException.
                m_Impl = null;
            }
            // This runs on every path, so the finalizer never runs after an explicit Dispose.
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
		/// Logs information about events to the Audit Datastore.
		/// </summary>
		/// <param name="events">Event objects</param>
        public void Events(eventObjects events)
        {
            //TYPE=method,mod=CrystalDecisions.Enterprise,cls=Audit,met=Events
            if (m_Impl == null)
                throw new System.ObjectDisposedException(this.GetType().ToString());
            {
                // events must not be null, which would throw NullReferenceException. It must also
                // still be live, because its Interface getter has no disposal check.
                m_Impl.Events(events.Interface);
                // Reading m_Impl after the call keeps this wrapper reachable until the COM call
                // has returned, so its finalizer cannot release the object mid-call. The same
                // pattern follows every COM call in this file.
                System.GC.KeepAlive(m_Impl);
                return;
            }
        }
        
        /// <summary>
		/// Forces the logging of information about events to the Audit Datastore
		/// </summary>
		/// <param name="events">Event objects</param>
		public void ForceEvents(eventObjects events)
        {
            //TYPE=method,mod=CrystalDecisions.Enterprise,cls=Audit,met=ForceEvents
            if (m_Impl == null)
                throw new System.ObjectDisposedException(this.GetType().ToString());
            {
                // Same preconditions on events as in Events; only the COM method differs.
                m_Impl.ForceEvents(events.Interface);
                System.GC.KeepAlive(m_Impl);
                return;
            }
        }

        /// <summary>
		/// Creates an EventObjects collection.
		/// </summary>
		/// <returns>Event objects</returns>
        public eventObjects CreateEventObjects()
        {
            //TYPE=method,mod=CrystalDecisions.Enterprise,cls=Audit,met=CreateEventObjects
            if (m_Impl == null)
                throw new System.ObjectDisposedException(this.GetType().ToString());
            {
				CrystalDecisions.Enterprise.ISEventObjects newObj;
                newObj = m_Impl.CreateEventObjects();
                System.GC.KeepAlive(m_Impl);
                // A null result is passed through as null rather than wrapped, since a wrapper
                // around null would report ObjectDisposedException on first use.
                if (newObj == null) return null;
                // The caller receives a new wrapper with its own Dispose and finalizer.
                return new eventObjects(newObj);
            }
        }
        
        /// <summary>
		/// Checks if the specified event is enabled
		/// </summary>
		/// <param name="eventTypeID">the event type identification number</param>
		/// <returns>indicates if the event is enabled</returns>
		public bool GetEventTypeIDEnabled(System.Int32 eventTypeID)
        {
            //TYPE=parameterized property,mod=CrystalDecisions.Enterprise,cls=Audit,met=get_EventTypeIDEnabled
            if (m_Impl == null)
                throw new System.ObjectDisposedException(this.GetType().ToString());
            {
				System.Boolean ret;
                // Reads the COM indexer declared as EventTypeIDEnabled; the cast does not change
                // the value.
                ret = m_Impl[(System.Int32)eventTypeID];
                System.GC.KeepAlive(m_Impl);
                return ret;
            }
        }

		/// <summary>
		/// indicates wheter the Audit Service is enabled
		/// </summary>
		public bool AuditServiceEnabled {
            get
            {
                //TYPE=property,mod=CrystalDecisions.Enterprise,cls=Audit,met=get_AuditServiceEnabled
                if (m_Impl == null)
                    throw new System.ObjectDisposedException(this.GetType().ToString());
                {
    				System.Boolean ret;
                    ret = m_Impl.AuditServiceEnabled;
                    System.GC.KeepAlive(m_Impl);
                    return ret;
                }
            }
		}

		/// <summary>
		/// gets the IDCollection of all event type IDs
		/// </summary>
		public IDCollection EventTypeIDs {
            get
            {
                //TYPE=property,mod=CrystalDecisions.Enterprise,cls=Audit,met=get_EventTypeIDs
                if (m_Impl == null)
                    throw new System.ObjectDisposedException(this.GetType().ToString());
                {
    				CrystalDecisions.Enterprise.ISIDCollection ret;
                    ret = m_Impl.EventTypeIDs;
                    System.GC.KeepAlive(m_Impl);
                    // Null from COM is returned as null, as in CreateEventObjects.
                    if (ret == null) return null;
                    return new IDCollection(ret);
                }
            }
		}

		/// <summary>
		/// gets the IDCollection of all active event type IDs
		/// </summary>
		public IDCollection EnabledEventTypeIDs {
            get
            {
                //TYPE=property,mod=CrystalDecisions.Enterprise,cls=Audit,met=get_EnabledEventTypeIDs
                if (m_Impl == null)
                    throw new System.ObjectDisposedException(this.GetType().ToString());
                {
    				CrystalDecisions.Enterprise.ISIDCollection ret;
                    ret = m_Impl.EnabledEventTypeIDs;
                    System.GC.KeepAlive(m_Impl);
                    if (ret == null) return null;
                    return new IDCollection(ret);
                }
            }
		}

		/// <summary>
		/// sets the Application object CUID for all unaudited events.
		/// </summary>
		public string ApplicationObjCUID {
            set
            {
                //TYPE=property,mod=CrystalDecisions.Enterprise,cls=Audit,met=set_ApplicationObjCUID
                if (m_Impl == null)
                    throw new System.ObjectDisposedException(this.GetType().ToString());
                {
                    // Write-only: the COM interface declares no getter, so this value cannot be
                    // read back through this wrapper.
                    m_Impl.ApplicationObjCUID = (System.String)value;
                    System.GC.KeepAlive(m_Impl);
                    return;
                }
            }
		}
	}

    /// <summary>
	/// Defines a list of event objects to hold events.
	/// </summary>
	public partial class eventObjects : System.MarshalByRefObject, IDisposable, System.Collections.IEnumerable
    {
        /// <summary>
        /// Same ownership and disposal rules as the field in Audit.
        /// </summary>
        private CrystalDecisions.Enterprise.ISEventObjects m_Impl;

        /// <summary>
        /// Same add-reference, requery and release sequence as Audit.Interface. It is used when
        /// this list is handed to Audit.Events or ForceEvents.
        /// </summary>
        internal CrystalDecisions.Enterprise.ISEventObjects Interface {
			get {
				IntPtr oldPtr;
				object oldObj, newObj;
				Type type;
				//AddRef using the concrete interface type
				oldObj = m_Impl;
				oldPtr = System.Runtime.InteropServices.Marshal.GetIUnknownForObject(oldObj);
			
				//Requery for a late-bound interface
				type = typeof(CrystalDecisions.Enterprise.ISEventObjects);
				newObj = System.Runtime.InteropServices.Marshal.GetTypedObjectForIUnknown(oldPtr, type);
			
				//Release the reference we got on the old interface
				System.Runtime.InteropServices.Marshal.Release(oldPtr);
			
				return (CrystalDecisions.Enterprise.ISEventObjects) newObj;
			}
		}

		internal eventObjects(CrystalDecisions.Enterprise.ISEventObjects impl)
		{
			m_Impl = impl;
		}

		~eventObjects()
        {
            Dispose();
        }
        
        /// <summary>
        /// Adapts the enumerator returned by COM so that each element comes back as an EventObject
        /// wrapper instead of a raw ISEventObject.
        /// </summary>
        private class eventObjectsEnum : System.Collections.IEnumerator
        {
            private System.Collections.IEnumerator m_Impl;

            internal eventObjectsEnum(System.Collections.IEnumerator e)
            {
                m_Impl = e;
            }

            public bool MoveNext()
            {
                bool ret;
                ret = m_Impl.MoveNext();
                System.GC.KeepAlive(m_Impl);
                return ret;
            }

            public void Reset()
            {
                m_Impl.Reset();
                System.GC.KeepAlive(m_Impl);
                return;
            }

            public object Current {
                get
                {
                    object ret;
                    // A new wrapper is created on every read of Current, so reading it twice
                    // yields two separate wrappers. The cast throws InvalidCastException for an
                    // element that does not implement ISEventObject.
                    ret = new EventObject((CrystalDecisions.Enterprise.ISEventObject)m_Impl.Current);
                    System.GC.KeepAlive(m_Impl);
                    return ret;
                }
            }
        }

        /// <summary>
		/// Creates an enumerator for iterating through the collection
		/// </summary>
		/// <returns>enumerator object</returns>
        public System.Collections.IEnumerator GetEnumerator()
        {
            //TYPE=method,mod=CrystalDecisions.Enterprise,cls=eventObjects,met=GetEnumerator
            System.Collections.IEnumerator ret;
            // There is no disposal check here; after Dispose, m_Impl is null and this line throws
            // NullReferenceException.
            ret = new eventObjectsEnum(m_Impl.GetEnumerator());
            System.GC.KeepAlive(m_Impl);
            return ret;
        }

        /// <summary>
        /// Disposes the object
        /// </summary>
        virtual public void Dispose()
        {
            if (m_Impl != null)
            {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_Impl);
                m_Impl = null;
            }
            System.GC.SuppressFinalize(this);
        }
        
        /// <summary>
		/// Gets an individual event object in the list.
		/// </summary>
		public EventObject this[object index] 
        {
            get
            {
                //TYPE=parameterized property,mod=CrystalDecisions.Enterprise,cls=eventObjects,met=get_Item[Index]
                if (m_Impl == null)
                    throw new System.ObjectDisposedException(this.GetType().ToString());
                {
    				CrystalDecisions.Enterprise.ISEventObject ret;
                    // The index travels to COM as a VARIANT, so which index types and values are
                    // accepted is decided by the COM collection.
                    ret = m_Impl[index];
                    System.GC.KeepAlive(m_Impl);
                    // Null from COM is returned as null rather than wrapped.
                    if (ret == null) return null;
                    return new EventObject(ret);
                }
            }
        }

        /// <summary>
		/// Adds an event object to the list.
		/// </summary>
		/// <param name="typeID">The event type ID</param>
		/// <param name="userId">The id of the user who participated in the event</param>
		/// <param name="objID">The object ID of the object involved in the event</param>
		/// <param name="objCUID">The CUID of the object involved in the event</param>
		/// <param name="duration">The duration of the event in seconds</param>
		/// <param name="errCode">error code</param>
		/// <returns>Added event</returns>
		public EventObject Add(
			System.Int32 typeID,
			System.Int32 userId,
			System.Int32 objID,
			System.String objCUID,
			System.Int32 duration,
			System.Int32 errCode)
        {
            //TYPE=method,mod=CrystalDecisions.Enterprise,cls=eventObjects,met=Add
            if (m_Impl == null)
                throw new System.ObjectDisposedException(this.GetType().ToString());
            {
			    CrystalDecisions.Enterprise.ISEventObject ret;
                // Arguments go to COM in the order type, user, object ID, CUID, duration, error
                // code. Swapping two int arguments still compiles but records wrong values.
                ret = m_Impl.Add(
                    (System.Int32)typeID,
                    (System.Int32)userId,
                    (System.Int32)objID,
                    (System.String)objCUID,
                    (System.Int32)duration,
                    (System.Int32)errCode);
                System.GC.KeepAlive(m_Impl);
                if (ret == null) return null;
                return new EventObject(ret);

            }
        }

        /// <summary>
		/// Gets the number of Event Objects in the list.
		/// </summary>
		public int Count 
        {
            get
            {
                 //TYPE=property,mod=CrystalDecisions.Enterprise,cls=eventObjects,met=get_Count
                if (m_Impl == null)
                    throw new System.ObjectDisposedException(this.GetType().ToString());
                {
    				System.Int32 ret;
                    ret = m_Impl.Count;
                    System.GC.KeepAlive(m_Impl);
                    return (System.Int32)ret;

                }
            }
        }
    }

	/// <summary>
	/// Represents an event with event details.
	/// </summary>
	public partial class EventObject : System.MarshalByRefObject, IDisposable
    {
        /// <summary>
        /// Same ownership and disposal rules as the field in Audit.
        /// </summary>
        private CrystalDecisions.Enterprise.ISEventObject m_Impl;

        internal CrystalDecisions.Enterprise.ISEventObject Interface {
			get {
				IntPtr oldPtr;
				object oldObj, newObj;
				Type type;
				//AddRef using the concrete interface type
				oldObj = m_Impl;
				oldPtr = System.Runtime.InteropServices.Marshal.GetIUnknownForObject(oldObj);
			
				//Requery for a late-bound interface
				type = typeof(CrystalDecisions.Enterprise.ISEventObject);
				newObj = System.Runtime.InteropServices.Marshal.GetTypedObjectForIUnknown(oldPtr, type);
			
				//Release the reference we got on the old interface
				System.Runtime.InteropServices.Marshal.Release(oldPtr);
			
				return (CrystalDecisions.Enterprise.ISEventObject) newObj;
			}
		}

		internal EventObject(CrystalDecisions.Enterprise.ISEventObject impl)
		{
			m_Impl = impl;
		}

		~EventObject()
        {
            Dispose();
        }

        /// <summary>
        /// Disposes the object
        /// </summary>
        virtual public void Dispose()
        {
            if (m_Impl != null)
            {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_Impl);
                m_Impl = null;
            }
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
		/// Gets the event type ID of the event.
		/// </summary>
		public int EventTypeID 
        {
            get
            {
                //TYPE=property,mod=CrystalDecisions.Enterprise,cls=EventObject,met=get_EventTypeID
                if (m_Impl == null)
                    throw new System.ObjectDisposedException(this.GetType().ToString());
                {
    				System.Int32 ret;
                    ret = m_Impl.EventTypeID;
                    System.GC.KeepAlive(m_Impl);
                    return (System.Int32)ret;

                }
            }
        }
	    /// <summary>
		/// Gets the id of the user who participated in the event.
		/// </summary>
		public int UserId 
        {
            get
            {
                //TYPE=property,mod=CrystalDecisions.Enterprise,cls=EventObject,met=get_UserId
                if (m_Impl == null)
                    throw new System.ObjectDisposedException(this.GetType().ToString());
                {
    				System.Int32 ret;
                    ret = m_Impl.UserId;
                    System.GC.KeepAlive(m_Impl);
                    return (System.Int32)ret;

                }
            }
        }
		/// <summary>
		/// Gets the object ID of the object involved in the event.
		/// </summary>
		public int ObjectID 
        {
            get
            {
                //TYPE=property,mod=CrystalDecisions.Enterprise,cls=EventObject,met=get_ObjectID
                if (m_Impl == null)
                    throw new System.ObjectDisposedException(this.GetType().ToString());
                {
    				System.Int32 ret;
                    ret = m_Impl.ObjectID;
                    System.GC.KeepAlive(m_Impl);
                    return (System.Int32)ret;

                }
            }
        }

		/// <summary>
		/// Gets the CUID of the object involved in the event.
		/// </summary>
		public string ObjectCUID 
        {
            get
            {
                //TYPE=property,mod=CrystalDecisions.Enterprise,cls=EventObject,met=get_ObjectCUID
                if (m_Impl == null)
                    throw new System.ObjectDisposedException(this.GetType().ToString());
                {
    				System.String ret;
                    ret = m_Impl.ObjectCUID;
                    System.GC.KeepAlive(m_Impl);
                    return (System.String)ret;

                }
            }
        }

		/// <summary>
		/// Gets the Execution duration of an event (sec).
		/// </summary>
		public int Duration 
        {
            get
            {
                //TYPE=property,mod=CrystalDecisions.Enterprise,cls=EventObject,met=get_Duration
                if (m_Impl == null)
                    throw new System.ObjectDisposedException(this.GetType().ToString());
                {
    				System.Int32 ret;
                    ret = m_Impl.Duration;
                    System.GC.KeepAlive(m_Impl);
                    return (System.Int32)ret;

                }
            }
        }

		/// <summary>
		/// Gets the error code.
		/// </summary>
		public int ErrorCode 
        {
            get
            {
                //TYPE=property,mod=CrystalDecisions.Enterprise,cls=EventObject,met=get_ErrorCode
                if (m_Impl == null)
                    throw new System.ObjectDisposedException(this.GetType().ToString());
                {
    				System.Int32 ret;
                    ret = m_Impl.ErrorCode;
                    System.GC.KeepAlive(m_Impl);
                    return (System.Int32)ret;

                }
            }
        }

		/// <summary>
		/// Gets a EventDetails object that contains information about this event.
		/// </summary>
		public EventDetails EventDetails 
        {
            get
            {
                //TYPE=property,mod=CrystalDecisions.Enterprise,cls=EventObject,met=get_EventDetails
                if (m_Impl == null)
                    throw new System.ObjectDisposedException(this.GetType().ToString());
                {
    				CrystalDecisions.Enterprise.ISEventDetails ret;
                    // Each read returns a new EventDetails wrapper with its own lifetime;
                    // disposing this EventObject does not dispose it.
                    ret = m_Impl.EventDetails;
                    System.GC.KeepAlive(m_Impl);
                    if (ret == null) return null;
                    return new EventDetails(ret);

                }
            }
        }
	}

	/// <summary>
	/// Defines a list of event details.
	/// </summary>
	public partial class EventDetails : System.MarshalByRefObject, IDisposable, System.Collections.IEnumerable
    {
        /// <summary>
        /// Same ownership and disposal rules as the field in Audit.
        /// </summary>
        private CrystalDecisions.Enterprise.ISEventDetails m_Impl;

        internal CrystalDecisions.Enterprise.ISEventDetails Interface {
			get {
				IntPtr oldPtr;
				object oldObj, newObj;
				Type type;
				//AddRef using the concrete interface type
				oldObj = m_Impl;
				oldPtr = System.Runtime.InteropServices.Marshal.GetIUnknownForObject(oldObj);
			
				//Requery for a late-bound interface
				type = typeof(CrystalDecisions.Enterprise.ISEventDetails);
				newObj = System.Runtime.InteropServices.Marshal.GetTypedObjectForIUnknown(oldPtr, type);
			
				//Release the reference we got on the old interface
				System.Runtime.InteropServices.Marshal.Release(oldPtr);
			
				return (CrystalDecisions.Enterprise.ISEventDetails) newObj;
			}
		}

		internal EventDetails(CrystalDecisions.Enterprise.ISEventDetails impl)
		{
			m_Impl = impl;
		}

		~EventDetails()
        {
            Dispose();
        }

        /// <summary>
        /// Same adaptation as eventObjectsEnum, yielding EventDetail wrappers.
        /// </summary>
        private class EventDetailsEnum : System.Collections.IEnumerator
        {
            private System.Collections.IEnumerator m_Impl;

            internal EventDetailsEnum(System.Collections.IEnumerator e)
            {
                m_Impl = e;
            }

            public bool MoveNext()
            {
                bool ret;
                ret = m_Impl.MoveNext();
                System.GC.KeepAlive(m_Impl);
                return ret;
            }

            public void Reset()
            {
                m_Impl.Reset();
                System.GC.KeepAlive(m_Impl);
                return;
            }

            public object Current {
                get
                {
                    object ret;
                    // A new wrapper is created per read of Current. The cast throws
                    // InvalidCastException for an element that does not implement ISEventDetail.
                    ret = new EventDetail((CrystalDecisions.Enterprise.ISEventDetail)m_Impl.Current);
                    System.GC.KeepAlive(m_Impl);
                    return ret;
                }
            }
        }

        /// <summary>
		/// Creates an enumerator for iterating through the collection
		/// </summary>
		/// <returns>enumerator object</returns>
        public System.Collections.IEnumerator GetEnumerator()
        {
            //TYPE=method,mod=CrystalDecisions.Enterprise,cls=EventDetails,met=GetEnumerator
            System.Collections.IEnumerator ret;
            // There is no disposal check here; after Dispose this line throws
            // NullReferenceException.
            ret = new EventDetailsEnum(m_Impl.GetEnumerator());
            System.GC.KeepAlive(m_Impl);
            return ret;
        }

        /// <summary>
        /// Disposes the object
        /// </summary>
        virtual public void Dispose()
        {
            if (m_Impl != null)
            {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_Impl);
                m_Impl = null;
            }
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
		/// Gets an individual event detail in the list.
		/// </summary>
		public EventDetail this[object index] 
        {
            get
            {
                //TYPE=parameterized property,mod=CrystalDecisions.Enterprise,cls=EventDetails,met=get_Item[Index]
                if (m_Impl == null)
                    throw new System.ObjectDisposedException(this.GetType().ToString());
                {
    				CrystalDecisions.Enterprise.ISEventDetail ret;
                    // The index is passed as a VARIANT; the COM collection decides what it
                    // accepts.
                    ret = m_Impl[index];
                    System.GC.KeepAlive(m_Impl);
                    if (ret == null) return null;
                    return new EventDetail(ret);

                }
            }
        }

        
        /// <summary>
		/// Adds an event detail to the list.
		/// </summary>
		/// <param name="typeID">The type ID of the event detail item to be added.</param>
		/// <param name="detailValue">The value of the event detail item to be added.</param>
		/// <returns>An EventDetail for the added detail item.</returns>
		public EventDetail Add(
			System.Int32 typeID,
			System.String detailValue)
        {
            //TYPE=method,mod=CrystalDecisions.Enterprise,cls=EventDetails,met=Add
            if (m_Impl == null)
                throw new System.ObjectDisposedException(this.GetType().ToString());
			{
				CrystalDecisions.Enterprise.ISEventDetail ret;
				// The two arguments map to the COM Add parameters in declaration order.
				ret = m_Impl.Add(
					(System.Int32)typeID,
					(System.String)detailValue);
				System.GC.KeepAlive(m_Impl);
				if (ret == null) return null;
				return new EventDetail(ret);
            }
        }

        /// <summary>
		/// Gets the number of EventDetail objects in the list.
		/// </summary>
		public int Count 
        {
            get
            {
                //TYPE=property,mod=CrystalDecisions.Enterprise,cls=EventDetails,met=get_Count
                if (m_Impl == null)
                    throw new System.ObjectDisposedException(this.GetType().ToString());
                {
    				System.Int32 ret;
                    ret = m_Impl.Count;
                    System.GC.KeepAlive(m_Impl);
                    return (System.Int32)ret;

                }
            }
        }
    }
	
	/// <summary>
	/// Provides information about the details included with an event.
	/// </summary>
	public partial class EventDetail : System.MarshalByRefObject, IDisposable {
		/// <summary>
		/// Same ownership and disposal rules as the field in Audit.
		/// </summary>
		private CrystalDecisions.Enterprise.ISEventDetail m_Impl;

		internal CrystalDecisions.Enterprise.ISEventDetail Interface {
			get {
				IntPtr oldPtr;
				object oldObj, newObj;
				Type type;
				//AddRef using the concrete interface type
				oldObj = m_Impl;
				oldPtr = System.Runtime.InteropServices.Marshal.GetIUnknownForObject(oldObj);
			
				//Requery for a late-bound interface
				type = typeof(CrystalDecisions.Enterprise.ISEventDetail);
				newObj = System.Runtime.InteropServices.Marshal.GetTypedObjectForIUnknown(oldPtr, type);
			
				//Release the reference we got on the old interface
				System.Runtime.InteropServices.Marshal.Release(oldPtr);
			
				return (CrystalDecisions.Enterprise.ISEventDetail) newObj;
			}
		}

		internal EventDetail(CrystalDecisions.Enterprise.ISEventDetail impl)
		{
			m_Impl = impl;
		}

		~EventDetail()
        {
            Dispose();
        }

        /// <summary>
        /// Disposes the object
        /// </summary>
        virtual public void Dispose()
        {
            if (m_Impl != null)
            {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_Impl);
                m_Impl = null;
            }
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
		/// Gets the type ID of the event detail.
		/// </summary>
		public int DetailTypeID 
        {
            get
            {
                //TYPE=property,mod=CrystalDecisions.Enterprise,cls=EventDetail,met=get_DetailTypeID
                if (m_Impl == null)
                    throw new System.ObjectDisposedException(this.GetType().ToString());
                {
				    System.Int32 ret;
                    ret = m_Impl.DetailTypeID;
                    System.GC.KeepAlive(m_Impl);
                    return (System.Int32)ret;

                }
            }
        }

		/// <summary>
		/// Gets the value of the event detail.
		/// </summary>
		public string DetailValue 
        {
            get
            {
                //TYPE=property,mod=CrystalDecisions.Enterprise,cls=EventDetail,met=get_DetailValue
                if (m_Impl == null)
                    throw new System.ObjectDisposedException(this.GetType().ToString());
                {
				    System.String ret;
                    // A null BSTR from COM arrives here as a null string.
                    ret = m_Impl.DetailValue;
                    System.GC.KeepAlive(m_Impl);
                    return (System.String)ret;

                }
            }
        }
    }
}
