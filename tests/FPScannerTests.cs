/*
 * Runs the scanner interface against FPSLIDStub through a real FPSLIDEventSink, logging each event
 * as a short string in events and each template carried by an enroll or capture event in
 * templates. xUnit builds a new instance for each test, so each test starts with empty lists, an
 * empty RAM store and a freshly advised sink. Enroll and Capture set the finger, run the scanner
 * and return the template of the last event, which is how the tests get byte templates; string
 * templates come from the Get...AsStr calls.
 */
using System;
using System.Collections.Generic;
using System.IO;
using FPScanner;
using FPScanner.Stubs;
using Xunit;

public class FPScannerTests
{
	private readonly FPSLIDStub device = new FPSLIDStub("SN-42");
	private readonly _FPSLID scanner;
	private readonly FPSLIDEventSink sink;
	private readonly List<string> events = new List<string>();
	private readonly List<object> templates = new List<object>();

	public FPScannerTests()
	{
		scanner = device;
		sink = new FPSLIDEventSink(scanner);
		sink.OnFpScannerConnect += connect => events.Add("Connect " + connect);
		sink.OnFpScannerDisConnect += disConnect => events.Add("DisConnect " + disConnect);
		sink.OnFingerTouch += onTouch => events.Add("Touch " + onTouch);
		sink.OnFingerGone += onGone => events.Add("Gone " + onGone);
		sink.OnFingerQuality += quality => events.Add("Quality");
		sink.OnImageReceived += pict => events.Add("Image " + (pict != null));
		sink.EnrollIndex += index => events.Add("EnrollIndex " + index);
		sink.OnFpEnroll += (result, template) => { events.Add("Enroll " + result); templates.Add(template); };
		sink.OnFpCapture += (result, template) => { events.Add("Capture " + result); templates.Add(template); };
	}

	private object Enroll(string finger)
	{
		device.Finger = finger;
		scanner.BeginEnroll();
		// OnFpEnroll and OnFpCapture both append, a null template included, so the last entry
		// belongs to this call; with no finger it is null.
		return templates[templates.Count - 1];
	}

	private object Capture(string finger)
	{
		device.Finger = finger;
		scanner.StartCapture();
		scanner.StopCapture();
		return templates[templates.Count - 1];
	}

	[Fact]
	public void ConnectAndDisconnectReachTheirHandlersUntilTheSinkIsDisposed()
	{
		Assert.True(scanner.ConnectFpScanner());
		scanner.DisConnectFpScanner();
		sink.Dispose();
		// Dispose has unadvised the sink, so this connect reaches no handler and events keeps just
		// two entries.
		scanner.ConnectFpScanner();
		Assert.Equal(new[] { "Connect True", "DisConnect True" }, events);
	}

	[Fact]
	public void EnrollReportsProgressAndTheTemplateThatIsSavedAndLoaded()
	{
		object thumb = Enroll("thumb");
		Assert.Equal(new[] { "EnrollIndex 1", "EnrollIndex 2", "EnrollIndex 3", "Enroll True" }, events);
		string thumbStr = scanner.GetRegTemplateAsStr();
		Assert.Equal(Convert.ToBase64String((byte[])thumb), thumbStr);
		string file = Path.GetTempFileName();
		Assert.True(scanner.SaveRegTemplateToFile(file));
		// Enrolling another finger replaces the registration template, so the load below is shown
		// to restore thumb's rather than keep what was there.
		Enroll("index");
		Assert.NotEqual(thumbStr, scanner.GetRegTemplateAsStr());
		Assert.True(scanner.LoadRegTemplateFromFile(file));
		Assert.Equal(thumbStr, scanner.GetRegTemplateAsStr());
		File.Delete(file);
		Assert.False(scanner.LoadRegTemplateFromFile(file));
	}

