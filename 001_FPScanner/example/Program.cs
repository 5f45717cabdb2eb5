// Drives the scanner through _FPSLID and prints each event as the sink receives it.
// Every finger named on the command line but the last is enrolled as users 1, 2, ...; the last is
// captured, identified one to many and verified one to one. With no finger, nothing is on the glass.
using System;
using System.IO;
using System.Linq;
using FPScanner;
using FPScanner.Stubs;

static class Program
{
	/// <summary>
	/// Enroll and capture events pass a byte array as the template, printed as Base64; anything
	/// else, including the null of a failed enroll or capture, prints as null.
	/// </summary>
	static string Show(object template) { return template is byte[] bytes ? Convert.ToBase64String(bytes) : "null"; }

	static void Main(string[] args)
	{
		FPSLIDStub device = new FPSLIDStub("FPS-EXAMPLE-0001");
		// The same object serves two ways: through _FPSLID for every scanner call, and as device
		// only to set the finger on the glass before each enroll or capture.
		_FPSLID scanner = device;
		// Creating the sink advises it on the device's __FPSLID connection point so the handlers
		// below receive the events raised later; leaving the block disposes it, which unadvises
		// it.
		using (FPSLIDEventSink sink = new FPSLIDEventSink(scanner))
		{
			sink.OnFpScannerConnect += connect => Console.WriteLine("event OnFpScannerConnect " + connect);
			sink.OnFpScannerDisConnect += disConnect => Console.WriteLine("event OnFpScannerDisConnect " + disConnect);
			sink.OnFingerTouch += onTouch => Console.WriteLine("event OnFingerTouch " + onTouch);
			sink.OnFingerGone += onGone => Console.WriteLine("event OnFingerGone " + onGone);
			sink.OnFingerQuality += quality => Console.WriteLine("event OnFingerQuality " + quality);
			sink.OnImageReceived += pict => Console.WriteLine("event OnImageReceived " + pict);
			sink.EnrollIndex += index => Console.WriteLine("event EnrollIndex " + index);
			sink.OnFpEnroll += (result, template) => Console.WriteLine("event OnFpEnroll " + result + " " + Show(template));
			sink.OnFpCapture += (result, template) => Console.WriteLine("event OnFpCapture " + result + " " + Show(template));

			Console.WriteLine("ConnectFpScanner: " + scanner.ConnectFpScanner());
			// With arguments thumb index, thumb is enrolled as user 1 and index is captured; with
			// zero or one argument, enroll holds a single null, so one enroll runs with no finger
			// and enrolled[0] stays null.
			string[] enroll = args.Length > 1 ? args.Take(args.Length - 1).ToArray() : new string[1];
			string[] enrolled = new string[enroll.Length];
			for (int i = 0; i < enroll.Length; i++)
			{
				device.Finger = enroll[i];
				scanner.BeginEnroll();
				enrolled[i] = scanner.GetRegTemplateAsStr();
				// User ids follow position, i + 1, even when an earlier enroll failed, which is
				// what lets enrolled[user - 1] below find the template of an identified user.
				if (enrolled[i] != null)
					Console.WriteLine("AddTemplateStrToRam user " + (i + 1) + ": " + scanner.AddTemplateStrToRam(enrolled[i], i + 1));
			}
			string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".tpl");
			Console.WriteLine("SaveRegTemplateToFile: " + scanner.SaveRegTemplateToFile(file));
			Console.WriteLine("LoadRegTemplateFromFile: " + scanner.LoadRegTemplateFromFile(file));
			File.Delete(file);

			// With no arguments LastOrDefault gives null, so the capture runs with no finger.
			device.Finger = args.LastOrDefault();
			scanner.StartCapture();
			scanner.StopCapture();
			string captured = scanner.GetVerTemplateAsStr();
			int user = scanner.VerifyTemplateOneToManyFromStr(captured);
			if (user > 0)
				Console.WriteLine("identified as user " + user + ", verified: " + scanner.VerifyTemplateFromStr(enrolled[user - 1], captured));
			else
				Console.WriteLine("identified: no match");
			string image = Path.Combine(Path.GetTempPath(), "fingerprint.png");
			Console.WriteLine("SaveFingerprintToImage " + image + ": " + scanner.SaveFingerprintToImage(image));

			Console.WriteLine("GetSerialNumber: " + scanner.GetSerialNumber());
			string snKey = "";
			Console.WriteLine("OnlineVerifyTemplateFromStr: " + scanner.OnlineVerifyTemplateFromStr(enrolled[0], captured, ref snKey));
			Console.WriteLine("RemoveUser 1: " + scanner.RemoveUser(1) + ", templates in RAM: " + scanner.GetRamTplCount());
			scanner.ClearAllUser();
			Console.WriteLine("ClearAllUser, templates in RAM: " + scanner.GetRamTplCount());
			scanner.DisConnectFpScanner();
		}
	}
}
