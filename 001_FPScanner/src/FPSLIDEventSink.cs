using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace FPScanner
{
	/// <summary>
	/// The sink for the component's __FPSLID events: created for a component object, it advises
	/// itself on that component's __FPSLID connection point, and each event the component raises by
	/// DispId reaches the .NET event of the same name, typed by its delegate. Dispose unadvises it.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class FPSLIDEventSink : __FPSLID, IDisposable
	{
		private IConnectionPoint connectionPoint;
		private int cookie;

		public event __FPSLID_OnImageReceivedEventHandler OnImageReceived;
		public event __FPSLID_OnFpScannerConnectEventHandler OnFpScannerConnect;
		public event __FPSLID_OnFpScannerDisConnectEventHandler OnFpScannerDisConnect;
		public event __FPSLID_OnFingerTouchEventHandler OnFingerTouch;
		public event __FPSLID_OnFingerGoneEventHandler OnFingerGone;
		public event __FPSLID_OnFingerQualityEventHandler OnFingerQuality;
		public event __FPSLID_EnrollIndexEventHandler EnrollIndex;
		public event __FPSLID_OnFpEnrollEventHandler OnFpEnroll;
		public event __FPSLID_OnFpCaptureEventHandler OnFpCapture;

		public FPSLIDEventSink(object component)
		{
			Guid events = typeof(__FPSLID).GUID;
			((IConnectionPointContainer)component).FindConnectionPoint(ref events, out connectionPoint);
			connectionPoint.Advise(this, out cookie);
		}

		public void Dispose()
		{
			if (connectionPoint != null)
			{
				connectionPoint.Unadvise(cookie);
				connectionPoint = null;
			}
		}

		void __FPSLID.OnImageReceived(object Pict) { OnImageReceived?.Invoke(Pict); }
		void __FPSLID.OnFpScannerConnect(bool Connect) { OnFpScannerConnect?.Invoke(Connect); }
		void __FPSLID.OnFpScannerDisConnect(bool DisConnect) { OnFpScannerDisConnect?.Invoke(DisConnect); }
		void __FPSLID.OnFingerTouch(bool onTouch) { OnFingerTouch?.Invoke(onTouch); }
		void __FPSLID.OnFingerGone(bool onGone) { OnFingerGone?.Invoke(onGone); }
		void __FPSLID.OnFingerQuality(short ActionResult) { OnFingerQuality?.Invoke(ActionResult); }
		void __FPSLID.EnrollIndex(short Index) { EnrollIndex?.Invoke(Index); }
		void __FPSLID.OnFpEnroll(bool ActionResult, object Atemplate) { OnFpEnroll?.Invoke(ActionResult, Atemplate); }
		void __FPSLID.OnFpCapture(bool ActionResult, object Atemplate) { OnFpCapture?.Invoke(ActionResult, Atemplate); }
	}
}
