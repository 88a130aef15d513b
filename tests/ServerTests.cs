/*
 * Covers the port pool's range checks and wraparound, and the server state's answers from SYST and
 * FEAT text before and after Reset. It also covers the file logger's two entry points and the
 * licence refusal.
 */
using System;
using System.IO;
using sfFTPLib;
using Xunit;

public class ServerTests {

    [Fact]
    public void PortPoolWrapsAndRefusesBadRanges() {
        IFTPPortPool pool = new FTPPortPool();
        // Until a range is set there is no port to hand out.
        Assert.Throws<InvalidOperationException>(() => pool.NextPort());
        Assert.Throws<ArgumentOutOfRangeException>(() => pool.SetPortRange(0, 10));
        Assert.Throws<ArgumentOutOfRangeException>(() => pool.SetPortRange(20, 10));
        // 65536 is past the highest port, while a one-port range such as (65535, 65535) would be
        // accepted.
        Assert.Throws<ArgumentOutOfRangeException>(() => pool.SetPortRange(65535, 65536));
        pool.SetPortRange(5000, 5002);
        // Ports run from 5000 to 5002, and the fourth call wraps back to the start of the range.
        Assert.Equal(new[] { 5000, 5001, 5002, 5000 }, new[] { pool.NextPort(), pool.NextPort(), pool.NextPort(), pool.NextPort() });
    }

    [Fact]
    public void ServerStateAnswersFromSystAndFeatUntilReset() {
        // Only the FEAT lines that start with a space become features: SIZE, REST with the value
        // STREAM, and HASH with its list. The 211 lines are skipped, and Trim removes the \r left
        // by splitting on \n.
        IFTPServerState state = new FTPServerState("215 UNIX Type: L8", "211-Features:\r\n SIZE\r\n REST STREAM\r\n HASH SHA-1;SHA-256*;MD5\r\n211 End\r\n");
        Assert.Equal(ParserFormat.Unix, state.EvaluateParserFormat());
        Assert.Equal(CaseSensitivity.Sensitive, state.GetCaseSensitivity());
        Assert.Equal(ServerCapabilityState.Supported, state.GetServerCapabilityState(ServerCapability.SIZE));
        Assert.Equal(ServerCapabilityState.NotSupported, state.GetServerCapabilityState(ServerCapability.EPSV));
        // SHA256 becomes SHA-256 and matches even though the listed name carries the '*' selection
        // marker.
        Assert.True(state.IsHashAlgoAvailable(HashAlgo.SHA256));
        Assert.True(state.IsHashAlgoAvailable(HashAlgo.MD5));
        Assert.False(state.IsHashAlgoAvailable(HashAlgo.SHA512));
        // Feature names match case-insensitively, and SIZE, which has no value, maps to the empty
        // string.
        Assert.True(state.LookupFeature("rest", out string value));
        Assert.Equal("STREAM", value);
        Assert.True(state.LookupFeature("SIZE", out value));
        Assert.Equal("", value);
        Assert.False(state.LookupFeature("MLST", out value));
        Assert.Null(value);

        // Reset clears both replies, so every answer falls back to Unknown or false.
        state.Reset();
        Assert.Equal(ParserFormat.Unknown, state.EvaluateParserFormat());
        Assert.Equal(CaseSensitivity.Unknown, state.GetCaseSensitivity());
        Assert.Equal(ServerCapabilityState.Unknown, state.GetServerCapabilityState(ServerCapability.SIZE));
        Assert.False(state.IsHashAlgoAvailable(HashAlgo.SHA256));
        Assert.False(state.LookupFeature("SIZE", out _));
    }

    [Fact]
    public void WindowsServerWithoutFeatReplyIsDosAndCaseInsensitive() {
        // A null FEAT reply leaves capabilities unknown rather than unsupported.
        IFTPServerState state = new FTPServerState("215 Windows_NT", null);
        Assert.Equal(ParserFormat.DOS, state.EvaluateParserFormat());
        Assert.Equal(CaseSensitivity.Insensitive, state.GetCaseSensitivity());
        Assert.Equal(ServerCapabilityState.Unknown, state.GetServerCapabilityState(ServerCapability.SIZE));
    }

    [Fact]
    public void BothLoggingCallsLandInTheFile() {
        // GetTempFileName creates an empty file, so the appended lines are its whole content. The
        // finally block deletes it even when an assertion fails.
        string path = Path.GetTempFileName();
        try {
            var logger = new FileLogger(path);
            ((IFileLogger)logger).WriteLog("connected");
            ((ILogger)logger).Log(StatusEventType.Command, "USER anonymous");
            // Log prefixes the text with the event type's name and a colon.
            Assert.Equal(new[] { "connected", "Command: USER anonymous" }, File.ReadAllLines(path));
        } finally {
            File.Delete(path);
        }
    }

    [Fact]
    public void LicenceIsRefused() {
        IGlobal global = new Global();
        Assert.Throws<UnauthorizedAccessException>(() => global.LoadLicense("any serial"));
    }
}
