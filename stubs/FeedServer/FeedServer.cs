// Stand-in for the news feeds that BuzzwordExtractor reads, used as an HTTP proxy on 127.0.0.1:
// every plain HTTP request is answered with one RSS document (or, when asked, one Atom feed, the
// form of the video channel feeds) whose item titles are the lines of a headlines file; CONNECT
// (the way to an https feed) is refused, as an unreachable feed fails.
// Start: mono FeedServer.exe headlines.txt [port, default 8080], then set
// http_proxy=http://127.0.0.1:8080 for the program that calls GetBuzzwordsAsync.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace Stubs
{
	public static class FeedServer
	{
		public static void Main(string[] args)
		{
			int port = args.Length > 1 ? int.Parse(args[1]) : 8080;
			Start(File.ReadAllLines(args[0]), port);
			Console.WriteLine("Feed stand-in listening on 127.0.0.1:" + port);
			Thread.Sleep(Timeout.Infinite);
		}

		public static TcpListener Start(IEnumerable<string> headlines, int port, bool atom = false)
		{
			XNamespace ns = atom ? "http://www.w3.org/2005/Atom" : "";
			IEnumerable<XElement> items = headlines.Where(line => line.Trim().Length > 0)
				.Select(line => new XElement(ns + (atom ? "entry" : "item"), new XElement(ns + "title", line.Trim())));
			byte[] rss = Encoding.UTF8.GetBytes((atom ? new XElement(ns + "feed", items)
				: new XElement("rss", new XAttribute("version", "2.0"), new XElement("channel", items))).ToString());
			return LoopbackServer.Start(port, stream =>
			{
				StreamReader reader = new StreamReader(stream, Encoding.ASCII);
				string request = reader.ReadLine() ?? string.Empty;
				while (!string.IsNullOrEmpty(reader.ReadLine()))
				{
					// The request's headers are not needed.
				}
				bool refused = request.StartsWith("CONNECT ", StringComparison.Ordinal);
				byte[] head = Encoding.ASCII.GetBytes(refused
					? "HTTP/1.1 403 Forbidden\r\nContent-Length: 0\r\nConnection: close\r\n\r\n"
					: "HTTP/1.1 200 OK\r\nContent-Type: application/rss+xml; charset=utf-8\r\nContent-Length: " + rss.Length + "\r\nConnection: close\r\n\r\n");
				stream.Write(head, 0, head.Length);
				if (!refused)
				{
					stream.Write(rss, 0, rss.Length);
				}
			});
		}
	}
}
