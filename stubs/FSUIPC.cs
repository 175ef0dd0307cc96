// Stand-in for the FSUIPC client library and the flight simulator behind it: the simulator
// counts as running while the file named by the environment variable FSUIPC_SIM exists.
using System;
using System.IO;

namespace FSUIPC
{
	public class FSUIPCException : Exception
	{
	}

	public class Offset<T>
	{
		public Offset(int address) { }
		public Offset(int address, int length) { }
	}

	public static class FSUIPCConnection
	{
		public static bool IsOpen { get; private set; }

		public static void Open() { CheckSim(); IsOpen = true; }
		public static void Process() { CheckSim(); }
		public static void Close() { IsOpen = false; }

		static void CheckSim()
		{
			if (!File.Exists(Environment.GetEnvironmentVariable("FSUIPC_SIM")))
				throw new FSUIPCException();
		}
	}
}
