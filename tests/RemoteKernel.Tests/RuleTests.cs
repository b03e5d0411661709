/*
 * Checks the rules SCPISocketLink keeps on the wire. Sent captures the lines that a run of set
 * members writes to a listener that never answers. The other tests use Instrument servers to check
 * how replies are parsed and how SubServiceID picks an address. They also check that failures give
 * false and drop the connection, so the next call connects again.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Xunit;

namespace RemoteKernel
{
	/// <summary>
	/// Tests of the rules the jobs rest on: headers, values, routing and the false status.
	/// </summary>
	public class RuleTests
	{
		/// <summary>
		/// Runs Calls against a listener that answers nothing and returns the first Count lines sent.
		/// </summary>
		static string[] Sent(int Count, Action<SCPILink> Calls)
		{
			TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			// Calls run before the connection is accepted. The connect completes in the listener's
			// backlog and the lines wait in the socket, which works because set members read no
			// reply.
			Calls(SCPISocketLink.Open("127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port));
			using TcpClient client = listener.AcceptTcpClient();
			StreamReader reader = new StreamReader(client.GetStream());
			string[] lines = Enumerable.Range(0, Count).Select(Index => reader.ReadLine()).ToArray();
			listener.Stop();
			return lines;
		}

		[Fact]
		public void HeadersAreSpelledFromTheMemberNameWithItsSuffixes()
		{
			string[] lines = Sent(6, Link =>
			{
				Link.S__INIT_IMM(new[] { 2 }, 0);
				Link.S__DISP_WIND_SELE(new[] { 0, 2 });
				Link.S__HCOP_IMM(new[] { 0, -1, 4 }, 0);
				Link.S__RST(null, 0);
				Link.S__SYSTEXIT(null, 0);
				Link.S__ABOR(new int[0], 0);
			});
			// Suffix {2} puts 2 after the first node. In {0, -1, 4} no value above 0 falls on one
			// of the two nodes, so HCOP:IMM stays plain. A null or empty Suffix adds nothing.
			Assert.Equal(new[] { "INIT2:IMM", "DISP:WIND2:SELE", "HCOP:IMM", "*RST", "SYST:EXIT", "ABOR" }, lines);
		}

		[Fact]
		public void ValuesAreSentPerTypeInTheInvariantCulture()
		{
			// Under de-DE, 0.5 would print as 0,5, so the expected lines show that the invariant
			// culture is used.
			CultureInfo.CurrentCulture = new CultureInfo("de-DE");
			string[] lines = Sent(6, Link =>
			{
				Link.S__DISP_TRAC_Y_RLEV(-10, new[] { 0, 2 }, 0);
				Link.S__SENS_FREQ_CENT(0.5, null, 0);
				Link.S__INP_GAIN_AUT(true, null, 0);
				Link.S__INP_GAIN_STAT(false, null, 0);
				Link.S__INST_SEL("NFC", null, 0);
				Link.S__TRIG_MOD(3, null, 0);
			});
			Assert.Equal(new[] { "DISP:TRAC2:Y:RLEV -10", "SENS:FREQ:CENT 0.5", "INP:GAIN:AUT 1", "INP:GAIN:STAT 0", "INST:SEL 'NFC'", "TRIG:MOD 3" }, lines);
		}

		[Fact]
		public void RepliesAreParsedPerTypeInTheInvariantCulture()
		{
			CultureInfo.CurrentCulture = new CultureInfo("de-DE");
			Instrument instrument = JobTests.Start();
			// These values are written straight into State to feed replies the link must accept:
			// ON and OFF, a double-quoted string, an exponent and a leading plus.
			instrument.State["INP:GAIN:AUT"] = "ON";
			instrument.State["INP:GAIN:STAT"] = "OFF";
			instrument.State["CONF:ADDR"] = "\"analyzer\"";
			instrument.State["SENS:SWE:TIM"] = "1.5E-3";
			instrument.State["INP:ATT"] = "+10";
			SCPILink link = SCPISocketLink.Open("127.0.0.1:" + instrument.Port);
			bool automatic = false, state = true;
			string address = null;
			double time = 0;
			int attenuation = 0;
			Assert.True(link.Q__INP_GAIN_AUT(ref automatic, null, 0) && link.Q__INP_GAIN_STAT(ref state, null, 0));
			Assert.True(link.Q__CONF_ADDR(ref address, null, 0) && link.Q__SENS_SWE_TIM(ref time, null, 0));
			Assert.True(link.Q__INP_ATT(ref attenuation, null, 0));
			Assert.Equal((true, false, "analyzer", 1.5e-3, 10), (automatic, state, address, time, attenuation));
		}

		[Fact]
		public void SubServiceIDRoutesEachCommandToItsAddress()
		{
			Instrument analyzer = JobTests.Start(), generator = JobTests.Start();
			SCPILink link = SCPISocketLink.Open("127.0.0.1:" + analyzer.Port, "127.0.0.1:" + generator.Port);
			string onAnalyzer = null, onGenerator = null;
			Assert.True(link.S__CONF_ADDR("generator", null, 1));
			Assert.True(link.Q__CONF_ADDR(ref onAnalyzer, null, 0) && link.Q__CONF_ADDR(ref onGenerator, null, 1));
			// The analyzer's "0" shows that the set line went only to the generator, at
			// Addresses[1].
			Assert.Equal(("0", "generator"), (onAnalyzer, onGenerator));
		}

		[Fact]
		public void FailuresReturnFalseAndTheNextCallTriesAgain()
		{
			TcpListener silent = new TcpListener(IPAddress.Loopback, 0);
			silent.Start();
			int port = ((IPEndPoint)silent.LocalEndpoint).Port;
			SCPILink link = SCPISocketLink.Open("127.0.0.1:" + port);
			string identity = null;
			int frames = 0;
			bool known = false;
			// Sub-services 1 and -1 have no entry in the one-address array, so the index fails
			// inside the try and the call returns false.
			Assert.False(link.Q__IDN(ref identity, null, 1));
			Assert.False(link.Q__IDN(ref identity, null, -1));
			// The listener accepts but never answers, so the read times out after Timeout and the
			// call fails, dropping the connection. The line was still sent.
			Assert.False(link.Q__IDN(ref identity, null, 0));
			using (TcpClient client = silent.AcceptTcpClient())
				Assert.Equal("*IDN?", new StreamReader(client.GetStream()).ReadLine());
			silent.Stop();
			// The connect fails once the listener is stopped. A null Suffix is allowed, and this
			// member goes to sub-service 0.
			Assert.False(link.S__DISP_WIND_SELE(null));
			Instrument instrument = JobTests.Start(port);
			instrument.State["FETC:NOFB"] = "many";
			instrument.State["INST:KNOW"] = "maybe";
			// "many" fails int parsing and "maybe" fails bool parsing. Each failure drops the
			// connection, and the following Q__IDN connects afresh and succeeds.
			Assert.False(link.Q__FETC_NOFB(ref frames, null, 0));
			Assert.False(link.Q__INST_KNOW(ref known, null, 0));
			Assert.True(link.Q__IDN(ref identity, null, 0));
			Assert.StartsWith("Stand-in", identity);
		}
	}
}
