// A plain stand-in for the NFC test instrument (analyzer and generator), which is a device and is
// not rebuilt here. It keeps each value it is sent under its header and answers a query with it, so
// that the SCPI link can be run and tested without the instrument. It measures nothing.
using System;
using System.Buffers.Binary;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace RemoteKernel
{
	/// <summary>
	/// Stand-in for the NFC test instrument, listening on 127.0.0.1 for SCPI lines.
	/// </summary>
	public class Instrument
	{
		/// <summary>
		/// The commands that bring back the state loaded at start.
		/// </summary>
		static readonly string[] Presets = { "*RST", "SYST:PRES", "CONF:PRES", "CONF:ANA:PRES", "CONF:GEN:PRES" };

		/// <summary>
		/// The stored values by header, suffixes included.
		/// </summary>
		public readonly Dictionary<string, string> State = new Dictionary<string, string>();

		readonly Dictionary<string, string> loaded;
		readonly TcpListener listener;
		int triggers;

		/// <summary>
		/// Runs the set lines of SetFile, if one is named, and listens on Port (0 for a free one).
		/// </summary>
		public Instrument(int Port, string SetFile)
		{
			foreach (string line in SetFile == null ? new string[0] : File.ReadAllLines(SetFile))
				Run(line);
			loaded = new Dictionary<string, string>(State);
			listener = new TcpListener(IPAddress.Loopback, Port);
			listener.Start();
		}

		/// <summary>
		/// The port the stand-in listens on.
		/// </summary>
		public int Port => ((IPEndPoint)listener.LocalEndpoint).Port;

		/// <summary>
		/// Serves every connection, each on its own thread, until the process ends.
		/// </summary>
		public void Serve()
		{
			while (true)
			{
				TcpClient client = listener.AcceptTcpClient();
				new Thread(() => Talk(client)) { IsBackground = true }.Start();
			}
		}

		static void Main(string[] Args)
		{
			Instrument instrument = new Instrument(int.Parse(Args[0]), Args.Length > 1 ? Args[1] : null);
			Console.WriteLine("Instrument stand-in listening on 127.0.0.1:" + instrument.Port);
			instrument.Serve();
		}

		/// <summary>
		/// Prints and runs each line that comes in on one connection, and sends back its answer.
		/// </summary>
		void Talk(TcpClient Client)
		{
			using (Client)
			{
				NetworkStream stream = Client.GetStream();
				StreamReader reader = new StreamReader(stream, Encoding.Latin1);
				for (string line = reader.ReadLine(); line != null; line = reader.ReadLine())
				{
					Console.WriteLine(line);
					byte[] answer;
					lock (State)
						answer = Run(line);
					if (answer != null)
						stream.Write(answer);
				}
			}
		}

		/// <summary>
		/// Runs one SCPI line and returns its answer, or null for a line that has none.
		/// </summary>
		byte[] Run(string Line)
		{
			string[] parts = Line.Trim().Split(' ', 2);
			string header = parts[0];
			if (parts.Length == 2)
				State[header] = parts[1];
			else if (Presets.Contains(header))
			{
				State.Clear();
				foreach (KeyValuePair<string, string> item in loaded)
					State[item.Key] = item.Value;
			}
			else if (header == "*TRG")
				return Encoding.Latin1.GetBytes(++triggers + "\n");
			else if (header == "TRAC:DAT?" && Stored("FORM:DAT") != "0")
				return Block(Stored("TRAC:DAT"));
			else if (header.EndsWith("?"))
				return Encoding.Latin1.GetBytes(Stored(header[..^1]) + "\n");
			return null;
		}

		/// <summary>
		/// The value stored under Header, or 0 when none is.
		/// </summary>
		string Stored(string Header) => State.TryGetValue(Header, out string value) ? value : "0";

		/// <summary>
		/// Spells comma-separated values as an IEEE 488.2 definite-length block of little-endian
		/// 32-bit floats, ended by "\n".
		/// </summary>
		static byte[] Block(string Values)
		{
			float[] values = Values.Split(',').Select(Item => float.Parse(Item, CultureInfo.InvariantCulture)).ToArray();
			byte[] data = new byte[values.Length * 4];
			for (int index = 0; index < values.Length; index++)
				BinaryPrimitives.WriteSingleLittleEndian(data.AsSpan(index * 4), values[index]);
			string length = data.Length.ToString(CultureInfo.InvariantCulture);
			return Encoding.Latin1.GetBytes("#" + length.Length + length).Concat(data).Append((byte)'\n').ToArray();
		}
	}
}
