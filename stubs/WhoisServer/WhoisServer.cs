// Stand-in for a registry's whois server, on 127.0.0.1 port 43 (WhoisChecker's fixed port).
// Each connection sends one query line: a domain in the list of registered domains gets a record
// beginning "Domain Name:", any other domain "No match for". A connection that sends nothing, as
// WhoisChecker's first reachability check does, is simply closed.
// Start: mono WhoisServer.exe registered.txt   (one registered domain a line)
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Threading;

namespace Stubs
{
	public static class WhoisServer
	{
		public static void Main(string[] args)
		{
			Start(File.ReadAllLines(args[0]));
			Console.WriteLine("Whois stand-in listening on 127.0.0.1:43");
			Thread.Sleep(Timeout.Infinite);
		}

		public static TcpListener Start(IEnumerable<string> registeredDomains)
		{
			HashSet<string> registered = new HashSet<string>(registeredDomains.Select(domain => domain.Trim().ToLowerInvariant()));
			return LoopbackServer.Start(43, stream =>
			{
				StreamReader reader = new StreamReader(stream);
				string query = reader.ReadLine();
				if (query == null)
				{
					return;
				}
				query = query.Trim().ToLowerInvariant();
				StreamWriter writer = new StreamWriter(stream);
				writer.Write(registered.Contains(query)
					? "Domain Name: " + query.ToUpperInvariant() + "\r\n"
					: "No match for \"" + query.ToUpperInvariant() + "\".\r\n");
				writer.Flush();
			});
		}
	}
}
