/*
 * Drives SCPISocketLink against an Instrument on a loopback port, one test per group of members.
 * Each test checks that every call returns true and that the values read back are the ones set or
 * loaded. Start builds an Instrument from results.scpi and serves it on a background thread. Open
 * links to a fresh Instrument, so each test gets its own state and trigger count. Set members send
 * a line that gets no reply, and a query is answered with the value stored under its header, or
 * "0" when nothing is stored.
 */
using System;
using System.IO;
using System.Threading;
using Xunit;

namespace RemoteKernel
{
	/// <summary>
	/// One test for each job, run through SCPISocketLink against the stand-in instrument.
	/// </summary>
	public class JobTests
	{
		/// <summary>
		/// Starts a stand-in loaded with results.scpi on Port, by default a free loopback port.
		/// </summary>
		internal static Instrument Start(int Port = 0)
		{
			// The Instrument constructor runs each line of results.scpi, taken from the test
			// output folder, into State and keeps a copy that the preset commands restore. It also
			// starts listening, so Port is known and connections queue before Serve accepts them.
			Instrument instrument = new Instrument(Port, Path.Combine(AppContext.BaseDirectory, "results.scpi"));
			// Serve never returns, and as a background thread it does not keep the test process
			// alive.
			new Thread(instrument.Serve) { IsBackground = true }.Start();
			return instrument;
		}

		/// <summary>
		/// Opens the link to a new stand-in.
		/// </summary>
		internal static SCPILink Open() => SCPISocketLink.Open("127.0.0.1:" + Start().Port);

		[Fact]
		public void IdentifiesTheInstrumentAndReadsItsStatus()
		{
			SCPILink link = Open();
			string identity = null, selfTest = null, error = null;
			// Starting at -1 means the assertion on 0 proves the reply was parsed.
			int status = -1;
			Assert.True(link.Q__IDN(ref identity, null, 0));
			Assert.True(link.Q__ESR(ref status, null, 0));
			Assert.True(link.Q__TST(ref selfTest, null, 0));
			Assert.True(link.Q__SYST_ERR_NEXT(ref error, null, 0));
			Assert.Equal("Stand-in,NFC test instrument,0,1.0", identity);
			Assert.Equal(0, status);
			Assert.Equal("0", selfTest);
			// The error reply is kept as sent because it begins with 0, not a quote. Read strips
			// quotes only when they enclose the whole reply.
			Assert.Equal("0,\"No error\"", error);
		}

		[Fact]
		public void ResetAndPresetsBringBackTheLoadedState()
		{
			SCPILink link = Open();
			// Each of the five members spells one of the Instrument's preset headers: *RST,
			// SYST:PRES, CONF:PRES, CONF:ANA:PRES and CONF:GEN:PRES.
			foreach (Func<bool> preset in new Func<bool>[] { () => link.S__RST(null, 0), () => link.S__SYST_PRES(null, 0),
				() => link.S__CONF_PRES(null, 0), () => link.S__CONF_ANA_PRES(null, 0), () => link.S__CONF_GEN_PRES(null, 0) })
			{
				string identity = null;
				double level = 1;
				Assert.True(link.S__CONF_GEN_POW_LEV(-20, null, 0));
				Assert.True(preset());
				Assert.True(link.Q__CONF_GEN_POW_LEV(ref level, null, 0));
				Assert.True(link.Q__IDN(ref identity, null, 0));
				// After each preset the -20 just sent is gone and the level reads 0. The identity
				// still reads back, so the loaded entries are put back after the clear.
				Assert.Equal(0, level);
				Assert.StartsWith("Stand-in", identity);
			}
		}

		[Fact]
		public void RunsStartsTriggersAndStops()
		{
			SCPILink link = Open();
			bool continuous = false;
			short mode = 0;
			string first = null, second = null;
			Assert.True(link.S__INIT_CONT(true, null, 0));
			Assert.True(link.Q__INIT_CONT(ref continuous, null, 0));
			Assert.True(link.S__INIT_SYNC_MOD(2, null, 0));
			Assert.True(link.Q__INIT_SYNC_MOD(ref mode, null, 0));
			Assert.True(link.S__INIT_IMM(null, 0) && link.S__INIT_REFR(null, 0) && link.S__INIT_GENC(null, 0) && link.S__INIT_PTR(null, 0));
			// An S__ member with a ref sends *TRG with no value and still reads a reply. The
			// Instrument counts triggers per instance, so a fresh one answers 1 and then 2.
			Assert.True(link.S__TRG(ref first, null, 0));
			Assert.True(link.S__TRG(ref second, null, 0));
			Assert.True(link.S__ABOR(null, 0) && link.S__SYSTEXIT(null, 0));
			Assert.True(continuous);
			Assert.Equal(2, mode);
			Assert.Equal(("1", "2"), (first, second));
		}

