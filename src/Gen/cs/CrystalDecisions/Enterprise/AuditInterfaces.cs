/*
 * Declares the COM interfaces that the Audit, eventObjects, EventObject, EventDetails and
 * EventDetail wrappers keep in m_Impl and call, and that each wrapper's Interface property
 * requeries by type. Data flows from ISAudit.CreateEventObjects into ISEventObjects.Add, then
 * through ISEventObject.EventDetails into ISEventDetails.Add, and the filled collection goes back
 * through ISAudit.Events or ForceEvents. For the dual interfaces, declaration order fixes the
 * vtable slots used by early-bound calls, while DispId values fix late-bound calls, so members
 * here must not be reordered.
 */
namespace CrystalDecisions.Enterprise
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Backs Audit.m_Impl; inserting a member anywhere but the end would shift the vtable slot of
	/// every member after it.
	/// </summary>
	[ComImport]
	[Guid("1318EC0F-EBA5-4A0E-B4A8-19B90BF2F0E2")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	internal interface ISAudit
	{
		[DispId(1610743808)]
		void Events([In, MarshalAs(UnmanagedType.Interface)] ISEventObjects Events);

		[DispId(1610743809)]
		void ForceEvents([In, MarshalAs(UnmanagedType.Interface)] ISEventObjects Events);

		[DispId(1610743810)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ISEventObjects CreateEventObjects();

		/// <summary>
		/// IndexerName compiles this indexer as get_EventTypeIDEnabled; Audit.GetEventTypeIDEnabled
		/// reaches it through m_Impl[eventTypeID].
		/// </summary>
		[System.Runtime.CompilerServices.IndexerName("EventTypeIDEnabled")]
		[DispId(1610743811)]
		bool this[[In] int EventTypeID]
		{
			[DispId(1610743811)]
			get;
		}

		[DispId(1610743812)]
		bool AuditServiceEnabled
		{
			[DispId(1610743812)]
			get;
		}

		[DispId(1610743813)]
		ISIDCollection EventTypeIDs
		{
			[DispId(1610743813)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(1610743814)]
		ISIDCollection EnabledEventTypeIDs
		{
			[DispId(1610743814)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Only a setter is declared, so the Audit wrapper can expose ApplicationObjCUID only as
		/// write-only.
		/// </summary>
		[DispId(1610743815)]
		string ApplicationObjCUID
		{
			[DispId(1610743815)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}
	}

	[ComImport]
	[Guid("97ED63EF-A0F6-4E49-AE45-17D82172AA9F")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	internal interface ISEventDetail
	{
		[DispId(1)]
		int DetailTypeID
		{
			[DispId(1)]
			get;
		}

		[DispId(2)]
		string DetailValue
		{
			[DispId(2)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
	}

	[ComImport]
	[Guid("59799E19-5D16-410D-BD02-F349F3D9FA2B")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	internal interface ISEventDetails : System.Collections.IEnumerable
	{
		/// <summary>
		/// These four hidden members take the vtable slots ahead of Count, so Count, the indexer,
		/// GetEnumerator and Add line up with the native layout; removing them would send those
		/// calls to the wrong slots.
		/// </summary>
		[DispId(1610743808)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
		void __Z__________Reserved0();

		[DispId(1610743809)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
		void __Z__________Reserved1();

		[DispId(1610743810)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
		void __Z__________Reserved2();

		[DispId(1610743811)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
		void __Z__________Reserved3();

		[DispId(1610743812)]
		int Count
		{
			[DispId(1610743812)]
			get;
		}

		/// <summary>
		/// DispId 0 marks the default member, and Index is marshalled as a VARIANT, so the
		/// wrapper's object index is passed through unchanged.
		/// </summary>
		[DispId(0)]
		ISEventDetail this[[In, Optional, MarshalAs(UnmanagedType.Struct)] object Index]
		{
			[DispId(0)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// DispId -4 is the standard new-enum member; the custom marshaler turns the native
		/// enumerator into an IEnumerator, which EventDetailsEnum wraps so that each Current
		/// becomes an EventDetail.
		/// </summary>
		[DispId(-4)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new System.Collections.IEnumerator GetEnumerator();

		/// <summary>
		/// Argument order must match EventDetails.Add, which forwards typeID and then detailValue.
		/// </summary>
		[DispId(1)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ISEventDetail Add([In] int typeID, [In, MarshalAs(UnmanagedType.BStr)] string DetailValue);
	}

	[ComImport]
	[Guid("07E8BE9C-8F36-4DA5-9E62-7D31DE13754E")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	internal interface ISEventObject
	{
		[DispId(1)]
		int EventTypeID
		{
			[DispId(1)]
			get;
		}

		[DispId(2)]
		int UserId
		{
			[DispId(2)]
			get;
		}

		[DispId(3)]
		int ObjectID
		{
			[DispId(3)]
			get;
		}

		[DispId(4)]
		string ObjectCUID
		{
			[DispId(4)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(5)]
		int Duration
		{
			[DispId(5)]
			get;
		}

		[DispId(6)]
		int ErrorCode
		{
			[DispId(6)]
			get;
		}

		[DispId(7)]
		ISEventDetails EventDetails
		{
			[DispId(7)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	}

	[ComImport]
	[Guid("CEBF79A5-9DAF-489B-BC17-7B93977AFD4E")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	internal interface ISEventObjects : System.Collections.IEnumerable
	{
		/// <summary>
		/// Same reserved-slot layout as ISEventDetails, keeping Count, the indexer, GetEnumerator
		/// and Add at matching positions.
		/// </summary>
		[DispId(1610743808)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
		void __Z__________Reserved0();

		[DispId(1610743809)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
		void __Z__________Reserved1();

		[DispId(1610743810)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
		void __Z__________Reserved2();

		[DispId(1610743811)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
		void __Z__________Reserved3();

		[DispId(1610743812)]
		int Count
		{
			[DispId(1610743812)]
			get;
		}

		[DispId(0)]
		ISEventObject this[[In, Optional, MarshalAs(UnmanagedType.Struct)] object Index]
		{
			[DispId(0)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(-4)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new System.Collections.IEnumerator GetEnumerator();

		/// <summary>
		/// Argument order must match eventObjects.Add, which forwards all six values in this order.
		/// </summary>
		[DispId(1)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ISEventObject Add([In] int typeID, [In] int UserId, [In] int objID, [In, MarshalAs(UnmanagedType.BStr)] string objCUID, [In] int Duration, [In] int errCode);
	}

	/// <summary>
	/// Unlike the event collections it is indexed by int and is not enumerable; Audit wraps it in
	/// IDCollection for EventTypeIDs and EnabledEventTypeIDs.
	/// </summary>
	[ComImport]
	[Guid("5C1A0E7B-3D64-4F2A-9B8E-2A6F1D4C7E90")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	internal interface ISIDCollection
	{
		[DispId(1)]
		int Count
		{
			[DispId(1)]
			get;
		}

		[DispId(0)]
		int this[[In] int Index]
		{
			[DispId(0)]
			get;
		}
	}

	/// <summary>
	/// Serves as the parameter type of SetCOMSession and declares no members.
	/// </summary>
	internal interface EnterpriseSession
	{
	}

	/// <summary>
	/// Declared IUnknown-only, so it carries no DispIds and calls bind purely by declared order.
	/// </summary>
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("8906A131-034B-11D3-B334-00A0C9B04E87")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	internal interface ISInternalService
	{
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void SetImplPointers([In, MarshalAs(UnmanagedType.BStr)] string osca_factory_pointer, [In, MarshalAs(UnmanagedType.BStr)] string service_uri);

		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void SetCOMSession([In, MarshalAs(UnmanagedType.Interface)] EnterpriseSession pSession);
	}
}
