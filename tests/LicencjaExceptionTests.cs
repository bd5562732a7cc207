/*
 * Checks that LicencjaException, built from a pointer to a status, reports that status negated and
 * keeps its message, and that a serialization round trip keeps the message while Status reads
 * zero.
 */
using System.Runtime.Serialization;
using Forest.Licencje;
using Xunit;

/// <summary>
/// Marked unsafe because each constructor call takes the address of a local status.
/// </summary>
public unsafe class LicencjaExceptionTests
{
	[Fact]
	public void StatusIsNegatedAndMessageKept()
	{
		// A status of -42 is expected back as 42.
		var status = (CNowyKodLicencji.TStatus)(-42);
		Assert.Equal(42, new LicencjaException(&status).Status);
		var e = new LicencjaException(&status, "m");
		Assert.Equal(42, e.Status);
		Assert.Equal("m", e.Message);
	}

	[Fact]
	public void DeserializedKeepsMessageWithStatusZero()
	{
		var status = (CNowyKodLicencji.TStatus)(-42);
		var info = new SerializationInfo(typeof(LicencjaException), new FormatterConverter());
		new LicencjaException(&status, "m").GetObjectData(info, new StreamingContext());
		var e = new LicencjaException(info, new StreamingContext());
		Assert.Equal("m", e.Message);
		Assert.Equal(0, e.Status);
	}
}
