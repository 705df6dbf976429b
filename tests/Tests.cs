/*
 * Xunit tests that check the PureAPI recording switches and the text that SaveData writes.
 */
#:project ../src/Enroll/EnrollManagedCode
#:package xunit.v3@3.2.2
#:property AllowUnsafeBlocks=true
using static Rational.PureAPI;
using Xunit;

public class PureAPITests
{
	[Fact]
	public void Recording()
	{
		Assert.Equal(1, IsRunning());
		StopRecordingData();
		Assert.Equal(0, IsRecordingData());
		Assert.Equal(1, StartRecordingData());
		Assert.Equal(1, IsRecordingData());
		DisableRecordingData();
		// Once recording is disabled, starting it again returns 0 and recording stays off.
		Assert.Equal(0, StartRecordingData());
		Assert.Equal(0, IsRecordingData());
	}

	[Fact]
	public unsafe void Saving()
	{
		File.Delete("QProfNet.txt");
		AddAnnotation("a");
		// The literal ends in "\0" so the pointer overload receives a NUL-terminated string.
		fixed (byte* s = "b\0"u8)
			AddAnnotation((sbyte*)s);
		SaveData();
		ClearData();
		NewPhase();
		SaveData();
		// The expected text keeps phase 0 after the second save, so that save adds to the file
		// instead of replacing it.
		Assert.Equal("phase 0\na\nb\nphase 1\n", File.ReadAllText("QProfNet.txt"));
	}
}