	[Fact]
	public void CaptureRaisesItsEventsInOrderAndSavesTheImage()
	{
		object template = Capture("thumb");
		// Quality is logged without its value, so only its place in the order is checked.
		Assert.Equal(new[] { "Touch True", "Quality", "Image True", "Capture True", "Gone True" }, events);
		Assert.Equal(Convert.ToBase64String((byte[])template), scanner.GetVerTemplateAsStr());
		string image = Path.GetTempFileName();
		Assert.True(scanner.SaveFingerprintToImage(image));
		Assert.True(new FileInfo(image).Length > 0);
		File.Delete(image);
	}

	[Fact]
	public void WithNoFingerEnrollAndCaptureAnswerFalseAndNothingIsSaved()
	{
		Assert.Null(Enroll(null));
		Assert.Null(Capture(null));
		Assert.Equal(new[] { "Enroll False", "Capture False" }, events);
		// Neither a registration template nor an image was produced, so both saves answer false.
		Assert.False(scanner.SaveRegTemplateToFile(Path.GetTempFileName()));
		Assert.False(scanner.SaveFingerprintToImage(Path.GetTempFileName()));
	}

	[Fact]
	public void VerifyOneToOneMatchesOnlyTheSameFinger()
	{
		object thumb = Enroll("thumb");
		string thumbStr = scanner.GetRegTemplateAsStr();
		object index = Enroll("index");
		object captured = Capture("thumb");
		Assert.True(scanner.VerifyTemplate(thumb, captured));
		Assert.False(scanner.VerifyTemplate(index, captured));
		Assert.True(scanner.VerifyTemplateFromStr(thumbStr, scanner.GetVerTemplateAsStr()));
		// The registration template is now index's, so it no longer matches the captured thumb.
		Assert.False(scanner.VerifyTemplateFromStr(scanner.GetRegTemplateAsStr(), scanner.GetVerTemplateAsStr()));
		// VerifyRegTemplateFromStr compares with the last captured template and answers 1 or 0
		// rather than a bool.
		Assert.Equal(1, scanner.VerifyRegTemplateFromStr(thumbStr));
		Assert.Equal(0, scanner.VerifyRegTemplateFromStr(scanner.GetRegTemplateAsStr()));
		Assert.Equal(1, scanner.VerifyRegTemplateFromByte(thumb));
		Assert.Equal(0, scanner.VerifyRegTemplateFromByte(index));
	}

	[Fact]
	public void IdentifyOneToManyFindsTheUserHeldInRam()
	{
		Assert.True(scanner.AddTemplateByteToRam(Enroll("thumb"), 1));
		Assert.True(scanner.AddTemplateStrToRam(Convert.ToBase64String((byte[])Enroll("index")), 2));
		Assert.Equal(2, scanner.GetRamTplCount());
		object index = Capture("index");
		Assert.Equal(2, scanner.VerifyTemplateOneToManyFromByte(index));
		Assert.Equal(2, scanner.VerifyTemplateOneToManyFromStr(scanner.GetVerTemplateAsStr()));
		// Capturing middle replaces the captured template, while index still holds the earlier
		// bytes for the checks below.
		Assert.Equal(-1, scanner.VerifyTemplateOneToManyFromByte(Capture("middle")));
		Assert.True(scanner.RemoveUser(2));
		Assert.False(scanner.RemoveUser(2));
		// With user 2 removed only thumb's template is left in RAM, which does not match index.
		Assert.Equal(-1, scanner.VerifyTemplateOneToManyFromByte(index));
		scanner.ClearAllUser();
		Assert.Equal(0, scanner.GetRamTplCount());
	}

	[Fact]
	public void SerialNumberIsAnsweredAndTheOnlineCheckIsRefused()
	{
		Assert.Equal("SN-42", scanner.GetSerialNumber());
		string template = Convert.ToBase64String((byte[])Enroll("thumb"));
		string snKey = "key";
		Assert.False(scanner.OnlineVerifyTemplateFromStr(template, template, ref snKey));
		// The refusal leaves the ref argument as it was passed.
		Assert.Equal("key", snKey);
	}
}
