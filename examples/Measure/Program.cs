/*
 * Runs a fixed sequence of SCPILink members against the one address given: identify, reset, set
 * and read back the NFC standard and bit rate, start a measurement, and fetch a result with its
 * limit and verdict. It then reads the trace in the form the data format gives, and reads the next
 * error. Report prints each outcome and records failures for the exit code.
 */
using System;
using System.Globalization;
using System.Linq;

namespace RemoteKernel
{
	/// <summary>
	/// The library's example: one measurement through SCPISocketLink on the instrument whose
	/// "host:port" is the argument. Exits with 1 when any member fails.
	/// </summary>
	static class Program
	{
		/// <summary>
		/// Stays true once any member has returned false, and Main turns it into exit code 1.
		/// </summary>
		static bool failed;

		/// <summary>
		/// Prints what Member gave, or that it failed.
		/// </summary>
		static void Report(string Member, bool Sent, object Value)
		{
			Console.WriteLine(Member + ": " + (Sent ? Convert.ToString(Value, CultureInfo.InvariantCulture) : "failed"));
			failed |= !Sent;
		}

		static int Main(string[] Args)
		{
			if (Args.Length != 1)
			{
				Console.WriteLine("usage: dotnet run --project examples/Measure -- host:port");
				return 2;
			}
			SCPILink link = SCPISocketLink.Open(Args[0]);
			string identity = null, text = null, error = null;
			short standard = 0, bitRate = 0;
			double ton = 0, tonLimit = 0;
			bool tonPassed = false, onlyAscii = true;
			float[] values = null;
			// Arguments are evaluated left to right, so the ref value is read after the call
			// returns and Report sees the reply. Null and 0 mean no suffixes and sub-service 0,
			// the only address.
			Report("Q__IDN", link.Q__IDN(ref identity, null, 0), identity);
			Report("S__RST", link.S__RST(null, 0), "done");
			Report("S__CONF_NFC_STAN", link.S__CONF_NFC_STAN(1, null, 0), 1);
			Report("S__CONF_NFC_BITR", link.S__CONF_NFC_BITR(2, null, 0), 2);
			Report("Q__CONF_NFC_STAN", link.Q__CONF_NFC_STAN(ref standard, null, 0), standard);
			Report("Q__CONF_NFC_BITR", link.Q__CONF_NFC_BITR(ref bitRate, null, 0), bitRate);
			Report("S__INIT_IMM", link.S__INIT_IMM(null, 0), "done");
			Report("Q__FETC_POLL_TON", link.Q__FETC_POLL_TON(ref ton, null, 0), ton);
			Report("Q__FETC_POLL_TON_LIM", link.Q__FETC_POLL_TON_LIM(ref tonLimit, null, 0), tonLimit);
			Report("Q__FETC_POLL_TON_RES", link.Q__FETC_POLL_TON_RES(ref tonPassed, null, 0), tonPassed ? "pass" : "fail");
			Report("getDataFormat", link.getDataFormat(ref onlyAscii, null, 0), onlyAscii ? "ASCII" : "binary");
			if (onlyAscii)
				Report("Q__TRAC_DAT", link.Q__TRAC_DAT(ref text, null, 0), text);
			else
				Report("Q__TRAC_DAT", link.Q__TRAC_DAT(ref values, null, 0),
					values == null ? null : string.Join(",", values.Select(Value => Value.ToString(CultureInfo.InvariantCulture))));
			Report("Q__SYST_ERR_NEXT", link.Q__SYST_ERR_NEXT(ref error, null, 0), error);
			return failed ? 1 : 0;
		}
	}
}
