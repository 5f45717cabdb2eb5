/*
 * Declares the COM contracts for a fingerprint-scanner component. _FPSLID is the interface the
 * program calls to connect, capture, enroll and compare templates, and __FPSLID is the event
 * interface the component calls back through by DispId. The nine delegates give each of those nine
 * events a managed handler type with matching parameters. Every member is ComImport with
 * InternalCall, so the runtime supplies each body and marshals arguments as the MarshalAs
 * attributes say. GUIDs, DispIds and signatures must therefore match what the component defines.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace FPScanner
{
	/// <summary>
	/// ComImport with no InterfaceType attribute defaults to a dual interface, so early-bound calls
	/// go through vtable slots in declaration order. Inserting or reordering members would send
	/// calls to the wrong native method.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[Guid("7B394D28-B8A4-4DB0-A725-E1F94910C23A")]
	public interface _FPSLID
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610810117)]
		int GetRamTplCount();

		/// <summary>
		/// UnmanagedType.Struct marshals the object as a VARIANT, so the caller's array or other
		/// value travels inside it; the Str sibling at the next DispId takes a BSTR instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610810118)]
		bool AddTemplateByteToRam([In][MarshalAs(UnmanagedType.Struct)] object RegTemplate, [In] int userid);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610810119)]
		bool AddTemplateStrToRam([In][MarshalAs(UnmanagedType.BStr)] string RegTemplate, [In] int userid);

		/// <summary>
		/// The VARIANT return fixes no result type, so a caller must inspect the returned object
		/// before using it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610810120)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object ClearAllUser();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610810121)]
		bool RemoveUser([In] int vUserId);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610810122)]
		int VerifyRegTemplateFromStr([In][MarshalAs(UnmanagedType.BStr)] string RegTemplate);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610810123)]
		int VerifyRegTemplateFromByte([In][MarshalAs(UnmanagedType.Struct)] object RegTemplate);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610810124)]
		int VerifyTemplateOneToManyFromByte([In][MarshalAs(UnmanagedType.Struct)] object VerTemplate);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610810125)]
		int VerifyTemplateOneToManyFromStr([In][MarshalAs(UnmanagedType.BStr)] string VerTemplate);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610810127)]
		bool ConnectFpScanner();

		/// <summary>
		/// Like ClearAllUser, the result comes back as an untyped VARIANT object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610810128)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object DisConnectFpScanner();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610810129)]
		void BeginEnroll();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610810130)]
		void StartCapture();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610810131)]
		void StopCapture();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610810138)]
		bool SaveRegTemplateToFile([In][MarshalAs(UnmanagedType.BStr)] string RegTemplateFilePath);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610810139)]
		bool LoadRegTemplateFromFile([In][MarshalAs(UnmanagedType.BStr)] string RegTemplateFilePath);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610810140)]
		bool SaveFingerprintToImage([In][MarshalAs(UnmanagedType.BStr)] string FingerPrintImagePath);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610810142)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetVerTemplateAsStr();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610810143)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetRegTemplateAsStr();

		/// <summary>
		/// Both templates are passed as VARIANTs; the Str overload at the next DispId takes two
		/// BSTRs.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610810144)]
		bool VerifyTemplate([In][MarshalAs(UnmanagedType.Struct)] object RegTemplate, [In][MarshalAs(UnmanagedType.Struct)] object sVerfiyTemplate);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610810145)]
		bool VerifyTemplateFromStr([In][MarshalAs(UnmanagedType.BStr)] string RegTemplate, [In][MarshalAs(UnmanagedType.BStr)] string VerfiyTemplate);

		/// <summary>
		/// snKey is In and Out, so the component may write a new BSTR back, and the caller's string
		/// variable is replaced when the call returns.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610810146)]
		bool OnlineVerifyTemplateFromStr([In][MarshalAs(UnmanagedType.BStr)] string RegTemplate, [In][MarshalAs(UnmanagedType.BStr)] string VerfiyTemplate, [In][Out][MarshalAs(UnmanagedType.BStr)] ref string snKey);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610810149)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetSerialNumber();
	}
	/// <summary>
	/// InterfaceIsIDispatch makes this a dispatch-only event interface. The component raises events by
	/// DispId alone, so these ids, not the method order, tie each handler to its event.
	/// </summary>
	[Guid("3EB7859E-39DF-49E1-BF69-18E011F3FD85")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface __FPSLID
	{
		/// <summary>
		/// PreserveSig keeps each handler's declared void signature, with no HRESULT-to-exception
		/// translation on these callbacks.
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void OnImageReceived([In][MarshalAs(UnmanagedType.IDispatch)] object Pict);

		[DispId(2)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void OnFpScannerConnect([In] bool Connect);

		[DispId(3)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void OnFpScannerDisConnect([In] bool DisConnect);

		[DispId(4)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void OnFingerTouch([In] bool onTouch);

		[DispId(5)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void OnFingerGone([In] bool onGone);

		/// <summary>
		/// Like EnrollIndex below, this event passes a 16-bit short, and the matching delegate
		/// keeps that width.
		/// </summary>
		[DispId(6)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void OnFingerQuality([In] short ActionResult);

		[DispId(7)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void EnrollIndex([In] short Index);

		/// <summary>
		/// Atemplate is delivered as a VARIANT, so the handler receives an untyped object that it
		/// must unpack itself.
		/// </summary>
		[DispId(8)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void OnFpEnroll([In] bool ActionResult, [In][MarshalAs(UnmanagedType.Struct)] object Atemplate);

		/// <summary>
		/// OnFpCapture has the same shape as OnFpEnroll, a success flag plus a VARIANT template,
		/// but is raised under DispId 9.
		/// </summary>
		[DispId(9)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void OnFpCapture([In] bool ActionResult, [In][MarshalAs(UnmanagedType.Struct)] object Atemplate);
	}
	/// <summary>
	/// ComVisible(false) keeps these delegates out of COM type export. Each one copies the
	/// parameter list of one __FPSLID method, so a handler of that type fits its event.
	/// </summary>
	[ComVisible(false)]
	public delegate void __FPSLID_EnrollIndexEventHandler([In] short Index);
	[ComVisible(false)]
	public delegate void __FPSLID_OnFingerGoneEventHandler([In] bool onGone);
	[ComVisible(false)]
	public delegate void __FPSLID_OnFingerQualityEventHandler([In] short ActionResult);
	[ComVisible(false)]
	public delegate void __FPSLID_OnFingerTouchEventHandler([In] bool onTouch);
	/// <summary>
	/// The MarshalAs(Struct) on Atemplate repeats the event's marshaling, so the delegate signature
	/// stays identical to OnFpCapture.
	/// </summary>
	[ComVisible(false)]
	public delegate void __FPSLID_OnFpCaptureEventHandler([In] bool ActionResult, [In][MarshalAs(UnmanagedType.Struct)] object Atemplate);
	[ComVisible(false)]
	public delegate void __FPSLID_OnFpEnrollEventHandler([In] bool ActionResult, [In][MarshalAs(UnmanagedType.Struct)] object Atemplate);
	[ComVisible(false)]
	public delegate void __FPSLID_OnFpScannerConnectEventHandler([In] bool Connect);
	[ComVisible(false)]
	public delegate void __FPSLID_OnFpScannerDisConnectEventHandler([In] bool DisConnect);
	/// <summary>
	/// Pict keeps its IDispatch marshaling here as well, matching OnImageReceived.
	/// </summary>
	[ComVisible(false)]
	public delegate void __FPSLID_OnImageReceivedEventHandler([In][MarshalAs(UnmanagedType.IDispatch)] object Pict);
}