		[Fact]
		public void SetsAndReadsTheDataFormat()
		{
			SCPILink link = Open();
			int code = 0;
			short shortCode = 0;
			bool onlyAscii = false;
			// getDataFormat sends FORM:DAT? and gives true when the code read is 0.
			Assert.True(link.getDataFormat(ref onlyAscii, null, 0));
			Assert.True(onlyAscii);
			Assert.True(link.S__FORM_DAT(32, null, 0));
			Assert.True(link.Q__FORM_DAT(ref code, null, 0));
			Assert.True(link.Q__FORM_DAT(ref shortCode, null, 0));
			Assert.True(link.getDataFormat(ref onlyAscii, null, 0));
			Assert.Equal(32, code);
			Assert.Equal(32, shortCode);
			// After FORM:DAT 32 the same reply of 32 parses as both int and short, and
			// getDataFormat turns false.
			Assert.False(onlyAscii);
		}

		[Fact]
		public void ReadsTheTraceAsTextAsciiValuesAndBinaryBlock()
		{
			SCPILink link = Open();
			string text = null;
			float[] ascii = null, binary = null;
			double rate = 0;
			// While FORM:DAT reads 0, the Instrument answers TRAC:DAT? with the stored line. The
			// string overload keeps that line whole, and the float[] overload splits it on commas.
			Assert.True(link.Q__TRAC_DAT(ref text, null, 0));
			Assert.True(link.Q__TRAC_DAT(ref ascii, null, 0));
			Assert.True(link.S__FORM_DAT(32, null, 0));
			// Now the reply is a block: four floats make 16 bytes, sent as #216, the bytes and a
			// newline. Read takes digit count 2 and length 16, and 16 / 4 gives four floats that
			// must equal the ASCII ones.
			Assert.True(link.Q__TRAC_DAT(ref binary, null, 0));
			// 2.5e6 is spelled 2500000 in the invariant culture and parses back to the same
			// double.
			Assert.True(link.S__TRAC_IQ_SRAT(2.5e6, null, 0));
			Assert.True(link.Q__TRAC_IQ_SRAT(ref rate, null, 0));
			Assert.Equal("1.5,-2.25,3,0.125", text);
			Assert.Equal(new[] { 1.5f, -2.25f, 3f, 0.125f }, ascii);
			Assert.Equal(ascii, binary);
			Assert.Equal(2.5e6, rate);
		}

		[Fact]
		public void FetchesValuesLimitsVerdictsAndCounts()
		{
			SCPILink link = Open();
			double ton = 0, tonLimit = 0, lme = 0;
			// lmePassed starts true, so reading false proves the reply was parsed.
			bool tonPassed = false, lmePassed = true;
			short rf = 0, standard = 0;
			int frames = 0;
			Assert.True(link.Q__FETC_POLL_TON(ref ton, null, 0));
			Assert.True(link.Q__FETC_POLL_TON_LIM(ref tonLimit, null, 0));
			Assert.True(link.Q__FETC_POLL_TON_RES(ref tonPassed, null, 0));
			Assert.True(link.Q__FETC_POLL_RF_RES(ref rf, null, 0));
			Assert.True(link.Q__FETC_PICC_LME(ref lme, null, 0));
			Assert.True(link.Q__FETC_PICC_LME_RES(ref lmePassed, null, 0));
			Assert.True(link.Q__FETC_NFC_STAN(ref standard, null, 0));
			Assert.True(link.Q__FETC_NOFB(ref frames, null, 0));
			Assert.Equal((5.25, 6.0, true, (short)2), (ton, tonLimit, tonPassed, rf));
			Assert.Equal((31.5, false), (lme, lmePassed));
			Assert.Equal((1, 12), (standard, frames));
		}

