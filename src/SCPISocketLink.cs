using System;
using System.Buffers.Binary;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Text;

namespace RemoteKernel
{
	/// <summary>
	/// The SCPILink that speaks SCPI to the instrument over raw TCP sockets, one text line per
	/// command. One Invoke serves every member of SCPILink by spelling the command from the
	/// member's name.
	/// </summary>
	public class SCPISocketLink : DispatchProxy
	{
		/// <summary>
		/// How long a connection or a reply is waited for, in milliseconds.
		/// </summary>
		const int Timeout = 3000;

		/// <summary>
		/// The members whose command is a common command, spelled with a leading '*'.
		/// </summary>
		static readonly string[] CommonCommands = { "IDN", "ESR", "TST", "RST", "TRG" };

		string[] addresses;
		readonly Dictionary<int, Stream> connections = new Dictionary<int, Stream>();

		/// <summary>
		/// Opens a link whose sub-service i is the instrument at Addresses[i] ("host:port"). Each
		/// connection opens on first use and is kept.
		/// </summary>
		public static SCPILink Open(params string[] Addresses)
		{
			SCPILink link = Create<SCPILink, SCPISocketLink>();
			((SCPISocketLink)link).addresses = Addresses;
			return link;
		}

		/// <summary>
		/// Sends the member's command to its sub-service and, for a ref parameter, parses the reply
		/// into it. Returns false, and drops the connection, when any of that fails.
		/// </summary>
		protected override object Invoke(MethodInfo TargetMethod, object[] Args)
		{
			ParameterInfo[] parameters = TargetMethod.GetParameters();
			int[] suffix = (int[])Args[Array.FindIndex(parameters, Parameter => Parameter.Name == "Suffix")];
			int subServiceID = parameters[^1].Name == "SubServiceID" ? (int)Args[^1] : 0;
			Type valueType = parameters[0].ParameterType;
			bool dataFormat = TargetMethod.Name == "getDataFormat";
			try
			{
				Stream connection = Connect(subServiceID);
				string line = Header(dataFormat ? "Q__FORM_DAT" : TargetMethod.Name, suffix);
				if (valueType != typeof(int[]) && !valueType.IsByRef)
					line += " " + Format(Args[0]);
				connection.Write(Encoding.Latin1.GetBytes(line + "\n"));
				connection.Flush();
				if (dataFormat)
					Args[0] = (int)Read(connection, typeof(int)) == 0;
				else if (valueType.IsByRef)
					Args[0] = Read(connection, valueType.GetElementType());
				return true;
			}
			catch (Exception)
			{
				if (connections.Remove(subServiceID, out Stream connection))
					connection.Dispose();
				return false;
			}
		}

		/// <summary>
		/// Spells the command header from the member name: the nodes between '_', each followed by
		/// its Suffix where that is above 0, joined with ':', and '?' for a query.
		/// </summary>
		static string Header(string Name, int[] Suffix)
		{
			string command = Name.Substring(3).Replace("SYSTEXIT", "SYST_EXIT");
			if (CommonCommands.Contains(command))
				command = "*" + command;
			else
				command = string.Join(":", command.Split('_').Select((Node, Index) =>
					Suffix != null && Index < Suffix.Length && Suffix[Index] > 0 ? Node + Suffix[Index] : Node));
			return Name.StartsWith("Q__") ? command + "?" : command;
		}

		/// <summary>
		/// Spells a value as the instrument takes it: bool as 1 or 0, strings in single quotes,
		/// numbers in the invariant culture.
		/// </summary>
		static string Format(object Value) => Value switch
		{
			bool Flag => Flag ? "1" : "0",
			string Text => "'" + Text + "'",
			_ => Convert.ToString(Value, CultureInfo.InvariantCulture)
		};

		/// <summary>
		/// Opens the connection to a sub-service, or hands back the one that is open.
		/// </summary>
		Stream Connect(int SubServiceID)
		{
			if (connections.TryGetValue(SubServiceID, out Stream connection))
				return connection;
			string address = addresses[SubServiceID];
			int colon = address.LastIndexOf(':');
			Socket socket = new Socket(SocketType.Stream, ProtocolType.Tcp) { ReceiveTimeout = Timeout, SendTimeout = Timeout };
			try
			{
				if (!socket.ConnectAsync(address[..colon], int.Parse(address[(colon + 1)..])).Wait(Timeout))
					throw new TimeoutException(address);
			}
			catch (Exception)
			{
				socket.Dispose();
				throw;
			}
			return connections[SubServiceID] = new BufferedStream(new NetworkStream(socket, true));
		}

		/// <summary>
		/// Reads one reply and parses it to ValueType. A float[] reply is either comma-separated
		/// ASCII values or an IEEE 488.2 definite-length block of little-endian 32-bit floats.
		/// </summary>
		static object Read(Stream Connection, Type ValueType)
		{
			int first = Next(Connection);
			CultureInfo invariant = CultureInfo.InvariantCulture;
			if (first == '#' && ValueType == typeof(float[]))
			{
				byte[] length = new byte[Next(Connection) - '0'];
				Connection.ReadExactly(length);
				byte[] block = new byte[int.Parse(Encoding.Latin1.GetString(length), NumberStyles.None, invariant)];
				Connection.ReadExactly(block);
				if (block.Length % 4 != 0 || Next(Connection) != '\n')
					throw new FormatException("Not a block of 32-bit floats");
				return Enumerable.Range(0, block.Length / 4).Select(Index => BinaryPrimitives.ReadSingleLittleEndian(block.AsSpan(Index * 4))).ToArray();
			}
			StringBuilder line = new StringBuilder();
			for (int next = first; next != '\n'; next = Next(Connection))
				line.Append((char)next);
			string reply = line.ToString().TrimEnd('\r');
			if (ValueType == typeof(bool))
				return reply is "1" or "ON" ? true : reply is "0" or "OFF" ? false : throw new FormatException(reply);
			if (ValueType == typeof(short))
				return short.Parse(reply, NumberStyles.Integer, invariant);
			if (ValueType == typeof(int))
				return int.Parse(reply, NumberStyles.Integer, invariant);
			if (ValueType == typeof(double))
				return double.Parse(reply, NumberStyles.Float, invariant);
			if (ValueType == typeof(float[]))
				return reply.Split(',').Select(Item => float.Parse(Item, NumberStyles.Float, invariant)).ToArray();
			return reply.Length >= 2 && reply[0] is '\'' or '"' && reply[^1] == reply[0] ? reply[1..^1] : reply;
		}

		/// <summary>
		/// Reads the next byte of a reply; the connection closing ends the reply unfinished.
		/// </summary>
		static int Next(Stream Connection)
		{
			int next = Connection.ReadByte();
			return next < 0 ? throw new EndOfStreamException() : next;
		}
	}
}
