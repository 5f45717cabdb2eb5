// Stand-in for the fingerprint scanner's COM component and its device, which can't be had here.
// It implements _FPSLID and the __FPSLID connection point and raises each event by DispId alone,
// as the component does. The finger on the glass is the string in Finger (null: no finger); its
// template is derived from that string. The vendor's licence-keyed online check always refuses.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Security.Cryptography;
using System.Text;

namespace FPScanner.Stubs
{
	public sealed class FPSLIDStub : _FPSLID, IConnectionPointContainer, IConnectionPoint
	{
		private const int EnrollSamples = 3;
		private readonly string serialNumber;
		private readonly Dictionary<int, object> sinks = new Dictionary<int, object>();
		private readonly Dictionary<int, string> ram = new Dictionary<int, string>();
		private int nextCookie;
		private string regTemplate;
		private string verTemplate;
		private Bitmap image;

		public FPSLIDStub(string serialNumber)
		{
			this.serialNumber = serialNumber;
		}

		/// <summary>The finger on the glass; null when there is none.</summary>
		public string Finger { get; set; }

		private static string TemplateOf(string finger)
		{
			if (finger == null)
				return null;
			using (SHA256 sha = SHA256.Create())
				return Convert.ToBase64String(sha.ComputeHash(Encoding.UTF8.GetBytes(finger)));
		}

		private static string Str(object template) { return Convert.ToBase64String((byte[])template); }

		private static object Bytes(string template) { return template == null ? null : Convert.FromBase64String(template); }

		private void Raise(int dispId, params object[] args)
		{
			MethodInfo member = typeof(__FPSLID).GetMethods().First(m => m.GetCustomAttribute<DispIdAttribute>().Value == dispId);
			foreach (object sink in sinks.Values.ToList())
				member.Invoke(sink, args);
		}

		public int GetRamTplCount() { return ram.Count; }

		public bool AddTemplateByteToRam(object RegTemplate, int userid) { return AddTemplateStrToRam(Str(RegTemplate), userid); }

		public bool AddTemplateStrToRam(string RegTemplate, int userid)
		{
			ram[userid] = RegTemplate;
			return true;
		}

		public object ClearAllUser()
		{
			ram.Clear();
			return null;
		}

		public bool RemoveUser(int vUserId) { return ram.Remove(vUserId); }

		public int VerifyRegTemplateFromStr(string RegTemplate) { return verTemplate != null && RegTemplate == verTemplate ? 1 : 0; }

		public int VerifyRegTemplateFromByte(object RegTemplate) { return VerifyRegTemplateFromStr(Str(RegTemplate)); }

		public int VerifyTemplateOneToManyFromByte(object VerTemplate) { return VerifyTemplateOneToManyFromStr(Str(VerTemplate)); }

		/// <summary>The user id whose template matches, or -1 for no match.</summary>
		public int VerifyTemplateOneToManyFromStr(string VerTemplate)
		{
			foreach (KeyValuePair<int, string> user in ram)
				if (user.Value == VerTemplate)
					return user.Key;
			return -1;
		}

		public bool ConnectFpScanner()
		{
			Raise(2, true);
			return true;
		}

		public object DisConnectFpScanner()
		{
			Raise(3, true);
			return null;
		}

		public void BeginEnroll()
		{
			regTemplate = TemplateOf(Finger);
			if (regTemplate != null)
				for (short index = 1; index <= EnrollSamples; index++)
					Raise(7, index);
			Raise(8, regTemplate != null, Bytes(regTemplate));
		}

		public void StartCapture()
		{
			verTemplate = TemplateOf(Finger);
			if (verTemplate == null)
			{
				Raise(9, false, null);
				return;
			}
			byte[] template = Convert.FromBase64String(verTemplate);
			image = new Bitmap(256, 288);
			Raise(4, true);
			Raise(6, (short)(template[0] % 101));
			Raise(1, image);
			Raise(9, true, template);
			Raise(5, true);
		}

		/// <summary>Capture ends within StartCapture here, so there is nothing left to stop.</summary>
		public void StopCapture() { }

		public bool SaveRegTemplateToFile(string RegTemplateFilePath)
		{
			if (regTemplate == null)
				return false;
			File.WriteAllText(RegTemplateFilePath, regTemplate);
			return true;
		}

		public bool LoadRegTemplateFromFile(string RegTemplateFilePath)
		{
			if (!File.Exists(RegTemplateFilePath))
				return false;
			regTemplate = File.ReadAllText(RegTemplateFilePath);
			return true;
		}

		public bool SaveFingerprintToImage(string FingerPrintImagePath)
		{
			if (image == null)
				return false;
			image.Save(FingerPrintImagePath);
			return true;
		}

		public string GetVerTemplateAsStr() { return verTemplate; }

		public string GetRegTemplateAsStr() { return regTemplate; }

		public bool VerifyTemplate(object RegTemplate, object sVerfiyTemplate) { return VerifyTemplateFromStr(Str(RegTemplate), Str(sVerfiyTemplate)); }

		public bool VerifyTemplateFromStr(string RegTemplate, string VerfiyTemplate) { return RegTemplate == VerfiyTemplate; }

		public bool OnlineVerifyTemplateFromStr(string RegTemplate, string VerfiyTemplate, ref string snKey) { return false; }

		public string GetSerialNumber() { return serialNumber; }

		public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
		{
			if (riid != typeof(__FPSLID).GUID)
				throw new COMException("No such connection point", unchecked((int)0x80040200));
			ppCP = this;
		}

		public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) { throw new NotSupportedException(); }

		public void GetConnectionInterface(out Guid pIID) { pIID = typeof(__FPSLID).GUID; }

		public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) { ppCPC = this; }

		public void Advise(object pUnkSink, out int pdwCookie)
		{
			// Any object is kept as a sink here without checking that it implements __FPSLID,
			// whereas a standard COM connection point refuses such a sink with
			// CONNECT_E_CANNOTCONNECT.
			pdwCookie = ++nextCookie;
			sinks.Add(pdwCookie, pUnkSink);
		}

		/// <summary>
		/// An unknown cookie is ignored here, whereas a standard COM connection point answers it
		/// with CONNECT_E_NOCONNECTION.
		/// </summary>
		public void Unadvise(int dwCookie) { sinks.Remove(dwCookie); }

		public void EnumConnections(out IEnumConnections ppEnum) { throw new NotSupportedException(); }
	}
}