		[Fact]
		public void LoadsAndStoresToMassMemory()
		{
			// Started directly so that its State can be inspected after the calls.
			Instrument instrument = Start();
			SCPILink link = SCPISocketLink.Open("127.0.0.1:" + instrument.Port);
			string identity = null;
			Assert.True(link.S__MMEM_LOAD_IQ("a.iq", null, 0) && link.S__MMEM_STOR_IQ("b.iq", null, 0));
			Assert.True(link.S__MMEM_LOAD_SETT("c.set", null, 0) && link.S__MMEM_STOR_SETT("d.set", null, 0));
			Assert.True(link.S__MMEM_STOR_RES("e.res", null, 0) && link.S__MMEM_NFC_STOR_RES("f.res", null, 0));
			Assert.True(link.S__MMEM_NFC_LOAD_IQ("g.iq", null, 0) && link.S__MMEM_NFC_STOR_IQ("h.iq", null, 0));
			Assert.True(link.S__MMEM_NFC_LOAD_SETT("i.set", null, 0) && link.S__MMEM_NFC_STOR_SETT("j.set", null, 0));
			// Set lines get no reply, so those calls return before the Instrument has stored them.
			// This query waits for its answer, and lines on one connection run in order, so every
			// earlier line is stored before State is read.
			Assert.True(link.Q__IDN(ref identity, null, 0));
			// Format puts strings in single quotes, so the stored value keeps them.
			Assert.Equal("'a.iq'", instrument.State["MMEM:LOAD:IQ"]);
			Assert.Equal("'b.iq'", instrument.State["MMEM:STOR:IQ"]);
			Assert.Equal("'c.set'", instrument.State["MMEM:LOAD:SETT"]);
			Assert.Equal("'d.set'", instrument.State["MMEM:STOR:SETT"]);
			Assert.Equal("'e.res'", instrument.State["MMEM:STOR:RES"]);
			Assert.Equal("'f.res'", instrument.State["MMEM:NFC:STOR:RES"]);
			Assert.Equal("'g.iq'", instrument.State["MMEM:NFC:LOAD:IQ"]);
			Assert.Equal("'h.iq'", instrument.State["MMEM:NFC:STOR:IQ"]);
			Assert.Equal("'i.set'", instrument.State["MMEM:NFC:LOAD:SETT"]);
			Assert.Equal("'j.set'", instrument.State["MMEM:NFC:STOR:SETT"]);
		}

		[Fact]
		public void ConfiguresAnalyzerAndGenerator()
		{
			SCPILink link = Open();
			string analyzer = null, generator = null;
			short bitRate = 0;
			bool automatic = false;
			double level = 0, lower = 0;
			Assert.True(link.S__CONF_ADDR("TCPIP::analyzer", null, 0) && link.S__CONF_GEN_ADDR("TCPIP::generator", null, 0));
			Assert.True(link.S__CONF_NFC_BITR(3, null, 0) && link.S__CONF_POW_AUT(true, null, 0));
			Assert.True(link.S__CONF_GEN_POW_LEV(-12.5, null, 0) && link.S__CONF_LIST_LMOD_LLIM(0.25, null, 0));
			// The stored values carry the quotes Format added, and Read strips a matching pair,
			// giving back the plain address.
			Assert.True(link.Q__CONF_ADDR(ref analyzer, null, 0) && link.Q__CONF_GEN_ADDR(ref generator, null, 0));
			Assert.True(link.Q__CONF_NFC_BITR(ref bitRate, null, 0) && link.Q__CONF_POW_AUT(ref automatic, null, 0));
			Assert.True(link.Q__CONF_GEN_POW_LEV(ref level, null, 0) && link.Q__CONF_LIST_LMOD_LLIM(ref lower, null, 0));
			Assert.Equal(("TCPIP::analyzer", "TCPIP::generator"), (analyzer, generator));
			Assert.Equal((3, true), (bitRate, automatic));
			Assert.Equal((-12.5, 0.25), (level, lower));
		}

		[Fact]
		public void SetsAndReadsSenseSettings()
		{
			SCPILink link = Open();
			short tolerance = 0;
			int samples = 0;
			double frequency = 0;
			bool filter = false, ptrPassed = true;
			string bits = null;
			Assert.True(link.S__SENS_NFC_NTOL(4, null, 0) && link.S__SENS_SWE_SAMP(4096, null, 0));
			Assert.True(link.S__SENS_FREQ_CENT(13.56e6, null, 0) && link.S__SENS_NFC_FRTB(true, null, 0));
			Assert.True(link.Q__SENS_NFC_NTOL(ref tolerance, null, 0) && link.Q__SENS_SWE_SAMP(ref samples, null, 0));
			Assert.True(link.Q__SENS_FREQ_CENT(ref frequency, null, 0) && link.Q__SENS_NFC_FRTB(ref filter, null, 0));
			Assert.True(link.Q__SENS_DEM_BITS(ref bits, null, 0) && link.Q__SENS_PTR_RES(ref ptrPassed, null, 0));
			Assert.Equal((4, 4096), (tolerance, samples));
			Assert.Equal((13.56e6, true), (frequency, filter));
			// Bits and the PTR verdict are not set here, so they come from the loaded state.
			// ptrPassed starts true, so false shows the reply was parsed.
			Assert.Equal(("0110100111", false), (bits, ptrPassed));
		}

		[Fact]
		public void SetsInputGainAndAttenuation()
		{
			SCPILink link = Open();
			bool automatic = false, state = true;
			int attenuation = 0;
			Assert.True(link.S__INP_GAIN_AUT(true, null, 0) && link.S__INP_GAIN_STAT(false, null, 0) && link.S__INP_ATT(20, null, 0));
			Assert.True(link.Q__INP_GAIN_AUT(ref automatic, null, 0) && link.Q__INP_GAIN_STAT(ref state, null, 0));
			Assert.True(link.Q__INP_ATT(ref attenuation, null, 0));
			Assert.Equal((true, false, 20), (automatic, state, attenuation));
		}

		[Fact]
		public void SetsTriggerSettings()
		{
			SCPILink link = Open();
			bool automatic = true;
			double level = 0, hold = 0;
			short mode = 0;
			Assert.True(link.S__TRIG_LEV_AUT(false, null, 0) && link.S__TRIG_LEV_VAL(0.75, null, 0));
			Assert.True(link.S__TRIG_HOLD_TIM(1e-3, null, 0) && link.S__TRIG_MOD(1, null, 0));
			Assert.True(link.Q__TRIG_LEV_AUT(ref automatic, null, 0) && link.Q__TRIG_LEV_VAL(ref level, null, 0));
			Assert.True(link.Q__TRIG_HOLD_TIM(ref hold, null, 0) && link.Q__TRIG_MOD(ref mode, null, 0));
			Assert.Equal((false, 0.75, 1e-3, (short)1), (automatic, level, hold, mode));
		}

		[Fact]
		public void SelectsTheWindowAndSetsDisplayFeedAndUnits()
		{
			SCPILink link = Open();
			double reference = 0;
			string feed = null;
			short timeScale = 0, phase = 0;
			// This member takes only Suffix, so it goes to sub-service 0 as DISP:WIND2:SELE; the 0
			// for the first node adds nothing.
			Assert.True(link.S__DISP_WIND_SELE(new[] { 0, 2 }));
			Assert.True(link.S__DISP_TRAC_Y_RLEV(-10, null, 0) && link.S__CALC_FEED("XTIM:AMP", null, 0));
			Assert.True(link.S__UNIT_X_TSC(1, null, 0) && link.S__UNIT_Y_PHAS(2, null, 0));
			// CALC_FEED comes back quoted and is unquoted by Read. Its colon survives because Run
			// splits a line only at its first space.
			Assert.True(link.Q__DISP_TRAC_Y_RLEV(ref reference, null, 0) && link.Q__CALC_FEED(ref feed, null, 0));
			Assert.True(link.Q__UNIT_X_TSC(ref timeScale, null, 0) && link.Q__UNIT_Y_PHAS(ref phase, null, 0));
			Assert.Equal((-10.0, "XTIM:AMP", (short)1, (short)2), (reference, feed, timeScale, phase));
		}

		[Fact]
		public void SelectsAndIdentifiesTheInstrument()
		{
			SCPILink link = Open();
			string selected = null;
			bool known = false;
			Assert.True(link.S__INST_SEL("NFC", null, 0) && link.S__INST_IDEN(null, 0));
			Assert.True(link.Q__INST_SEL(ref selected, null, 0) && link.Q__INST_KNOW(ref known, null, 0));
			Assert.Equal(("NFC", true), (selected, known));
		}

		[Fact]
		public void MakesAHardcopy()
		{
			// A set member returns true once its line is written; no reply is read.
			Assert.True(Open().S__HCOP_IMM(null, 0));
		}
	}
}
